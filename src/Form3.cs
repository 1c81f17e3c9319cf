namespace 双层PDFmaker;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class Form3 : global::System.Windows.Forms.Form
{
    private global::System.ComponentModel.IContainer components;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
    private global::System.Windows.Forms.Label _Label1;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
    private global::System.Windows.Forms.Label _Label2;

    [global::System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
    private global::System.Windows.Forms.Timer _Timer1;

    /// <summary>
    /// The Load handler is attached before InitializeComponent, so Form3_Load starts the timer once
    /// the form is shown.
    /// </summary>
    public Form3()
    {
        Load += new global::System.EventHandler(Form3_Load);
        InitializeComponent();
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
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

    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new global::System.ComponentModel.Container();
        global::System.ComponentModel.ComponentResourceManager component = new global::System.ComponentModel.ComponentResourceManager(typeof(global::双层PDFmaker.Form3));
        Label1 = new global::System.Windows.Forms.Label();
        Label2 = new global::System.Windows.Forms.Label();
        Timer1 = new global::System.Windows.Forms.Timer(components);
        SuspendLayout();
        Label1.AutoSize = true;
        Label1.Font = new global::System.Drawing.Font("宋体", 12f);
        Label1.Location = new global::System.Drawing.Point(79, 76);
        Label1.Name = "Label1";
        Label1.Size = new global::System.Drawing.Size(160, 16);
        Label1.TabIndex = 0;
        Label1.Text = "正在处理，请稍候...";
        Label2.AutoSize = true;
        Label2.Font = new global::System.Drawing.Font("宋体", 12f);
        Label2.Location = new global::System.Drawing.Point(320, 247);
        Label2.Name = "Label2";
        Label2.Size = new global::System.Drawing.Size(16, 16);
        Label2.TabIndex = 2;
        Label2.Text = "s";
        Timer1.Interval = 1000;
        AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
        AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new global::System.Drawing.Size(334, 177);
        Controls.Add(Label2);
        Controls.Add(Label1);
        FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        Icon = ((global::System.Drawing.Icon)(component.GetObject("$this.Icon")));
        Name = "Form3";
        StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual global::System.Windows.Forms.Label Label1
    {
        get
        {
            return _Label1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Label1 = value;
        }
    }


    internal virtual global::System.Windows.Forms.Label Label2
    {
        get
        {
            return _Label2;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Label2 = value;
        }
    }


    internal virtual global::System.Windows.Forms.Timer Timer1
    {
        get
        {
            return _Timer1;
        }

        // Assigning Timer1 moves the Tick handler from the old timer to the new one, so swapping
        // the timer never leaves Timer1_Tick wired to two timers or to none.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            global::System.EventHandler value2 = Timer1_Tick;
            global::System.Windows.Forms.Timer timer = _Timer1;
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

    /// <summary>
    /// Polled every 1000 ms. Closing depends only on Module1.finishflag being set elsewhere. If it
    /// is never set, the window stays open. The completion text is set just before Close, so it may
    /// never be seen.
    /// </summary>
    private void Timer1_Tick(object sender, global::System.EventArgs e)
    {
        if (global::双层PDFmaker.Module1.finishflag)
        {
            Timer1.Enabled = false;
            Label1.Text = "转换完成!";
            Close();
        }
    }

    private void Form3_Load(object sender, global::System.EventArgs e)
    {
        // The timer is disabled by default and polling starts only when the form loads.
        Timer1.Enabled = true;
    }
}
