/*
 * Windows Forms window that combines page setup and print preview with a few image tools. It can
 * show a picture and read the color under a click, load a second picture and measure how much of
 * it is near white, and send a copy of the first picture through gaoshiBLUR into a second box.
 * InitializeComponent assigns every control through a property, and setters that name a handler
 * move it from the old control to the new one. Button6_Click fills newImage, newImageW and
 * newImageH, which Button7_Click reads, so a load must come first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 双层PDFmaker
{
	/// <summary>
	/// Each control lives in a private field behind an internal virtual property, and all code goes
	/// through the property so that the event wiring in its setter runs.
	/// </summary>
	[DesignerGenerated()]
	public class Form1 : Form
	{
		/// <summary>
		/// Picture loaded by Button6_Click, kept apart from both picture boxes. It stays null until
		/// the first load, and the form disposes the previous one when a new one replaces it.
		/// </summary>
		private Image newImage;

		/// <summary>
		/// Height and width of newImage, stored as unsigned values after each load and used as the
		/// loop bounds in Button7_Click.
		/// </summary>
		private uint newImageH;

		private uint newImageW;

		private System.ComponentModel.IContainer components;

		[AccessedThroughProperty("PrintDialog1")]
		private PrintDialog _PrintDialog1;

		[AccessedThroughProperty("PrintDocument1")]
		private System.Drawing.Printing.PrintDocument _PrintDocument1;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("Button2")]
		private Button _Button2;

		[AccessedThroughProperty("PageSetupDialog1")]
		private PageSetupDialog _PageSetupDialog1;

		[AccessedThroughProperty("RichTextBox1")]
		private RichTextBox _RichTextBox1;

		[AccessedThroughProperty("PrintPreviewDialog1")]
		private PrintPreviewDialog _PrintPreviewDialog1;

		[AccessedThroughProperty("Button3")]
		private Button _Button3;

		[AccessedThroughProperty("Button4")]
		private Button _Button4;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[AccessedThroughProperty("TextBox2")]
		private TextBox _TextBox2;

		[AccessedThroughProperty("TextBox3")]
		private TextBox _TextBox3;

		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;

		[AccessedThroughProperty("OpenFileDialog1")]
		private OpenFileDialog _OpenFileDialog1;

		[AccessedThroughProperty("Button5")]
		private Button _Button5;

		[AccessedThroughProperty("Button6")]
		private Button _Button6;

		[AccessedThroughProperty("Button7")]
		private Button _Button7;

		[AccessedThroughProperty("Button8")]
		private Button _Button8;

		[AccessedThroughProperty("PictureBox2")]
		private PictureBox _PictureBox2;

		[AccessedThroughProperty("NumericUpDown1")]
		private NumericUpDown _NumericUpDown1;

		public Form1()
			: base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			try
			{
				// A new PageSettings on every click makes the dialog open on defaults, dropping
				// whatever was chosen last time.
				PageSetupDialog1.PageSettings = new System.Drawing.Printing.PageSettings();
				PageSetupDialog1.ShowDialog();
			}
			catch (Exception ex)
			{
				// SetProjectError records the exception for the Visual Basic Err object, and
				// ClearProjectError resets it once the message is shown.
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message);
				ProjectData.ClearProjectError();
			}
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			try
			{
				// PrintDocument1 is reset to defaults before each preview, and the settings edited
				// by Button1_Click sit in a separate object, so they do not reach this preview.
				PrintDocument1.DefaultPageSettings = new System.Drawing.Printing.PageSettings();
				PrintPreviewDialog1.Document = PrintDocument1;
				PrintPreviewDialog1.ShowDialog();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				MessageBox.Show(ex.Message);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Copies the locked pixel memory into a new array that replaces BmpData. Format24bppRgb
		/// gives three bytes per pixel in blue, green, red order, and each row takes Stride bytes,
		/// padded to a multiple of four. A 5 by 2 picture has 15-byte rows, a Stride of 16 and a
		/// 32-byte array. UnlockBits has to follow the copy because Scan0 is valid only while
		/// locked.
		/// </summary>
		public static void ReadBitmap(Bitmap Bmp, ref byte[] BmpData)
		{
			System.Drawing.Imaging.BitmapData bitmapData = Bmp.LockBits(new Rectangle(0, 0, Bmp.Width, Bmp.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			int stride = bitmapData.Stride;
			IntPtr scan = bitmapData.Scan0;
			int lastIndex = checked(Bmp.Height * stride - 1);
			BmpData = new byte[checked(lastIndex + 1)];
			Marshal.Copy(scan, BmpData, 0, checked(lastIndex + 1));
			Bmp.UnlockBits(bitmapData);
		}

		private void Button5_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
			openFileDialog.Filter = "JPG格式|*.jpg|JPEG格式|*.jpeg|PNG格式|*.png|ICO文件，Gif文件|*.ICO;*gif|所有文件*.*|*.*";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
				// The old image is disposed only after the new one is shown, so the box never
				// holds a disposed image; disposing it also releases the file that Image.FromFile
				// keeps open.
				Image oldImage = PictureBox1.Image;
				PictureBox1.Image = Image.FromFile(fileName);
				if (oldImage != null)
				{
					oldImage.Dispose();
				}
			}
		}

		private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			// Only a click on the picture itself, drawn from the box's top left corner, has a pixel.
			if (PictureBox1.Image == null || e.X >= PictureBox1.Image.Width || e.Y >= PictureBox1.Image.Height)
			{
				return;
			}
			Color pixel = ((Bitmap)PictureBox1.Image).GetPixel(e.X, e.Y);
			TextBox1.Text = Conversions.ToString(Conversion.Val(pixel.R));
			TextBox2.Text = pixel.G.ToString();
			TextBox3.Text = pixel.B.ToString();
		}

		private void Button6_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
			openFileDialog.Filter = "JPG格式|*.jpg|JPEG格式|*.jpeg|PNG格式|*.png|ICO文件，Gif文件|*.ICO;*gif|所有文件*.*|*.*";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
				Image oldImage = newImage;
				newImage = Image.FromFile(fileName);
				if (oldImage != null)
				{
					oldImage.Dispose();
				}
			}
			// Also reached when the dialog is cancelled: an earlier picture has its size shown
			// again, and with none loaded nothing changes.
			if (newImage == null)
			{
				return;
			}
			newImageH = checked((uint)newImage.Height);
			TextBox1.Text = Conversions.ToString(newImage.Height);
			newImageW = checked((uint)newImage.Width);
			TextBox2.Text = Conversions.ToString(newImage.Width);
		}

		private void Button7_Click(object sender, EventArgs e)
		{
			// Nothing is counted before loadimage has loaded a picture.
			if (newImage == null)
			{
				return;
			}
			uint whiteCount = 0u;
			// Every pixel is read through GetPixel. It counts as white only when red, green and
			// blue are all above 250, so 251,251,251 counts and 250,255,255 does not.
			for (uint x = 0u; x < newImageW; x++)
			{
				for (uint y = 0u; y < newImageH; y++)
				{
					Color pixel = checked(((Bitmap)newImage).GetPixel((int)x, (int)y));
					if (Conversion.Val(pixel.R) > 250.0 & Conversion.Val(pixel.G) > 250.0 & Conversion.Val(pixel.B) > 250.0)
					{
						whiteCount++;
					}
				}
			}
			// The product is checked, so a size past the uint range throws instead of wrapping. A
			// 100 by 50 picture with 1250 white pixels shows 0.25.
			float ratio = (float)((double)whiteCount / checked(newImageW * newImageH));
			TextBox3.Text = Conversions.ToString(ratio);
		}

		/// <summary>
		/// Builds a grayscale Bitmap of the same size using the weights 0.7 red, 0.2 green and 0.1
		/// blue. The weights sum to 1, so gray stays within 0 to 255. For example, 200, 100, 50
		/// gives 140 + 20 + 5 = 165. The result is returned as object, so callers must cast it
		/// back.
		/// </summary>
		private object BlankAndWhite(Image bm)
		{
			int height = bm.Height;
			int width = bm.Width;
			Bitmap result = new Bitmap(width, height);
			Bitmap source = (Bitmap)bm;
			int lastX = checked(width - 1);
			for (int i = 0; i <= lastX; i = checked(i + 1))
			{
				int lastY = checked(height - 1);
				for (int j = 0; j <= lastY; j = checked(j + 1))
				{
					Color pixel = source.GetPixel(i, j);
					int gray = checked((int)Math.Round(0.7 * pixel.R + 0.2 * pixel.G + 0.1 * pixel.B));
					result.SetPixel(i, j, Color.FromArgb(gray, gray, gray));
				}
			}
			return result;
		}

		private void Button8_Click(object sender, EventArgs e)
		{
			// Nothing is blurred before a picture is loaded.
			if (PictureBox1.Image == null)
			{
				return;
			}
			// The blur works on a clone so that PictureBox1 keeps its picture. Its newbmp is
			// cloned again, which gives PictureBox2 its own copy.
			Bitmap bitmap = (Bitmap)PictureBox1.Image.Clone();
			gaoshiBLUR blur = new gaoshiBLUR();
			// Convert.ToInt32 rounds the decimal. With the designer value the radius is 5.
			blur.Radius = Convert.ToInt32(NumericUpDown1.Value);
			blur.MaskShadow(bitmap);
			PictureBox2.Image = (Image)blur.newbmp.Clone();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components is disposed only on an explicit Dispose, and the finally block still
				// runs the base Dispose if that throws.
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

		/// <summary>
		/// Creates the controls and assigns them through the properties, so the setters attach the
		/// click and mouse handlers. BeginInit and SuspendLayout hold back initialization and
		/// layout until every property is set. The decimal built from {5,0,0,0} is 5.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			PrintDialog1 = new System.Windows.Forms.PrintDialog();
			PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			Button1 = new System.Windows.Forms.Button();
			Button2 = new System.Windows.Forms.Button();
			PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			RichTextBox1 = new System.Windows.Forms.RichTextBox();
			PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			Button3 = new System.Windows.Forms.Button();
			Button4 = new System.Windows.Forms.Button();
			TextBox1 = new System.Windows.Forms.TextBox();
			TextBox2 = new System.Windows.Forms.TextBox();
			TextBox3 = new System.Windows.Forms.TextBox();
			PictureBox1 = new System.Windows.Forms.PictureBox();
			OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			Button5 = new System.Windows.Forms.Button();
			Button6 = new System.Windows.Forms.Button();
			Button7 = new System.Windows.Forms.Button();
			Button8 = new System.Windows.Forms.Button();
			PictureBox2 = new System.Windows.Forms.PictureBox();
			NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDown1).BeginInit();
			SuspendLayout();
			PrintDialog1.UseEXDialog = true;
			Button1.Location = new System.Drawing.Point(75, 113);
			Button1.Name = "Button1";
			Button1.Size = new System.Drawing.Size(75, 23);
			Button1.TabIndex = 0;
			Button1.Text = "页面设置";
			Button1.UseVisualStyleBackColor = true;
			Button2.Location = new System.Drawing.Point(75, 155);
			Button2.Name = "Button2";
			Button2.Size = new System.Drawing.Size(75, 23);
			Button2.TabIndex = 1;
			Button2.Text = "打印预览";
			Button2.UseVisualStyleBackColor = true;
			RichTextBox1.Location = new System.Drawing.Point(62, 213);
			RichTextBox1.Name = "RichTextBox1";
			RichTextBox1.Size = new System.Drawing.Size(559, 96);
			RichTextBox1.TabIndex = 2;
			RichTextBox1.Text = "";
			PrintPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			PrintPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			PrintPreviewDialog1.Enabled = true;
			PrintPreviewDialog1.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("PrintPreviewDialog1.Icon");
			PrintPreviewDialog1.Name = "PrintPreviewDialog1";
			PrintPreviewDialog1.Visible = false;
			Button3.Location = new System.Drawing.Point(75, 68);
			Button3.Name = "Button3";
			Button3.Size = new System.Drawing.Size(75, 23);
			Button3.TabIndex = 1;
			Button3.Text = "打印";
			Button3.UseVisualStyleBackColor = true;
			Button4.Location = new System.Drawing.Point(453, 113);
			Button4.Name = "Button4";
			Button4.Size = new System.Drawing.Size(168, 71);
			Button4.TabIndex = 3;
			Button4.Text = "Button4";
			Button4.UseVisualStyleBackColor = true;
			TextBox1.Location = new System.Drawing.Point(636, 65);
			TextBox1.Name = "TextBox1";
			TextBox1.Size = new System.Drawing.Size(100, 21);
			TextBox1.TabIndex = 4;
			TextBox2.Location = new System.Drawing.Point(636, 92);
			TextBox2.Name = "TextBox2";
			TextBox2.Size = new System.Drawing.Size(100, 21);
			TextBox2.TabIndex = 4;
			TextBox3.Location = new System.Drawing.Point(636, 119);
			TextBox3.Name = "TextBox3";
			TextBox3.Size = new System.Drawing.Size(100, 21);
			TextBox3.TabIndex = 4;
			PictureBox1.Location = new System.Drawing.Point(292, 12);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new System.Drawing.Size(155, 169);
			PictureBox1.TabIndex = 5;
			PictureBox1.TabStop = false;
			OpenFileDialog1.FileName = "OpenFileDialog1";
			Button5.Location = new System.Drawing.Point(453, 23);
			Button5.Name = "Button5";
			Button5.Size = new System.Drawing.Size(168, 23);
			Button5.TabIndex = 6;
			Button5.Text = "loadimageTOpicturebox";
			Button5.UseVisualStyleBackColor = true;
			Button6.Location = new System.Drawing.Point(453, 52);
			Button6.Name = "Button6";
			Button6.Size = new System.Drawing.Size(168, 23);
			Button6.TabIndex = 7;
			Button6.Text = "loadimage";
			Button6.UseVisualStyleBackColor = true;
			Button7.Location = new System.Drawing.Point(453, 81);
			Button7.Name = "Button7";
			Button7.Size = new System.Drawing.Size(168, 23);
			Button7.TabIndex = 8;
			Button7.Text = "calculate";
			Button7.UseVisualStyleBackColor = true;
			Button8.Location = new System.Drawing.Point(74, 337);
			Button8.Name = "Button8";
			Button8.Size = new System.Drawing.Size(118, 27);
			Button8.TabIndex = 9;
			Button8.Text = "高斯模糊";
			Button8.UseVisualStyleBackColor = true;
			PictureBox2.Location = new System.Drawing.Point(198, 315);
			PictureBox2.Name = "PictureBox2";
			PictureBox2.Size = new System.Drawing.Size(191, 171);
			PictureBox2.TabIndex = 10;
			PictureBox2.TabStop = false;
			NumericUpDown1.Location = new System.Drawing.Point(77, 381);
			NumericUpDown1.Name = "NumericUpDown1";
			NumericUpDown1.Size = new System.Drawing.Size(120, 21);
			NumericUpDown1.TabIndex = 11;
			NumericUpDown1.Value = new decimal(new int[4] { 5, 0, 0, 0 });
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(800, 507);
			Controls.Add(NumericUpDown1);
			Controls.Add(PictureBox2);
			Controls.Add(Button8);
			Controls.Add(Button7);
			Controls.Add(Button6);
			Controls.Add(Button5);
			Controls.Add(PictureBox1);
			Controls.Add(TextBox3);
			Controls.Add(TextBox2);
			Controls.Add(TextBox1);
			Controls.Add(Button4);
			Controls.Add(RichTextBox1);
			Controls.Add(Button3);
			Controls.Add(Button2);
			Controls.Add(Button1);
			Name = "Form1";
			Text = "Form1";
			((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDown1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Setters without a handler only store the field. The Synchronized attribute makes each
		/// setter lock the form instance.
		/// </summary>
		internal virtual PrintDialog PrintDialog1
		{
			get
			{
				return _PrintDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PrintDialog1 = value;
			}
		}

		internal virtual System.Drawing.Printing.PrintDocument PrintDocument1
		{
			get
			{
				return _PrintDocument1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PrintDocument1 = value;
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
				// Unhooks Button1_Click from the control being replaced, stores the new one and
				// hooks it there. A button that leaves the form therefore drops the handler, and
				// one assignment never adds it twice.
				EventHandler handler = Button1_Click;
				Button button = _Button1;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button1 = value;
				button = _Button1;
				if (button != null)
				{
					button.Click += handler;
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
				EventHandler handler = Button2_Click;
				Button button = _Button2;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button2 = value;
				button = _Button2;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual PageSetupDialog PageSetupDialog1
		{
			get
			{
				return _PageSetupDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PageSetupDialog1 = value;
			}
		}

		internal virtual RichTextBox RichTextBox1
		{
			get
			{
				return _RichTextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RichTextBox1 = value;
			}
		}

		internal virtual PrintPreviewDialog PrintPreviewDialog1
		{
			get
			{
				return _PrintPreviewDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PrintPreviewDialog1 = value;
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
				// Button3 is wired to Button2_Click, so it also opens the print preview.
				EventHandler handler = Button2_Click;
				Button button = _Button3;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button3 = value;
				button = _Button3;
				if (button != null)
				{
					button.Click += handler;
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
				_Button4 = value;
			}
		}

		internal virtual TextBox TextBox1
		{
			get
			{
				return _TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}

		internal virtual TextBox TextBox2
		{
			get
			{
				return _TextBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox2 = value;
			}
		}

		internal virtual TextBox TextBox3
		{
			get
			{
				return _TextBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox3 = value;
			}
		}

		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same pattern for the mouse handler that reads the pixel under a click.
				MouseEventHandler handler = PictureBox1_MouseDown;
				PictureBox pictureBox = _PictureBox1;
				if (pictureBox != null)
				{
					pictureBox.MouseDown -= handler;
				}
				_PictureBox1 = value;
				pictureBox = _PictureBox1;
				if (pictureBox != null)
				{
					pictureBox.MouseDown += handler;
				}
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

		internal virtual Button Button5
		{
			get
			{
				return _Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button5_Click;
				Button button = _Button5;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button5 = value;
				button = _Button5;
				if (button != null)
				{
					button.Click += handler;
				}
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
				EventHandler handler = Button6_Click;
				Button button = _Button6;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button6 = value;
				button = _Button6;
				if (button != null)
				{
					button.Click += handler;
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
				EventHandler handler = Button7_Click;
				Button button = _Button7;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button7 = value;
				button = _Button7;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Button Button8
		{
			get
			{
				return _Button8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button8_Click;
				Button button = _Button8;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button8 = value;
				button = _Button8;
				if (button != null)
				{
					button.Click += handler;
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

		internal virtual NumericUpDown NumericUpDown1
		{
			get
			{
				return _NumericUpDown1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_NumericUpDown1 = value;
			}
		}
	}
}
