using System.Diagnostics;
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
    }
}
