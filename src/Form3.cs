/*
 * Shows a small centred window that stays open until work elsewhere reports that it has finished.
 * Loading the form starts a one-second timer. Its Tick handler polls Module1.finishflag and, once
 * that flag is true, stops the timer, sets the finished text and closes the window.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace 双层PDFmaker;

[DesignerGenerated()]
public class Form3 : Form
{
    private IContainer components;

    [AccessedThroughProperty("Label1")]
    private Label _Label1;

    [AccessedThroughProperty("Label2")]
    private Label _Label2;

    [AccessedThroughProperty("Timer1")]
    private Timer _Timer1;

    public Form3()
    {
        // Form3_Load runs only when the form is first shown, by which time InitializeComponent has
        // created Timer1.
        Load += new EventHandler(Form3_Load);
        InitializeComponent();
    }

    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager component = new ComponentResourceManager(typeof(Form3));
        Label1 = new Label();
        Label2 = new Label();
        Timer1 = new Timer(components);
        SuspendLayout();
        Label1.AutoSize = true;
        Label1.Font = new Font("宋体", 12f);
        Label1.Location = new Point(79, 76);
        Label1.Name = "Label1";
        Label1.Size = new Size(160, 16);
        Label1.TabIndex = 0;
        Label1.Text = "正在处理，请稍候...";
        Label2.AutoSize = true;
        Label2.Font = new Font("宋体", 12f);
        Label2.Location = new Point(320, 247);
        Label2.Name = "Label2";
        Label2.Size = new Size(16, 16);
        Label2.TabIndex = 2;
        Label2.Text = "s";
        Timer1.Interval = 1000;
        AutoScaleDimensions = new SizeF(6f, 12f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(334, 177);
        Controls.Add(Label2);
        Controls.Add(Label1);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Icon = ((Icon)(component.GetObject("$this.Icon")));
        Name = "Form3";
        StartPosition = FormStartPosition.CenterScreen;
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual Label Label1
    {
        get
        {
            return _Label1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label1 = value;
        }
    }


    internal virtual Label Label2
    {
        get
        {
            return _Label2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label2 = value;
        }
    }


    internal virtual Timer Timer1
    {
        get
        {
            return _Timer1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Assigning Timer1 moves the Tick subscription: it is removed from the previous timer
            // and added to the new one. The assignment in InitializeComponent is therefore what
            // hooks up Timer1_Tick.
            EventHandler value2 = Timer1_Tick;
            Timer timer = _Timer1;
            if (timer != null)
            {
                timer.Tick -= value2;
            }

            _Timer1 = value;
            timer = _Timer1;
            if (timer != null)
            {
                timer.Tick += value2;
            }
        }
    }

    private void Timer1_Tick(object sender, EventArgs e)
    {
        // The handler does nothing until finishflag is true; this form never sets that flag
        // itself.
        if (Module1.finishflag)
        {
            Timer1.Enabled = false;
            Label1.Text = "转换完成!";
            Close();
        }
    }

    private void Form3_Load(object sender, EventArgs e)
    {
        Timer1.Enabled = true;
    }
}
