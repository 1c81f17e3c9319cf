using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace 双层PDFmaker
{
	public partial class about : Form
	{
		//Form overrides dispose to clean up the component list.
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

		//Required by the Windows Form Designer
		private IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(about));
			this.Label1 = new System.Windows.Forms.Label();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.GroupBox13 = new System.Windows.Forms.GroupBox();
			this.RadioWPS = new System.Windows.Forms.RadioButton();
			this.RadioOffice = new System.Windows.Forms.RadioButton();
			this.Label14 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.CheckshowDC = new System.Windows.Forms.CheckBox();
			this.CheckOcrflag = new System.Windows.Forms.CheckBox();
			this.Button25 = new System.Windows.Forms.Button();
			this.NumericUpDown13 = new System.Windows.Forms.NumericUpDown();
			this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.Label2 = new System.Windows.Forms.Label();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label47 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.ButtonWWW = new System.Windows.Forms.Button();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label22 = new System.Windows.Forms.Label();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Label20 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label21 = new System.Windows.Forms.Label();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.RadioButton3 = new System.Windows.Forms.RadioButton();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.GroupBox1.SuspendLayout();
			this.GroupBox13.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.NumericUpDown13).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.NumericUpDown1).BeginInit();
			this.GroupBox4.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("仿宋_GB2312", (float)(15), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(134));
			this.Label1.ForeColor = System.Drawing.Color.Salmon;
			this.Label1.Location = new System.Drawing.Point(8, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(139, 20);
			this.Label1.TabIndex = (int)(0);
			this.Label1.Text = "双层PDFmaker";
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.GroupBox13);
			this.GroupBox1.Controls.Add(this.GroupBox2);
			this.GroupBox1.Controls.Add(this.Label6);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Location = new System.Drawing.Point(12, 7);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(427, 300);
			this.GroupBox1.TabIndex = (int)(3);
			this.GroupBox1.TabStop = false;
			//
			//GroupBox13
			//
			this.GroupBox13.Controls.Add(this.RadioWPS);
			this.GroupBox13.Controls.Add(this.RadioOffice);
			this.GroupBox13.Controls.Add(this.Label14);
			this.GroupBox13.Location = new System.Drawing.Point(12, 246);
			this.GroupBox13.Name = "GroupBox13";
			this.GroupBox13.Size = new System.Drawing.Size(404, 47);
			this.GroupBox13.TabIndex = (int)(13);
			this.GroupBox13.TabStop = false;
			//
			//RadioWPS
			//
			this.RadioWPS.AutoSize = true;
			this.RadioWPS.Location = new System.Drawing.Point(145, 20);
			this.RadioWPS.Name = "RadioWPS";
			this.RadioWPS.Size = new System.Drawing.Size(41, 16);
			this.RadioWPS.TabIndex = (int)(0);
			this.RadioWPS.Text = "WPS";
			this.RadioWPS.UseVisualStyleBackColor = true;
			//
			//RadioOffice
			//
			this.RadioOffice.AutoSize = true;
			this.RadioOffice.Checked = true;
			this.RadioOffice.Location = new System.Drawing.Point(221, 20);
			this.RadioOffice.Name = "RadioOffice";
			this.RadioOffice.Size = new System.Drawing.Size(119, 16);
			this.RadioOffice.TabIndex = (int)(0);
			this.RadioOffice.TabStop = true;
			this.RadioOffice.Text = "Microsoft Office";
			this.RadioOffice.UseVisualStyleBackColor = true;
			//
			//Label14
			//
			this.Label14.AutoSize = true;
			this.Label14.Location = new System.Drawing.Point(10, 22);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(131, 12);
			this.Label14.TabIndex = (int)(12);
			this.Label14.Text = "Word转PDF使用的软件：";
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.CheckshowDC);
			this.GroupBox2.Controls.Add(this.CheckOcrflag);
			this.GroupBox2.Controls.Add(this.Button25);
			this.GroupBox2.Controls.Add(this.NumericUpDown13);
			this.GroupBox2.Controls.Add(this.NumericUpDown1);
			this.GroupBox2.Controls.Add(this.Label2);
			this.GroupBox2.Controls.Add(this.ComboBox1);
			this.GroupBox2.Controls.Add(this.Label4);
			this.GroupBox2.Controls.Add(this.Label5);
			this.GroupBox2.Controls.Add(this.Label3);
			this.GroupBox2.Controls.Add(this.Label47);
			this.GroupBox2.Location = new System.Drawing.Point(12, 48);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(404, 192);
			this.GroupBox2.TabIndex = (int)(5);
			this.GroupBox2.TabStop = false;
			//
			//CheckshowDC
			//
			this.CheckshowDC.AutoSize = true;
			this.CheckshowDC.Location = new System.Drawing.Point(16, 86);
			this.CheckshowDC.Name = "CheckshowDC";
			this.CheckshowDC.Size = new System.Drawing.Size(138, 16);
			this.CheckshowDC.TabIndex = (int)(64);
			this.CheckshowDC.Text = "是否显示OCR识别过程";
			this.CheckshowDC.UseVisualStyleBackColor = true;
			//
			//CheckOcrflag
			//
			this.CheckOcrflag.AutoSize = true;
			this.CheckOcrflag.Location = new System.Drawing.Point(16, 61);
			this.CheckOcrflag.Name = "CheckOcrflag";
			this.CheckOcrflag.Size = new System.Drawing.Size(114, 16);
			this.CheckOcrflag.TabIndex = (int)(64);
			this.CheckOcrflag.Text = "是否需要OCR识别";
			this.CheckOcrflag.UseVisualStyleBackColor = true;
			this.CheckOcrflag.Visible = false;
			//
			//Button25
			//
			this.Button25.BackColor = System.Drawing.Color.FromArgb(((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(255)), ((int)(158)), ((int)(50))))).ToArgb());
			this.Button25.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Button25.Location = new System.Drawing.Point(345, 20);
			this.Button25.Name = "Button25";
			this.Button25.Size = new System.Drawing.Size(53, 146);
			this.Button25.TabIndex = (int)(63);
			this.Button25.Text = "确定";
			this.Button25.UseVisualStyleBackColor = false;
			//
			//NumericUpDown13
			//
			this.NumericUpDown13.Location = new System.Drawing.Point(114, 150);
			this.NumericUpDown13.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.NumericUpDown13.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.NumericUpDown13.Name = "NumericUpDown13";
			this.NumericUpDown13.Size = new System.Drawing.Size(49, 21);
			this.NumericUpDown13.TabIndex = (int)(60);
			this.NumericUpDown13.Value = new decimal(new int[] {150, 0, 0, 0});
			//
			//NumericUpDown1
			//
			this.NumericUpDown1.Location = new System.Drawing.Point(101, 118);
			this.NumericUpDown1.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.NumericUpDown1.Name = "NumericUpDown1";
			this.NumericUpDown1.Size = new System.Drawing.Size(74, 21);
			this.NumericUpDown1.TabIndex = (int)(7);
			this.NumericUpDown1.Value = new decimal(new int[] {50, 0, 0, 0});
			this.NumericUpDown1.Visible = false;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(14, 123);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(89, 12);
			this.Label2.TabIndex = (int)(3);
			this.Label2.Text = "输出尺寸系数：";
			this.Label2.Visible = false;
			//
			//ComboBox1
			//
			this.ComboBox1.FormattingEnabled = true;
			this.ComboBox1.Items.AddRange(new object[] {"PNG", "TIFF", "JPEG"});
			this.ComboBox1.Location = new System.Drawing.Point(101, 27);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(121, 20);
			this.ComboBox1.TabIndex = (int)(6);
			this.ComboBox1.Text = "JPEG";
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(14, 31);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(89, 12);
			this.Label4.TabIndex = (int)(3);
			this.Label4.Text = "输出图片格式：";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(169, 154);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(173, 12);
			this.Label5.TabIndex = (int)(59);
			this.Label5.Text = "（DPI 仅支持os输出图片方式）";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("宋体", (float)(10));
			this.Label3.Location = new System.Drawing.Point(175, 123);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(84, 14);
			this.Label3.TabIndex = (int)(3);
			this.Label3.Text = "%(暂不使用)";
			this.Label3.Visible = false;
			//
			//Label47
			//
			this.Label47.AutoSize = true;
			this.Label47.Location = new System.Drawing.Point(14, 154);
			this.Label47.Name = "Label47";
			this.Label47.Size = new System.Drawing.Size(101, 12);
			this.Label47.TabIndex = (int)(59);
			this.Label47.Text = "输出图片分辨率：";
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(45, 171);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(0, 12);
			this.Label6.TabIndex = (int)(1);
			//
			//GroupBox4
			//
			this.GroupBox4.Controls.Add(this.ButtonWWW);
			this.GroupBox4.Controls.Add(this.Label8);
			this.GroupBox4.Controls.Add(this.Label22);
			this.GroupBox4.Controls.Add(this.TextBox2);
			this.GroupBox4.Controls.Add(this.Label20);
			this.GroupBox4.Controls.Add(this.TextBox1);
			this.GroupBox4.Controls.Add(this.Label21);
			this.GroupBox4.Location = new System.Drawing.Point(445, 8);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(318, 299);
			this.GroupBox4.TabIndex = (int)(4);
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "最新版本下载链接";
			//
			//ButtonWWW
			//
			this.ButtonWWW.BackColor = System.Drawing.Color.FromArgb(((System.Drawing.Color)(System.Drawing.Color.FromArgb(((int)(255)), ((int)(158)), ((int)(50))))).ToArgb());
			this.ButtonWWW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonWWW.Font = new System.Drawing.Font("宋体", (float)(10));
			this.ButtonWWW.Location = new System.Drawing.Point(9, 260);
			this.ButtonWWW.Name = "ButtonWWW";
			this.ButtonWWW.Size = new System.Drawing.Size(300, 24);
			this.ButtonWWW.TabIndex = (int)(58);
			this.ButtonWWW.Text = "访问官网：www.torsaria.example";
			this.ButtonWWW.UseVisualStyleBackColor = false;
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Location = new System.Drawing.Point(9, 165);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(257, 12);
			this.Label8.TabIndex = (int)(1);
			this.Label8.Text = "本软件支持定制化服务，请联系微信客服详谈。";
			//
			//Label22
			//
			this.Label22.AutoSize = true;
			this.Label22.Location = new System.Drawing.Point(9, 115);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(257, 12);
			this.Label22.TabIndex = (int)(1);
			this.Label22.Text = "本软件不自动更新，请收藏网盘获取最新版本。";
			//
			//TextBox2
			//
			this.TextBox2.Location = new System.Drawing.Point(65, 80);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(62, 21);
			this.TextBox2.TabIndex = (int)(3);
			this.TextBox2.Text = "9999";
			//
			//Label20
			//
			this.Label20.AutoSize = true;
			this.Label20.Location = new System.Drawing.Point(9, 84);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(53, 12);
			this.Label20.TabIndex = (int)(2);
			this.Label20.Text = "提取码：";
			//
			//TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(9, 50);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(302, 21);
			this.TextBox1.TabIndex = (int)(2);
			this.TextBox1.Text = "https://pan.baidu.com/s/EXAMPLE_SHARE_ID";
			//
			//Label21
			//
			this.Label21.AutoSize = true;
			this.Label21.Location = new System.Drawing.Point(9, 25);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(53, 12);
			this.Label21.TabIndex = (int)(2);
			this.Label21.Text = "链  接：";
			//
			//CheckBox1
			//
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new System.Drawing.Point(17, 30);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Size = new System.Drawing.Size(96, 16);
			this.CheckBox1.TabIndex = (int)(4);
			this.CheckBox1.Text = "显示计费模块";
			this.CheckBox1.UseVisualStyleBackColor = true;
			//
			//GroupBox5
			//
			this.GroupBox5.Controls.Add(this.GroupBox6);
			this.GroupBox5.Controls.Add(this.CheckBox1);
			this.GroupBox5.Location = new System.Drawing.Point(254, 487);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(318, 165);
			this.GroupBox5.TabIndex = (int)(5);
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "设置";
			this.GroupBox5.Visible = false;
			//
			//GroupBox6
			//
			this.GroupBox6.Controls.Add(this.RadioButton2);
			this.GroupBox6.Controls.Add(this.RadioButton1);
			this.GroupBox6.Location = new System.Drawing.Point(11, 89);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new System.Drawing.Size(293, 56);
			this.GroupBox6.TabIndex = (int)(7);
			this.GroupBox6.TabStop = false;
			this.GroupBox6.Text = "PDF处理方式";
			//
			//RadioButton2
			//
			this.RadioButton2.AutoSize = true;
			this.RadioButton2.Location = new System.Drawing.Point(115, 26);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(83, 16);
			this.RadioButton2.TabIndex = (int)(6);
			this.RadioButton2.Text = "Acrobat DC";
			this.RadioButton2.UseVisualStyleBackColor = true;
			//
			//RadioButton1
			//
			this.RadioButton1.AutoSize = true;
			this.RadioButton1.Location = new System.Drawing.Point(24, 26);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(47, 16);
			this.RadioButton1.TabIndex = (int)(6);
			this.RadioButton1.Text = "默认";
			this.RadioButton1.UseVisualStyleBackColor = true;
			//
			//RadioButton3
			//
			this.RadioButton3.AutoSize = true;
			this.RadioButton3.Location = new System.Drawing.Point(634, 503);
			this.RadioButton3.Name = "RadioButton3";
			this.RadioButton3.Size = new System.Drawing.Size(77, 16);
			this.RadioButton3.TabIndex = (int)(6);
			this.RadioButton3.Text = "Foxit PDF";
			this.RadioButton3.UseVisualStyleBackColor = true;
			//
			//StatusStrip1
			//
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripStatusLabel2, this.ToolStripStatusLabel3, this.ToolStripStatusLabel1, this.ToolStripStatusLabel4});
			this.StatusStrip1.Location = new System.Drawing.Point(0, 313);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(769, 22);
			this.StatusStrip1.TabIndex = (int)(9);
			this.StatusStrip1.Text = "StatusStrip1";
			//
			//ToolStripStatusLabel2
			//
			this.ToolStripStatusLabel2.AutoSize = false;
			this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
			this.ToolStripStatusLabel2.Size = new System.Drawing.Size(280, 17);
			this.ToolStripStatusLabel2.Text = "客服微信：Torsaria001";
			//
			//ToolStripStatusLabel3
			//
			this.ToolStripStatusLabel3.AutoSize = false;
			this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
			this.ToolStripStatusLabel3.Size = new System.Drawing.Size(180, 17);
			this.ToolStripStatusLabel3.Text = "版本号：1.26.01.00";
			//
			//ToolStripStatusLabel1
			//
			this.ToolStripStatusLabel1.AutoSize = false;
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			this.ToolStripStatusLabel1.Size = new System.Drawing.Size(180, 17);
			this.ToolStripStatusLabel1.Text = "Copyright ©  2019-2026";
			//
			//ToolStripStatusLabel4
			//
			this.ToolStripStatusLabel4.Name = "ToolStripStatusLabel4";
			this.ToolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
			//
			//about
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(769, 335);
			this.Controls.Add(this.StatusStrip1);
			this.Controls.Add(this.RadioButton3);
			this.Controls.Add(this.GroupBox5);
			this.Controls.Add(this.GroupBox4);
			this.Controls.Add(this.GroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "about";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "关于";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox13.ResumeLayout(false);
			this.GroupBox13.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.NumericUpDown13).EndInit();
			((System.ComponentModel.ISupportInitialize)this.NumericUpDown1).EndInit();
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox5.PerformLayout();
			this.GroupBox6.ResumeLayout(false);
			this.GroupBox6.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal virtual Label Label1 {
			get {
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		private System.Windows.Forms.Label _Label1;
		internal virtual GroupBox GroupBox1 {
			get {
				return _GroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupBox1 = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox1;
		internal virtual Label Label4 {
			get {
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label4 = value;
			}
		}
		private System.Windows.Forms.Label _Label4;
		internal virtual Label Label6 {
			get {
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label6 = value;
			}
		}
		private System.Windows.Forms.Label _Label6;
		internal virtual GroupBox GroupBox2 {
			get {
				return _GroupBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupBox2 = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox2;
		internal virtual GroupBox GroupBox4 {
			get {
				return _GroupBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupBox4 = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox4;
		internal virtual TextBox TextBox2 {
			get {
				return _TextBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TextBox2 = value;
			}
		}
		private System.Windows.Forms.TextBox _TextBox2;
		internal virtual Label Label20 {
			get {
				return _Label20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label20 = value;
			}
		}
		private System.Windows.Forms.Label _Label20;
		internal virtual TextBox TextBox1 {
			get {
				return _TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TextBox1 = value;
			}
		}
		private System.Windows.Forms.TextBox _TextBox1;
		internal virtual Label Label21 {
			get {
				return _Label21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label21 = value;
			}
		}
		private System.Windows.Forms.Label _Label21;
		internal virtual Label Label22 {
			get {
				return _Label22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label22 = value;
			}
		}
		private System.Windows.Forms.Label _Label22;
		internal virtual Label Label8 {
			get {
				return _Label8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label8 = value;
			}
		}
		private System.Windows.Forms.Label _Label8;
		internal virtual CheckBox CheckBox1 {
			get {
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_CheckBox1 = value;
			}
		}
		private System.Windows.Forms.CheckBox _CheckBox1;
		internal virtual GroupBox GroupBox5 {
			get {
				return _GroupBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupBox5 = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox5;
		internal virtual GroupBox GroupBox6 {
			get {
				return _GroupBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupBox6 = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox6;
		internal virtual RadioButton RadioButton3 {
			get {
				return _RadioButton3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RadioButton3 = value;
			}
		}
		private System.Windows.Forms.RadioButton _RadioButton3;
		internal virtual RadioButton RadioButton2 {
			get {
				return _RadioButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RadioButton2 = value;
			}
		}
		private System.Windows.Forms.RadioButton _RadioButton2;
		internal virtual RadioButton RadioButton1 {
			get {
				return _RadioButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RadioButton1 = value;
			}
		}
		private System.Windows.Forms.RadioButton _RadioButton1;
		internal virtual ToolTip ToolTip1 {
			get {
				return _ToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolTip1 = value;
			}
		}
		private System.Windows.Forms.ToolTip _ToolTip1;
		internal virtual StatusStrip StatusStrip1 {
			get {
				return _StatusStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_StatusStrip1 = value;
			}
		}
		private System.Windows.Forms.StatusStrip _StatusStrip1;
		internal virtual ToolStripStatusLabel ToolStripStatusLabel2 {
			get {
				return _ToolStripStatusLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripStatusLabel2 = value;
			}
		}
		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel2;
		internal virtual ToolStripStatusLabel ToolStripStatusLabel3 {
			get {
				return _ToolStripStatusLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripStatusLabel3 = value;
			}
		}
		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel3;
		internal virtual ToolStripStatusLabel ToolStripStatusLabel1 {
			get {
				return _ToolStripStatusLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripStatusLabel1 = value;
			}
		}
		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;
		internal virtual ToolStripStatusLabel ToolStripStatusLabel4 {
			get {
				return _ToolStripStatusLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripStatusLabel4 = value;
			}
		}
		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel4;
		internal virtual ComboBox ComboBox1 {
			get {
				return _ComboBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.ComboBox1_Leave;
				if (_ComboBox1 != null)
				{
					_ComboBox1.Leave -= eventHandler;
				}
				_ComboBox1 = value;
				if (_ComboBox1 != null)
				{
					_ComboBox1.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.ComboBox _ComboBox1;
		internal virtual NumericUpDown NumericUpDown1 {
			get {
				return _NumericUpDown1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_NumericUpDown1 = value;
			}
		}
		private System.Windows.Forms.NumericUpDown _NumericUpDown1;
		internal virtual Label Label3 {
			get {
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label3 = value;
			}
		}
		private System.Windows.Forms.Label _Label3;
		internal virtual Label Label2 {
			get {
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label2 = value;
			}
		}
		private System.Windows.Forms.Label _Label2;
		internal virtual Label Label5 {
			get {
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label5 = value;
			}
		}
		private System.Windows.Forms.Label _Label5;
		internal virtual Label Label47 {
			get {
				return _Label47;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label47 = value;
			}
		}
		private System.Windows.Forms.Label _Label47;
		internal virtual NumericUpDown NumericUpDown13 {
			get {
				return _NumericUpDown13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.NumericUpDown13_Leave;
				if (_NumericUpDown13 != null)
				{
					_NumericUpDown13.Leave -= eventHandler;
				}
				_NumericUpDown13 = value;
				if (_NumericUpDown13 != null)
				{
					_NumericUpDown13.Leave += eventHandler;
				}
			}
		}
		private System.Windows.Forms.NumericUpDown _NumericUpDown13;
		internal virtual Button Button25 {
			get {
				return _Button25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.Button25_Click;
				if (_Button25 != null)
				{
					_Button25.Click -= eventHandler;
				}
				_Button25 = value;
				if (_Button25 != null)
				{
					_Button25.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button25;
		internal virtual CheckBox CheckOcrflag {
			get {
				return _CheckOcrflag;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.CheckOcrflag_CheckedChanged;
				EventHandler eventHandler1 = this.CheckOcrflag_Click;
				if (_CheckOcrflag != null)
				{
					_CheckOcrflag.CheckedChanged -= eventHandler;
					_CheckOcrflag.Click -= eventHandler1;
				}
				_CheckOcrflag = value;
				if (_CheckOcrflag != null)
				{
					_CheckOcrflag.CheckedChanged += eventHandler;
					_CheckOcrflag.Click += eventHandler1;
				}
			}
		}
		private System.Windows.Forms.CheckBox _CheckOcrflag;
		internal virtual CheckBox CheckshowDC {
			get {
				return _CheckshowDC;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.CheckshowDC_CheckedChanged;
				if (_CheckshowDC != null)
				{
					_CheckshowDC.CheckedChanged -= eventHandler;
				}
				_CheckshowDC = value;
				if (_CheckshowDC != null)
				{
					_CheckshowDC.CheckedChanged += eventHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _CheckshowDC;
		internal virtual Button ButtonWWW {
			get {
				return _ButtonWWW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.ButtonWWW_Click;
				if (_ButtonWWW != null)
				{
					_ButtonWWW.Click -= eventHandler;
				}
				_ButtonWWW = value;
				if (_ButtonWWW != null)
				{
					_ButtonWWW.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _ButtonWWW;
		internal virtual GroupBox GroupBox13 {
			get {
				return _GroupBox13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_GroupBox13 = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox13;
		internal virtual RadioButton RadioWPS {
			get {
				return _RadioWPS;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.RadioOffice_Click;
				if (_RadioWPS != null)
				{
					_RadioWPS.Click -= eventHandler;
				}
				_RadioWPS = value;
				if (_RadioWPS != null)
				{
					_RadioWPS.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.RadioButton _RadioWPS;
		internal virtual RadioButton RadioOffice {
			get {
				return _RadioOffice;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.RadioOffice_Click;
				if (_RadioOffice != null)
				{
					_RadioOffice.Click -= eventHandler;
				}
				_RadioOffice = value;
				if (_RadioOffice != null)
				{
					_RadioOffice.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.RadioButton _RadioOffice;
		internal virtual Label Label14 {
			get {
				return _Label14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label14 = value;
			}
		}
		private System.Windows.Forms.Label _Label14;
	}
}
