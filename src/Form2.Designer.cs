using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace 双层PDFmaker
{
    public partial class Form2 : Form
    {
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (this.components != null))
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

        public Form2()
        {
            Load += Form2_Load;
            Resize += Form2_Resize;
            base.Activated += Form2_Activated;
            this.udiskflag = false;
            this.Fpath = new string[5001];
            this.pages = new int[5001];
            this.firstpages = new int[5001];
            this.firstshowpages = new int[5001];
            this.Wpic = System.Environment.CurrentDirectory + @"\水印图片.png";
            this.rflag = false;
            this.firstopenflag = true;
            this.Outcolor1 = Color.FromArgb(251, 235, 101);
            this.Outcolor2 = Color.FromArgb(128, 255, 128);
            this.Outcolor3 = Color.FromArgb(99, 109, 235);
            this.Outcolor4 = Color.FromArgb(255, 128, 128);
            this.Outcolor5 = Color.FromArgb(211, 211, 211);
            this.Outcolor6 = Color.FromArgb(211, 211, 211);
            this.Outcolor7 = Color.FromArgb(255, 158, 50);
            this.Outcolor8 = Color.FromArgb(248, 181, 253);
            this.Outcolor9 = Color.FromArgb(225, 225, 225);
            this.Outcolor10 = Color.FromArgb(150, 180, 180);
            this.Outcolor11 = Color.FromArgb(240, 240, 241);
            InitializeComponent();
        }
    
		[AccessedThroughProperty("Button4")]
		private Button _Button4;
		[AccessedThroughProperty("Button7")]
		private Button _Button7;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.浏览添加文件ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.打开文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打开所选文件所在文件夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.复制文件名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.关闭后台OfficePDF进程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.生成双层PDF基于osToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.加文字水印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.加图片水印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.查看生成过程日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.访问官网wwwtorsariacomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ListBox3 = new System.Windows.Forms.ListBox();
			this.ListBox4 = new System.Windows.Forms.ListBox();
			this.ListBox5 = new System.Windows.Forms.ListBox();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.Label23 = new System.Windows.Forms.Label();
			this.Button7 = new System.Windows.Forms.Button();
			this.Button11 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.CheckBox1 = new System.Windows.Forms.CheckBox();
			this.CheckOcrflag = new System.Windows.Forms.CheckBox();
			this.ButtonWWW = new System.Windows.Forms.Button();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ToolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
			this.ToolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
			this.ToolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.GroupBoxWword = new System.Windows.Forms.GroupBox();
			this.Label17 = new System.Windows.Forms.Label();
			this.ComboBox3 = new System.Windows.Forms.ComboBox();
			this.Label18 = new System.Windows.Forms.Label();
			this.TextBox12 = new System.Windows.Forms.TextBox();
			this.Label19 = new System.Windows.Forms.Label();
			this.TextBox13 = new System.Windows.Forms.TextBox();
			this.Button5 = new System.Windows.Forms.Button();
			this.Label26 = new System.Windows.Forms.Label();
			this.ComboBox10 = new System.Windows.Forms.ComboBox();
			this.PictureBox4 = new System.Windows.Forms.PictureBox();
			this.Label28 = new System.Windows.Forms.Label();
			this.TextBoxnOpacity = new System.Windows.Forms.TextBox();
			this.Label29 = new System.Windows.Forms.Label();
			this.CheckWaterT = new System.Windows.Forms.CheckBox();
			this.Button6 = new System.Windows.Forms.Button();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.CheckBoxFullscreen = new System.Windows.Forms.CheckBox();
			this.Label35 = new System.Windows.Forms.Label();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.Label43 = new System.Windows.Forms.Label();
			this.ComboBox11 = new System.Windows.Forms.ComboBox();
			this.GroupBoxWpic = new System.Windows.Forms.GroupBox();
			this.PictureBox5 = new System.Windows.Forms.PictureBox();
			this.Label32 = new System.Windows.Forms.Label();
			this.TextBoxRatiopic = new System.Windows.Forms.TextBox();
			this.Label31 = new System.Windows.Forms.Label();
			this.TextBoxnOpacitypic = new System.Windows.Forms.TextBox();
			this.Label33 = new System.Windows.Forms.Label();
			this.TextBoxposix = new System.Windows.Forms.TextBox();
			this.Label34 = new System.Windows.Forms.Label();
			this.TextBoxposiy = new System.Windows.Forms.TextBox();
			this.CheckWaterP = new System.Windows.Forms.CheckBox();
			this.Button20 = new System.Windows.Forms.Button();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.Label21 = new System.Windows.Forms.Label();
			this.TextBox6 = new System.Windows.Forms.TextBox();
			this.Button13 = new System.Windows.Forms.Button();
			this.Label22 = new System.Windows.Forms.Label();
			this.TextBox7 = new System.Windows.Forms.TextBox();
			this.Button12 = new System.Windows.Forms.Button();
			this.Button15 = new System.Windows.Forms.Button();
			this.Button14 = new System.Windows.Forms.Button();
			this.Button10 = new System.Windows.Forms.Button();
			this.Button16 = new System.Windows.Forms.Button();
			this.Button17 = new System.Windows.Forms.Button();
			this.Button18 = new System.Windows.Forms.Button();
			this.Button23 = new System.Windows.Forms.Button();
			this.Button24 = new System.Windows.Forms.Button();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.ContextMenuStrip1.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			this.GroupBoxWword.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox4).BeginInit();
			this.GroupBox3.SuspendLayout();
			this.GroupBoxWpic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox5).BeginInit();
			this.GroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
			this.SuspendLayout();
			//
			//ListBox1
			//
			this.ListBox1.AllowDrop = true;
			this.ListBox1.ContextMenuStrip = this.ContextMenuStrip1;
			this.ListBox1.FormattingEnabled = true;
			this.ListBox1.HorizontalScrollbar = true;
			this.ListBox1.ItemHeight = 12;
			this.ListBox1.Location = new System.Drawing.Point(12, 28);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.ListBox1.Size = new System.Drawing.Size(520, 316);
			this.ListBox1.TabIndex = (int)(0);
			//
			//ContextMenuStrip1
			//
			this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.浏览添加文件ToolStripMenuItem1, this.打开文件ToolStripMenuItem, this.打开所选文件所在文件夹ToolStripMenuItem, this.复制文件名ToolStripMenuItem, this.关闭后台OfficePDF进程ToolStripMenuItem, this.ToolStripMenuItem5, this.生成双层PDF基于osToolStripMenuItem, this.加文字水印ToolStripMenuItem, this.加图片水印ToolStripMenuItem, this.ToolStripMenuItem6, this.查看生成过程日志ToolStripMenuItem, this.访问官网wwwtorsariacomToolStripMenuItem});
			this.ContextMenuStrip1.Name = "ContextMenuStrip1";
			this.浏览添加文件ToolStripMenuItem1.Name = "浏览添加文件ToolStripMenuItem1";
			this.浏览添加文件ToolStripMenuItem1.Text = "浏览添加文件";
			this.打开文件ToolStripMenuItem.Name = "打开文件ToolStripMenuItem";
			this.打开文件ToolStripMenuItem.Text = "打开文件";
			this.打开所选文件所在文件夹ToolStripMenuItem.Name = "打开所选文件所在文件夹ToolStripMenuItem";
			this.打开所选文件所在文件夹ToolStripMenuItem.Text = "打开所选文件所在文件夹";
			this.复制文件名ToolStripMenuItem.Name = "复制文件名ToolStripMenuItem";
			this.复制文件名ToolStripMenuItem.Text = "复制文件名";
			this.关闭后台OfficePDF进程ToolStripMenuItem.Name = "关闭后台OfficePDF进程ToolStripMenuItem";
			this.关闭后台OfficePDF进程ToolStripMenuItem.Text = "关闭后台Office/PDF进程";
			this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
			this.生成双层PDF基于osToolStripMenuItem.Name = "生成双层PDF基于osToolStripMenuItem";
			this.生成双层PDF基于osToolStripMenuItem.Text = "生成双层PDF";
			this.加文字水印ToolStripMenuItem.Name = "加文字水印ToolStripMenuItem";
			this.加文字水印ToolStripMenuItem.Text = "加文字水印";
			this.加图片水印ToolStripMenuItem.Name = "加图片水印ToolStripMenuItem";
			this.加图片水印ToolStripMenuItem.Text = "加图片水印";
			this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
			this.查看生成过程日志ToolStripMenuItem.Name = "查看生成过程日志ToolStripMenuItem";
			this.查看生成过程日志ToolStripMenuItem.Text = "查看生成过程日志";
			this.访问官网wwwtorsariacomToolStripMenuItem.Name = "访问官网wwwtorsariacomToolStripMenuItem";
			this.访问官网wwwtorsariacomToolStripMenuItem.Text = "访问官网";
			//
			//ListBox3, ListBox4, ListBox5: hidden helper lists (ListBox4 holds the folder of each
			//ListBox1 entry, ListBox5 the paths that Module1.GetAllFiles finds)
			//
			this.ListBox3.Name = "ListBox3";
			this.ListBox3.Visible = false;
			this.ListBox4.Name = "ListBox4";
			this.ListBox4.Visible = false;
			this.ListBox5.Name = "ListBox5";
			this.ListBox5.Visible = false;
			//
			//Label24, Label27, Label23
			//
			this.Label24.AutoSize = true;
			this.Label24.Location = new System.Drawing.Point(12, 9);
			this.Label24.Name = "Label24";
			this.Label24.Text = "文档列表";
			this.Label27.AutoSize = true;
			this.Label27.BackColor = System.Drawing.Color.White;
			this.Label27.Font = new System.Drawing.Font("宋体", (float)(12));
			this.Label27.ForeColor = System.Drawing.Color.Gray;
			this.Label27.Name = "Label27";
			this.Label27.Text = "将Word/PDF文件或文件夹拖到这里";
			this.Label23.AutoSize = true;
			this.Label23.ForeColor = System.Drawing.Color.Red;
			this.Label23.Location = new System.Drawing.Point(12, 355);
			this.Label23.Name = "Label23";
			this.Label23.Text = "未注册版本";
			//
			//Button7, Button11, Button2, Button3, Button1, Button4
			//
			this.Button7.Location = new System.Drawing.Point(545, 28);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(130, 28);
			this.Button7.Text = "添加Word文件";
			this.Button11.Location = new System.Drawing.Point(545, 62);
			this.Button11.Name = "Button11";
			this.Button11.Size = new System.Drawing.Size(130, 28);
			this.Button11.Text = "添加文件夹";
			this.Button2.Location = new System.Drawing.Point(545, 96);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(130, 28);
			this.Button2.Text = "移除所选";
			this.Button3.Location = new System.Drawing.Point(545, 130);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(130, 28);
			this.Button3.Text = "清空列表";
			this.Button1.Location = new System.Drawing.Point(545, 164);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(130, 28);
			this.Button1.Text = "关闭后台进程";
			this.Button4.BackColor = System.Drawing.Color.FromArgb((int)(255), (int)(158), (int)(50));
			this.Button4.Location = new System.Drawing.Point(545, 210);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(130, 60);
			this.Button4.Text = "生成双层PDF";
			this.Button4.UseVisualStyleBackColor = false;
			//
			//CheckBox1, CheckOcrflag
			//
			this.CheckBox1.AutoSize = true;
			this.CheckBox1.Location = new System.Drawing.Point(545, 285);
			this.CheckBox1.Name = "CheckBox1";
			this.CheckBox1.Text = "收集Word/PDF";
			this.CheckOcrflag.AutoSize = true;
			this.CheckOcrflag.Location = new System.Drawing.Point(545, 310);
			this.CheckOcrflag.Name = "CheckOcrflag";
			this.CheckOcrflag.Text = "OCR识别";
			//
			//ButtonWWW
			//
			this.ButtonWWW.Location = new System.Drawing.Point(432, 350);
			this.ButtonWWW.Name = "ButtonWWW";
			this.ButtonWWW.Size = new System.Drawing.Size(243, 24);
			this.ButtonWWW.Text = "访问官网";
			//
			//ImageList1: the preview of each ComboBox10 style
			//
			this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.ImageList1.ImageSize = new System.Drawing.Size(64, 64);
			this.ImageList1.Images.Add((System.Drawing.Image)(resources.GetObject("ImageList1.Image0")));
			this.ImageList1.Images.Add((System.Drawing.Image)(resources.GetObject("ImageList1.Image1")));
			this.ImageList1.Images.Add((System.Drawing.Image)(resources.GetObject("ImageList1.Image2")));
			this.ImageList1.Images.Add((System.Drawing.Image)(resources.GetObject("ImageList1.Image3")));
			this.ImageList1.Images.Add((System.Drawing.Image)(resources.GetObject("ImageList1.Image4")));
			this.ImageList1.Images.Add((System.Drawing.Image)(resources.GetObject("ImageList1.Image5")));
			//
			//StatusStrip1
			//
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripSplitButton1, this.ToolStripSplitButton2, this.ToolStripProgressBar1, this.ToolStripStatusLabel1});
			this.StatusStrip1.Name = "StatusStrip1";
			this.ToolStripSplitButton1.Name = "ToolStripSplitButton1";
			this.ToolStripSplitButton1.Text = "设置/关于";
			this.ToolStripSplitButton2.Name = "ToolStripSplitButton2";
			this.ToolStripSplitButton2.Text = "注册";
			this.ToolStripProgressBar1.Name = "ToolStripProgressBar1";
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			//
			//GroupBoxWword: the text watermark
			//
			this.GroupBoxWword.Controls.Add(this.Label17);
			this.GroupBoxWword.Controls.Add(this.ComboBox3);
			this.GroupBoxWword.Controls.Add(this.Label18);
			this.GroupBoxWword.Controls.Add(this.TextBox12);
			this.GroupBoxWword.Controls.Add(this.Label19);
			this.GroupBoxWword.Controls.Add(this.TextBox13);
			this.GroupBoxWword.Controls.Add(this.Button5);
			this.GroupBoxWword.Controls.Add(this.Label26);
			this.GroupBoxWword.Controls.Add(this.ComboBox10);
			this.GroupBoxWword.Controls.Add(this.PictureBox4);
			this.GroupBoxWword.Controls.Add(this.Label28);
			this.GroupBoxWword.Controls.Add(this.TextBoxnOpacity);
			this.GroupBoxWword.Controls.Add(this.Label29);
			this.GroupBoxWword.Controls.Add(this.CheckWaterT);
			this.GroupBoxWword.Controls.Add(this.Button6);
			this.GroupBoxWword.Controls.Add(this.GroupBox3);
			this.GroupBoxWword.ContextMenuStrip = this.ContextMenuStrip1;
			this.GroupBoxWword.Location = new System.Drawing.Point(12, 28);
			this.GroupBoxWword.Name = "GroupBoxWword";
			this.GroupBoxWword.Size = new System.Drawing.Size(520, 316);
			this.GroupBoxWword.Text = "文字水印";
			this.GroupBoxWword.Visible = false;
			this.Label17.AutoSize = true;
			this.Label17.Location = new System.Drawing.Point(10, 28);
			this.Label17.Name = "Label17";
			this.Label17.Text = "水印文字";
			this.ComboBox3.Location = new System.Drawing.Point(80, 24);
			this.ComboBox3.Name = "ComboBox3";
			this.ComboBox3.Size = new System.Drawing.Size(280, 20);
			this.ComboBox3.Text = "内部资料";
			this.Label18.AutoSize = true;
			this.Label18.Location = new System.Drawing.Point(10, 58);
			this.Label18.Name = "Label18";
			this.Label18.Text = "字号";
			this.TextBox12.Location = new System.Drawing.Point(80, 54);
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.Size = new System.Drawing.Size(60, 21);
			this.TextBox12.Text = "40";
			this.Label19.AutoSize = true;
			this.Label19.Location = new System.Drawing.Point(160, 58);
			this.Label19.Name = "Label19";
			this.Label19.Text = "角度";
			this.TextBox13.Location = new System.Drawing.Point(200, 54);
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.Size = new System.Drawing.Size(60, 21);
			this.TextBox13.Text = "45";
			this.Button5.ForeColor = System.Drawing.Color.Gray;
			this.Button5.Location = new System.Drawing.Point(280, 52);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(80, 24);
			this.Button5.Text = "颜色";
			this.Label26.AutoSize = true;
			this.Label26.Location = new System.Drawing.Point(10, 88);
			this.Label26.Name = "Label26";
			this.Label26.Text = "样式";
			this.ComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBox10.Items.AddRange(new object[] {"文字居中左斜", "文字居中右斜", "文字左上角", "文字右下角"});
			this.ComboBox10.Location = new System.Drawing.Point(80, 84);
			this.ComboBox10.Name = "ComboBox10";
			this.ComboBox10.Size = new System.Drawing.Size(180, 20);
			this.PictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox4.Location = new System.Drawing.Point(380, 24);
			this.PictureBox4.Name = "PictureBox4";
			this.PictureBox4.Size = new System.Drawing.Size(120, 120);
			this.PictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.Label28.AutoSize = true;
			this.Label28.Location = new System.Drawing.Point(10, 118);
			this.Label28.Name = "Label28";
			this.Label28.Text = "不透明度";
			this.TextBoxnOpacity.Location = new System.Drawing.Point(80, 114);
			this.TextBoxnOpacity.Name = "TextBoxnOpacity";
			this.TextBoxnOpacity.Size = new System.Drawing.Size(60, 21);
			this.TextBoxnOpacity.Text = "0.3";
			this.Label29.AutoSize = true;
			this.Label29.Location = new System.Drawing.Point(145, 118);
			this.Label29.Name = "Label29";
			this.Label29.Text = "(0-1)";
			this.CheckWaterT.AutoSize = true;
			this.CheckWaterT.Location = new System.Drawing.Point(10, 148);
			this.CheckWaterT.Name = "CheckWaterT";
			this.CheckWaterT.Text = "添加文字水印";
			this.Button6.Location = new System.Drawing.Point(160, 144);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(100, 24);
			this.Button6.Text = "平铺设置";
			//
			//GroupBox3: tiling
			//
			this.GroupBox3.Controls.Add(this.CheckBoxFullscreen);
			this.GroupBox3.Controls.Add(this.Label35);
			this.GroupBox3.Controls.Add(this.ComboBox1);
			this.GroupBox3.Controls.Add(this.Label43);
			this.GroupBox3.Controls.Add(this.ComboBox11);
			this.GroupBox3.Location = new System.Drawing.Point(10, 180);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(490, 80);
			this.GroupBox3.Text = "平铺";
			this.GroupBox3.Visible = false;
			this.CheckBoxFullscreen.AutoSize = true;
			this.CheckBoxFullscreen.Location = new System.Drawing.Point(10, 22);
			this.CheckBoxFullscreen.Name = "CheckBoxFullscreen";
			this.CheckBoxFullscreen.Text = "全屏平铺";
			this.Label35.AutoSize = true;
			this.Label35.Location = new System.Drawing.Point(10, 52);
			this.Label35.Name = "Label35";
			this.Label35.Text = "行距系数";
			this.ComboBox1.Items.AddRange(new object[] {"1", "1.5", "2", "3"});
			this.ComboBox1.Location = new System.Drawing.Point(80, 48);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(60, 20);
			this.ComboBox1.Text = "2";
			this.Label43.AutoSize = true;
			this.Label43.Location = new System.Drawing.Point(160, 52);
			this.Label43.Name = "Label43";
			this.Label43.Text = "列距系数";
			this.ComboBox11.Items.AddRange(new object[] {"1", "1.5", "2", "3"});
			this.ComboBox11.Location = new System.Drawing.Point(230, 48);
			this.ComboBox11.Name = "ComboBox11";
			this.ComboBox11.Size = new System.Drawing.Size(60, 20);
			this.ComboBox11.Text = "1.5";
			//
			//GroupBoxWpic: the picture watermark
			//
			this.GroupBoxWpic.AllowDrop = true;
			this.GroupBoxWpic.Controls.Add(this.PictureBox5);
			this.GroupBoxWpic.Controls.Add(this.Label32);
			this.GroupBoxWpic.Controls.Add(this.TextBoxRatiopic);
			this.GroupBoxWpic.Controls.Add(this.Label31);
			this.GroupBoxWpic.Controls.Add(this.TextBoxnOpacitypic);
			this.GroupBoxWpic.Controls.Add(this.Label33);
			this.GroupBoxWpic.Controls.Add(this.TextBoxposix);
			this.GroupBoxWpic.Controls.Add(this.Label34);
			this.GroupBoxWpic.Controls.Add(this.TextBoxposiy);
			this.GroupBoxWpic.Controls.Add(this.CheckWaterP);
			this.GroupBoxWpic.Controls.Add(this.Button20);
			this.GroupBoxWpic.Location = new System.Drawing.Point(12, 28);
			this.GroupBoxWpic.Name = "GroupBoxWpic";
			this.GroupBoxWpic.Size = new System.Drawing.Size(520, 316);
			this.GroupBoxWpic.Text = "图片水印（点击或拖入图片）";
			this.GroupBoxWpic.Visible = false;
			this.PictureBox5.AllowDrop = true;
			this.PictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PictureBox5.Location = new System.Drawing.Point(10, 24);
			this.PictureBox5.Name = "PictureBox5";
			this.PictureBox5.Size = new System.Drawing.Size(150, 150);
			this.PictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.Label32.AutoSize = true;
			this.Label32.Location = new System.Drawing.Point(180, 28);
			this.Label32.Name = "Label32";
			this.Label32.Text = "缩放比例";
			this.TextBoxRatiopic.Location = new System.Drawing.Point(250, 24);
			this.TextBoxRatiopic.Name = "TextBoxRatiopic";
			this.TextBoxRatiopic.Size = new System.Drawing.Size(60, 21);
			this.TextBoxRatiopic.Text = "1";
			this.Label31.AutoSize = true;
			this.Label31.Location = new System.Drawing.Point(180, 58);
			this.Label31.Name = "Label31";
			this.Label31.Text = "不透明度";
			this.TextBoxnOpacitypic.Location = new System.Drawing.Point(250, 54);
			this.TextBoxnOpacitypic.Name = "TextBoxnOpacitypic";
			this.TextBoxnOpacitypic.Size = new System.Drawing.Size(60, 21);
			this.TextBoxnOpacitypic.Text = "0.5";
			this.Label33.AutoSize = true;
			this.Label33.Location = new System.Drawing.Point(180, 88);
			this.Label33.Name = "Label33";
			this.Label33.Text = "水平偏移";
			this.TextBoxposix.Location = new System.Drawing.Point(250, 84);
			this.TextBoxposix.Name = "TextBoxposix";
			this.TextBoxposix.Size = new System.Drawing.Size(60, 21);
			this.TextBoxposix.Text = "0";
			this.Label34.AutoSize = true;
			this.Label34.Location = new System.Drawing.Point(180, 118);
			this.Label34.Name = "Label34";
			this.Label34.Text = "垂直偏移";
			this.TextBoxposiy.Location = new System.Drawing.Point(250, 114);
			this.TextBoxposiy.Name = "TextBoxposiy";
			this.TextBoxposiy.Size = new System.Drawing.Size(60, 21);
			this.TextBoxposiy.Text = "0";
			this.CheckWaterP.AutoSize = true;
			this.CheckWaterP.Location = new System.Drawing.Point(180, 148);
			this.CheckWaterP.Name = "CheckWaterP";
			this.CheckWaterP.Text = "添加图片水印";
			this.Button20.Location = new System.Drawing.Point(420, 280);
			this.Button20.Name = "Button20";
			this.Button20.Size = new System.Drawing.Size(80, 24);
			this.Button20.Text = "关闭";
			//
			//GroupBox5: registration
			//
			this.GroupBox5.Controls.Add(this.Label21);
			this.GroupBox5.Controls.Add(this.TextBox6);
			this.GroupBox5.Controls.Add(this.Button13);
			this.GroupBox5.Controls.Add(this.Label22);
			this.GroupBox5.Controls.Add(this.TextBox7);
			this.GroupBox5.Controls.Add(this.Button12);
			this.GroupBox5.Controls.Add(this.Button15);
			this.GroupBox5.Controls.Add(this.Button14);
			this.GroupBox5.Location = new System.Drawing.Point(12, 28);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(520, 130);
			this.GroupBox5.Text = "注册";
			this.GroupBox5.Visible = false;
			this.Label21.AutoSize = true;
			this.Label21.Location = new System.Drawing.Point(10, 28);
			this.Label21.Name = "Label21";
			this.Label21.Text = "机器码";
			this.TextBox6.Location = new System.Drawing.Point(70, 24);
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.ReadOnly = true;
			this.TextBox6.Size = new System.Drawing.Size(340, 21);
			this.Button13.Location = new System.Drawing.Point(420, 22);
			this.Button13.Name = "Button13";
			this.Button13.Size = new System.Drawing.Size(80, 24);
			this.Button13.Text = "复制";
			this.Label22.AutoSize = true;
			this.Label22.Location = new System.Drawing.Point(10, 58);
			this.Label22.Name = "Label22";
			this.Label22.Text = "注册码";
			this.TextBox7.Location = new System.Drawing.Point(70, 54);
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Size = new System.Drawing.Size(340, 21);
			this.Button12.Location = new System.Drawing.Point(420, 52);
			this.Button12.Name = "Button12";
			this.Button12.Size = new System.Drawing.Size(80, 24);
			this.Button12.Text = "粘贴";
			this.Button15.Location = new System.Drawing.Point(70, 90);
			this.Button15.Name = "Button15";
			this.Button15.Size = new System.Drawing.Size(100, 26);
			this.Button15.Text = "注册";
			this.Button14.Location = new System.Drawing.Point(180, 90);
			this.Button14.Name = "Button14";
			this.Button14.Size = new System.Drawing.Size(100, 26);
			this.Button14.Text = "关闭";
			//
			//Button10, Button16, Button17, Button18, Button23, Button24, PictureBox2: developer
			//tools, hidden
			//
			this.Button10.Name = "Button10";
			this.Button10.Visible = false;
			this.Button16.Name = "Button16";
			this.Button16.Visible = false;
			this.Button17.Name = "Button17";
			this.Button17.Visible = false;
			this.Button18.Name = "Button18";
			this.Button18.Visible = false;
			this.Button23.Name = "Button23";
			this.Button23.Visible = false;
			this.Button24.Name = "Button24";
			this.Button24.Visible = false;
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Visible = false;
			//
			//Form2
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(685, 410);
			this.Controls.Add(this.GroupBox5);
			this.Controls.Add(this.GroupBoxWword);
			this.Controls.Add(this.GroupBoxWpic);
			this.Controls.Add(this.Label27);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.ListBox3);
			this.Controls.Add(this.ListBox4);
			this.Controls.Add(this.ListBox5);
			this.Controls.Add(this.Label24);
			this.Controls.Add(this.Label23);
			this.Controls.Add(this.Button7);
			this.Controls.Add(this.Button11);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.CheckBox1);
			this.Controls.Add(this.CheckOcrflag);
			this.Controls.Add(this.ButtonWWW);
			this.Controls.Add(this.StatusStrip1);
			this.Controls.Add(this.Button10);
			this.Controls.Add(this.Button16);
			this.Controls.Add(this.Button17);
			this.Controls.Add(this.Button18);
			this.Controls.Add(this.Button23);
			this.Controls.Add(this.Button24);
			this.Controls.Add(this.PictureBox2);
			this.Name = "Form2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "双层PDFmaker";
			this.ContextMenuStrip1.ResumeLayout(false);
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.GroupBoxWword.ResumeLayout(false);
			this.GroupBoxWword.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox4).EndInit();
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.GroupBoxWpic.ResumeLayout(false);
			this.GroupBoxWpic.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox5).EndInit();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual ListBox ListBox1
		{
			get
			{
				return _ListBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				DragEventHandler value2 = this.ListBox1_DragEnter;
				DragEventHandler value3 = this.ListBox1_DragDrop;
				EventHandler value4 = this.ListBox1_SelectedIndexChanged;
				ListBox listBox = _ListBox1;
				if (listBox != null)
				{
					listBox.DragEnter -= value2;
					listBox.DragDrop -= value3;
					listBox.SelectedIndexChanged -= value4;
				}
				_ListBox1 = value;
				listBox = _ListBox1;
				if (listBox != null)
				{
					listBox.DragEnter += value2;
					listBox.DragDrop += value3;
					listBox.SelectedIndexChanged += value4;
				}
			}
		}

		internal virtual ListBox ListBox3
		{
			get
			{
				return _ListBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ListBox3 = value;
			}
		}

		internal virtual ListBox ListBox4
		{
			get
			{
				return _ListBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ListBox4 = value;
			}
		}

		internal virtual ListBox ListBox5
		{
			get
			{
				return _ListBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ListBox5 = value;
			}
		}

		internal virtual Label Label24
		{
			get
			{
				return _Label24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label24 = value;
			}
		}

		internal virtual Label Label27
		{
			get
			{
				return _Label27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label27 = value;
			}
		}

		internal virtual Label Label23
		{
			get
			{
				return _Label23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label23 = value;
			}
		}

		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button1_Click;
				Button button = _Button1;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button1 = value;
				button = _Button1;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button2
		{
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button2_Click;
				Button button = _Button2;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button2 = value;
				button = _Button2;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button3
		{
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button3_Click;
				Button button = _Button3;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button3 = value;
				button = _Button3;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button4
		{
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button4_Click;
				Button button = _Button4;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button4 = value;
				button = _Button4;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button7
		{
			get
			{
				return _Button7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button7_Click;
				Button button = _Button7;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button7 = value;
				button = _Button7;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual CheckBox CheckBox1
		{
			get
			{
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.CheckBox1_CheckedChanged;
				CheckBox checkBox = _CheckBox1;
				if (checkBox != null)
				{
					checkBox.CheckedChanged -= value2;
				}
				_CheckBox1 = value;
				checkBox = _CheckBox1;
				if (checkBox != null)
				{
					checkBox.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox CheckOcrflag
		{
			get
			{
				return _CheckOcrflag;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.CheckOcrflag_CheckedChanged;
				EventHandler value3 = this.CheckOcrflag_Click;
				CheckBox checkBox = _CheckOcrflag;
				if (checkBox != null)
				{
					checkBox.CheckedChanged -= value2;
					checkBox.Click -= value3;
				}
				_CheckOcrflag = value;
				checkBox = _CheckOcrflag;
				if (checkBox != null)
				{
					checkBox.CheckedChanged += value2;
					checkBox.Click += value3;
				}
			}
		}

		internal virtual FolderBrowserDialog FolderBrowserDialog1
		{
			get
			{
				return _FolderBrowserDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_FolderBrowserDialog1 = value;
			}
		}

		internal virtual OpenFileDialog OpenFileDialog1
		{
			get
			{
				return _OpenFileDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_OpenFileDialog1 = value;
			}
		}

		internal virtual ContextMenuStrip ContextMenuStrip1
		{
			get
			{
				return _ContextMenuStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ContextMenuStrip1 = value;
			}
		}

		internal virtual ToolStripMenuItem 打开文件ToolStripMenuItem
		{
			get
			{
				return _打开文件ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.打开文件ToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _打开文件ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_打开文件ToolStripMenuItem = value;
				toolStripMenuItem = _打开文件ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem 打开所选文件所在文件夹ToolStripMenuItem
		{
			get
			{
				return _打开所选文件所在文件夹ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.打开所选文件所在文件夹ToolStripMenuItem_Click_1;
				ToolStripMenuItem toolStripMenuItem = _打开所选文件所在文件夹ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_打开所选文件所在文件夹ToolStripMenuItem = value;
				toolStripMenuItem = _打开所选文件所在文件夹ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem 复制文件名ToolStripMenuItem
		{
			get
			{
				return _复制文件名ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.复制文件名ToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _复制文件名ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_复制文件名ToolStripMenuItem = value;
				toolStripMenuItem = _复制文件名ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem 关闭后台OfficePDF进程ToolStripMenuItem
		{
			get
			{
				return _关闭后台OfficePDF进程ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.关闭后台OfficePDF进程ToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _关闭后台OfficePDF进程ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_关闭后台OfficePDF进程ToolStripMenuItem = value;
				toolStripMenuItem = _关闭后台OfficePDF进程ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem 生成双层PDF基于osToolStripMenuItem
		{
			get
			{
				return _生成双层PDF基于osToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.生成双层PDF基于osToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _生成双层PDF基于osToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_生成双层PDF基于osToolStripMenuItem = value;
				toolStripMenuItem = _生成双层PDF基于osToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual StatusStrip StatusStrip1
		{
			get
			{
				return _StatusStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_StatusStrip1 = value;
			}
		}

		internal virtual ToolStripSplitButton ToolStripSplitButton1
		{
			get
			{
				return _ToolStripSplitButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.ToolStripSplitButton1_ButtonClick;
				ToolStripSplitButton toolStripSplitButton = _ToolStripSplitButton1;
				if (toolStripSplitButton != null)
				{
					toolStripSplitButton.ButtonClick -= value2;
				}
				_ToolStripSplitButton1 = value;
				toolStripSplitButton = _ToolStripSplitButton1;
				if (toolStripSplitButton != null)
				{
					toolStripSplitButton.ButtonClick += value2;
				}
			}
		}

		internal virtual ToolStripSplitButton ToolStripSplitButton2
		{
			get
			{
				return _ToolStripSplitButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.ToolStripSplitButton2_ButtonClick;
				ToolStripSplitButton toolStripSplitButton = _ToolStripSplitButton2;
				if (toolStripSplitButton != null)
				{
					toolStripSplitButton.ButtonClick -= value2;
				}
				_ToolStripSplitButton2 = value;
				toolStripSplitButton = _ToolStripSplitButton2;
				if (toolStripSplitButton != null)
				{
					toolStripSplitButton.ButtonClick += value2;
				}
			}
		}

		internal virtual ToolStripProgressBar ToolStripProgressBar1
		{
			get
			{
				return _ToolStripProgressBar1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripProgressBar1 = value;
			}
		}

		internal virtual ToolStripStatusLabel ToolStripStatusLabel1
		{
			get
			{
				return _ToolStripStatusLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripStatusLabel1 = value;
			}
		}

		internal virtual GroupBox GroupBoxWword
		{
			get
			{
				return _GroupBoxWword;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBoxWword = value;
			}
		}

		internal virtual Label Label17
		{
			get
			{
				return _Label17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label17 = value;
			}
		}

		internal virtual ComboBox ComboBox3
		{
			get
			{
				return _ComboBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ComboBox3 = value;
			}
		}

		internal virtual Label Label18
		{
			get
			{
				return _Label18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label18 = value;
			}
		}

		internal virtual TextBox TextBox12
		{
			get
			{
				return _TextBox12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox12 = value;
			}
		}

		internal virtual Label Label19
		{
			get
			{
				return _Label19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label19 = value;
			}
		}

		internal virtual TextBox TextBox13
		{
			get
			{
				return _TextBox13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox13 = value;
			}
		}

		internal virtual Button Button5
		{
			get
			{
				return _Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button5_Click;
				Button button = _Button5;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button5 = value;
				button = _Button5;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Label Label26
		{
			get
			{
				return _Label26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label26 = value;
			}
		}

		internal virtual ComboBox ComboBox10
		{
			get
			{
				return _ComboBox10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.ComboBox10_SelectedIndexChanged;
				ComboBox comboBox = _ComboBox10;
				if (comboBox != null)
				{
					comboBox.SelectedIndexChanged -= value2;
				}
				_ComboBox10 = value;
				comboBox = _ComboBox10;
				if (comboBox != null)
				{
					comboBox.SelectedIndexChanged += value2;
				}
			}
		}

		internal virtual PictureBox PictureBox4
		{
			get
			{
				return _PictureBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox4 = value;
			}
		}

		internal virtual Button Button6
		{
			get
			{
				return _Button6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button6_Click;
				Button button = _Button6;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button6 = value;
				button = _Button6;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual GroupBox GroupBox3
		{
			get
			{
				return _GroupBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox3 = value;
			}
		}

		internal virtual CheckBox CheckBoxFullscreen
		{
			get
			{
				return _CheckBoxFullscreen;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.CheckBoxFullscreen_CheckedChanged;
				CheckBox checkBox = _CheckBoxFullscreen;
				if (checkBox != null)
				{
					checkBox.CheckedChanged -= value2;
				}
				_CheckBoxFullscreen = value;
				checkBox = _CheckBoxFullscreen;
				if (checkBox != null)
				{
					checkBox.CheckedChanged += value2;
				}
			}
		}

		internal virtual Label Label31
		{
			get
			{
				return _Label31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label31 = value;
			}
		}

		internal virtual GroupBox GroupBox5
		{
			get
			{
				return _GroupBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox5 = value;
			}
		}

		internal virtual Label Label21
		{
			get
			{
				return _Label21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label21 = value;
			}
		}

		internal virtual TextBox TextBox6
		{
			get
			{
				return _TextBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox6 = value;
			}
		}

		internal virtual Button Button13
		{
			get
			{
				return _Button13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button13_Click;
				Button button = _Button13;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button13 = value;
				button = _Button13;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Label Label22
		{
			get
			{
				return _Label22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label22 = value;
			}
		}

		internal virtual TextBox TextBox7
		{
			get
			{
				return _TextBox7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox7 = value;
			}
		}

		internal virtual Button Button12
		{
			get
			{
				return _Button12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button12_Click;
				Button button = _Button12;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button12 = value;
				button = _Button12;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button15
		{
			get
			{
				return _Button15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button15_Click;
				Button button = _Button15;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button15 = value;
				button = _Button15;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button14
		{
			get
			{
				return _Button14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button14_Click_1;
				EventHandler value3 = this.Button14_Click;
				Button button = _Button14;
				if (button != null)
				{
					button.Click -= value2;
					button.Click -= value3;
				}
				_Button14 = value;
				button = _Button14;
				if (button != null)
				{
					button.Click += value2;
					button.Click += value3;
				}
			}
		}

		internal virtual Button Button10
		{
			get
			{
				return _Button10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button10_Click;
				Button button = _Button10;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button10 = value;
				button = _Button10;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button16
		{
			get
			{
				return _Button16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button16_Click;
				Button button = _Button16;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button16 = value;
				button = _Button16;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button17
		{
			get
			{
				return _Button17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button17_Click;
				Button button = _Button17;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button17 = value;
				button = _Button17;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button18
		{
			get
			{
				return _Button18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button18_Click;
				Button button = _Button18;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button18 = value;
				button = _Button18;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button23
		{
			get
			{
				return _Button23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button23_Click;
				Button button = _Button23;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button23 = value;
				button = _Button23;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Button Button24
		{
			get
			{
				return _Button24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button24_Click;
				Button button = _Button24;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button24 = value;
				button = _Button24;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual PictureBox PictureBox2
		{
			get
			{
				return _PictureBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox2 = value;
			}
		}
}
}
