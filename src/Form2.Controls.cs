/*
 * Keeps the form's controls behind properties that move event handlers from the old control to the
 * new one whenever a control is assigned, and adds the handlers for resizing, registration, the
 * document list and closing office programs. The document list is two ListBoxes kept in step:
 * ListBox1 shows file names and ListBox4 holds the folder of each at the same index, aligned by
 * adding and removing both together and by ListBox1_SelectedIndexChanged mirroring the selection.
 * Window size and registration results are written with Module1.WriteStrINI into Module1.inifile,
 * and a successful registration also sets rflag in memory.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 双层PDFmaker
{
	public partial class Form2 : Form
	{
		/// <summary>
		/// Every wired property in this file works the same way: the setter detaches the handler
		/// from the control it held, stores the new control, then attaches the handler to it.
		/// Assigning null therefore only unhooks the event, and assigning the same control again
		/// leaves exactly one subscription. MethodImplOptions.Synchronized makes each setter lock
		/// on the form instance, so two setters on this form never run at once.
		/// </summary>
		internal virtual ComboBox ComboBox11
		{
			get
			{
				return _ComboBox11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// ComboBox11_MouseHover is shared: ComboBox1 and Label35 attach the same handler,
				// so hovering over any of the three runs the same code.
				EventHandler value2 = this.ComboBox11_MouseHover;
				ComboBox comboBox = _ComboBox11;
				if (comboBox != null)
				{
					comboBox.MouseHover -= value2;
				}
				_ComboBox11 = value;
				comboBox = _ComboBox11;
				if (comboBox != null)
				{
					comboBox.MouseHover += value2;
				}
			}
		}

		/// <summary>
		/// A plain holder with no events wired, so replacing this control needs no unhooking;
		/// ColorDialog1, TextBoxRatiopic, Label32 and ImageList1 are held the same way.
		/// </summary>
		internal virtual Label Label43
		{
			get
			{
				return _Label43;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label43 = value;
			}
		}

		internal virtual Button Button11
		{
			get
			{
				return _Button11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button11_Click;
				Button button = _Button11;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button11 = value;
				button = _Button11;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual GroupBox GroupBoxWpic
		{
			get
			{
				return _GroupBoxWpic;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The group box takes PictureBox5's DragDrop and DragEnter handlers, so a drop on
				// the group box is handled by the same code as a drop on the picture box itself.
				DragEventHandler value2 = this.PictureBox5_DragDrop;
				DragEventHandler value3 = this.PictureBox5_DragEnter;
				GroupBox groupBox = _GroupBoxWpic;
				if (groupBox != null)
				{
					groupBox.DragDrop -= value2;
					groupBox.DragEnter -= value3;
				}
				_GroupBoxWpic = value;
				groupBox = _GroupBoxWpic;
				if (groupBox != null)
				{
					groupBox.DragDrop += value2;
					groupBox.DragEnter += value3;
				}
			}
		}

		internal virtual PictureBox PictureBox5
		{
			get
			{
				return _PictureBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Three handlers are wired here; all three are removed from the old picture box
				// before any is added to the new one, so a replaced control keeps none of them.
				EventHandler value2 = this.PictureBox5_Click;
				DragEventHandler value3 = this.PictureBox5_DragDrop;
				DragEventHandler value4 = this.PictureBox5_DragEnter;
				PictureBox pictureBox = _PictureBox5;
				if (pictureBox != null)
				{
					pictureBox.Click -= value2;
					pictureBox.DragDrop -= value3;
					pictureBox.DragEnter -= value4;
				}
				_PictureBox5 = value;
				pictureBox = _PictureBox5;
				if (pictureBox != null)
				{
					pictureBox.Click += value2;
					pictureBox.DragDrop += value3;
					pictureBox.DragEnter += value4;
				}
			}
		}

		internal virtual Button Button20
		{
			get
			{
				return _Button20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Button20_Click_1;
				Button button = _Button20;
				if (button != null)
				{
					button.Click -= value2;
				}
				_Button20 = value;
				button = _Button20;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		/// <summary>
		/// Despite its name this property holds a ToolStripSeparator, and no events are wired, as
		/// with ToolStripMenuItem6.
		/// </summary>
		internal virtual ToolStripSeparator ToolStripMenuItem5
		{
			get
			{
				return _ToolStripMenuItem5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem5 = value;
			}
		}

		internal virtual ToolStripMenuItem 加文字水印ToolStripMenuItem
		{
			get
			{
				return _加文字水印ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.加文字水印ToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _加文字水印ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_加文字水印ToolStripMenuItem = value;
				toolStripMenuItem = _加文字水印ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem 加图片水印ToolStripMenuItem
		{
			get
			{
				return _加图片水印ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.加图片水印ToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _加图片水印ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_加图片水印ToolStripMenuItem = value;
				toolStripMenuItem = _加图片水印ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ColorDialog ColorDialog1
		{
			get
			{
				return _ColorDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColorDialog1 = value;
			}
		}

		internal virtual TextBox TextBoxnOpacity
		{
			get
			{
				return _TextBoxnOpacity;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Label29_MouseHover is shared by TextBoxnOpacity, Label28, TextBoxnOpacitypic and
				// Label29, so all four opacity controls show the same hover behaviour.
				EventHandler value2 = this.Label29_MouseHover;
				TextBox textBox = _TextBoxnOpacity;
				if (textBox != null)
				{
					textBox.MouseHover -= value2;
				}
				_TextBoxnOpacity = value;
				textBox = _TextBoxnOpacity;
				if (textBox != null)
				{
					textBox.MouseHover += value2;
				}
			}
		}

		internal virtual Label Label28
		{
			get
			{
				return _Label28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Label29_MouseHover;
				Label label = _Label28;
				if (label != null)
				{
					label.MouseHover -= value2;
				}
				_Label28 = value;
				label = _Label28;
				if (label != null)
				{
					label.MouseHover += value2;
				}
			}
		}

		internal virtual TextBox TextBoxRatiopic
		{
			get
			{
				return _TextBoxRatiopic;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxRatiopic = value;
			}
		}

		internal virtual TextBox TextBoxnOpacitypic
		{
			get
			{
				return _TextBoxnOpacitypic;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Label29_MouseHover;
				TextBox textBox = _TextBoxnOpacitypic;
				if (textBox != null)
				{
					textBox.MouseHover -= value2;
				}
				_TextBoxnOpacitypic = value;
				textBox = _TextBoxnOpacitypic;
				if (textBox != null)
				{
					textBox.MouseHover += value2;
				}
			}
		}

		internal virtual Label Label32
		{
			get
			{
				return _Label32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label32 = value;
			}
		}

		internal virtual Label Label29
		{
			get
			{
				return _Label29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.Label29_MouseHover;
				Label label = _Label29;
				if (label != null)
				{
					label.MouseHover -= value2;
				}
				_Label29 = value;
				label = _Label29;
				if (label != null)
				{
					label.MouseHover += value2;
				}
			}
		}

		internal virtual TextBox TextBoxposiy
		{
			get
			{
				return _TextBoxposiy;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// TextBoxposiy, TextBoxposix, Label33 and Label34 all wire
				// TextBoxposix_MouseHover, so the x and y position controls share one hover
				// handler.
				EventHandler value2 = this.TextBoxposix_MouseHover;
				TextBox textBox = _TextBoxposiy;
				if (textBox != null)
				{
					textBox.MouseHover -= value2;
				}
				_TextBoxposiy = value;
				textBox = _TextBoxposiy;
				if (textBox != null)
				{
					textBox.MouseHover += value2;
				}
			}
		}

		internal virtual TextBox TextBoxposix
		{
			get
			{
				return _TextBoxposix;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.TextBoxposix_MouseHover;
				TextBox textBox = _TextBoxposix;
				if (textBox != null)
				{
					textBox.MouseHover -= value2;
				}
				_TextBoxposix = value;
				textBox = _TextBoxposix;
				if (textBox != null)
				{
					textBox.MouseHover += value2;
				}
			}
		}

		internal virtual Label Label34
		{
			get
			{
				return _Label34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.TextBoxposix_MouseHover;
				Label label = _Label34;
				if (label != null)
				{
					label.MouseHover -= value2;
				}
				_Label34 = value;
				label = _Label34;
				if (label != null)
				{
					label.MouseHover += value2;
				}
			}
		}

		internal virtual Label Label33
		{
			get
			{
				return _Label33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.TextBoxposix_MouseHover;
				Label label = _Label33;
				if (label != null)
				{
					label.MouseHover -= value2;
				}
				_Label33 = value;
				label = _Label33;
				if (label != null)
				{
					label.MouseHover += value2;
				}
			}
		}

		internal virtual ComboBox ComboBox1
		{
			get
			{
				return _ComboBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.ComboBox11_MouseHover;
				ComboBox comboBox = _ComboBox1;
				if (comboBox != null)
				{
					comboBox.MouseHover -= value2;
				}
				_ComboBox1 = value;
				comboBox = _ComboBox1;
				if (comboBox != null)
				{
					comboBox.MouseHover += value2;
				}
			}
		}

		internal virtual Label Label35
		{
			get
			{
				return _Label35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.ComboBox11_MouseHover;
				Label label = _Label35;
				if (label != null)
				{
					label.MouseHover -= value2;
				}
				_Label35 = value;
				label = _Label35;
				if (label != null)
				{
					label.MouseHover += value2;
				}
			}
		}

		internal virtual ImageList ImageList1
		{
			get
			{
				return _ImageList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ImageList1 = value;
			}
		}

		internal virtual ToolStripMenuItem 浏览添加文件ToolStripMenuItem1
		{
			get
			{
				return _浏览添加文件ToolStripMenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The property name ends in 1, but the handler it wires,
				// 浏览添加文件ToolStripMenuItem_Click, has no suffix.
				EventHandler value2 = this.浏览添加文件ToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _浏览添加文件ToolStripMenuItem1;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_浏览添加文件ToolStripMenuItem1 = value;
				toolStripMenuItem = _浏览添加文件ToolStripMenuItem1;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual CheckBox CheckWaterT
		{
			get
			{
				return _CheckWaterT;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// CheckWaterT and CheckWaterP each wire their own CheckedChanged handler, so
				// ticking or clearing either box runs code for that watermark kind only.
				EventHandler value2 = this.CheckWaterT_CheckedChanged;
				CheckBox checkBox = _CheckWaterT;
				if (checkBox != null)
				{
					checkBox.CheckedChanged -= value2;
				}
				_CheckWaterT = value;
				checkBox = _CheckWaterT;
				if (checkBox != null)
				{
					checkBox.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox CheckWaterP
		{
			get
			{
				return _CheckWaterP;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.CheckWaterP_CheckedChanged;
				CheckBox checkBox = _CheckWaterP;
				if (checkBox != null)
				{
					checkBox.CheckedChanged -= value2;
				}
				_CheckWaterP = value;
				checkBox = _CheckWaterP;
				if (checkBox != null)
				{
					checkBox.CheckedChanged += value2;
				}
			}
		}

		internal virtual Button ButtonWWW
		{
			get
			{
				return _ButtonWWW;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.ButtonWWW_Click;
				Button button = _ButtonWWW;
				if (button != null)
				{
					button.Click -= value2;
				}
				_ButtonWWW = value;
				button = _ButtonWWW;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual ToolStripSeparator ToolStripMenuItem6
		{
			get
			{
				return _ToolStripMenuItem6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem6 = value;
			}
		}

		internal virtual ToolStripMenuItem 访问官网wwwtorsariacomToolStripMenuItem
		{
			get
			{
				return _访问官网wwwtorsariacomToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.访问官网wwwtorsariacomToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _访问官网wwwtorsariacomToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_访问官网wwwtorsariacomToolStripMenuItem = value;
				toolStripMenuItem = _访问官网wwwtorsariacomToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		internal virtual ToolStripMenuItem 查看生成过程日志ToolStripMenuItem
		{
			get
			{
				return _查看生成过程日志ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = this.查看生成过程日志ToolStripMenuItem_Click;
				ToolStripMenuItem toolStripMenuItem = _查看生成过程日志ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click -= value2;
				}
				_查看生成过程日志ToolStripMenuItem = value;
				toolStripMenuItem = _查看生成过程日志ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					toolStripMenuItem.Click += value2;
				}
			}
		}

		private void Form2_Resize(object sender, EventArgs e)
		{
			// While firstopenflag is set, size changes are not stored; only resizes after it has
			// been cleared reach fwidth and fheight in section sec1.
			if (!firstopenflag)
			{
				Module1.WriteStrINI("sec1", "fwidth", Conversions.ToString(Width), Module1.inifile);
				Module1.WriteStrINI("sec1", "fheight", Conversions.ToString(Height), Module1.inifile);
			}
			// The progress bar gets whatever width exceeds 480 pixels: an 800-pixel form gives a
			// 320-pixel bar. At 480 or less the bar keeps its last width, and the > 480 test means
			// the checked subtraction can never go negative.
			if (Width > 480)
			{
				ToolStripProgressBar1.Width = checked(Width - 480);
			}
			// Label27 is placed 185 pixels left of and 80 above the form's middle, so an 800 × 600
			// form puts it at (215, 220). Math.Round rounds halves to even, so a width of 801
			// gives 400.5 − 185 = 215.5 and an x of 216. A form narrower than 370 pixels gives a
			// negative x.
			Label27.Location = checked(new Point((int)Math.Round(Width / 2.0 - 185.0), (int)Math.Round(Height / 2.0 - 80.0)));
		}

		private void Button15_Click(object sender, EventArgs e)
		{
			// udiskflag chooses whether Uencry or Pencry turns TextBox6's text into the expected
			// code. The code passes when that string appears anywhere in TextBox7's text, compared
			// case-sensitively: InStr with Binary returns a 1-based position, or 0 when the string
			// is absent.
			if (udiskflag)
			{
				string text = Uencry(TextBox6.Text);
				if (Strings.InStr(TextBox7.Text, text, CompareMethod.Binary) > 0)
				{
					Button15.Text = "注册成功!";
					Button15.Enabled = false;
					// rflag records success for the running session only; the INI writes below
					// make it persist, and Label23 and GroupBox5 are hidden at once.
					rflag = true;
					Label23.Visible = false;
					GroupBox5.Visible = false;
					Module1.WriteStrINI("sec3", "ure1", TextBox7.Text, Module1.inifile);
					// The entered code is stored in clear under ure1, and DES-encrypted with three
					// different key pairs under uflh1, ufag1 and ufbo1.
					Module1.WriteStrINI("sec3", "uflh1", Module1.EncryptDes(TextBox7.Text, "g9fs4456", "696ss548"), Module1.inifile);
					Module1.WriteStrINI("sec3", "ufag1", Module1.EncryptDes(TextBox7.Text, "g9fs2296", "98ww2148"), Module1.inifile);
					Module1.WriteStrINI("sec3", "ufbo1", Module1.EncryptDes(TextBox7.Text, "ev5aasfe", "85rr1048"), Module1.inifile);
				}
				else
				{
					// On a mismatch nothing is written and rflag keeps whatever value it had.
					MessageBox.Show("\r\n注册码错误，注意区分大小写哦！\r\n", "注册码错误！", MessageBoxButtons.OK);
				}
			}
			else
			{
				string text2 = Pencry(TextBox6.Text);
				if (Strings.InStr(TextBox7.Text, text2, CompareMethod.Binary) > 0)
				{
					Button15.Text = "注册成功!";
					Button15.Enabled = false;
					rflag = true;
					Label23.Visible = false;
					GroupBox5.Visible = false;
					Module1.WriteStrINI("sec3", "pre1", TextBox7.Text, Module1.inifile);
					// This branch also stores Module1.pcMemoryB, a flag of 1, a value derived from
					// pcMemoryB, and an encrypted copy of both the code and pcMemoryB.
					Module1.WriteStrINI("sec3", "pmb1", Conversions.ToString(Module1.pcMemoryB), Module1.inifile);
					Module1.WriteStrINI("sec3", "pflg1", Conversions.ToString(1), Module1.inifile);
					// pma1 is pcMemoryB × 6 + 109582, computed in checked long arithmetic: a
					// pcMemoryB of 1000 gives 6000 + 109582 = 115582, and a result beyond Int64
					// throws OverflowException instead of wrapping.
					Module1.WriteStrINI("sec3", "pma1", Conversions.ToString(checked(unchecked(Module1.pcMemoryB) * 6L + 109582L)), Module1.inifile);
					Module1.WriteStrINI("sec3", "pflh1", Module1.EncryptDes(TextBox7.Text, "g9825556", "69697218"), Module1.inifile);
					Module1.WriteStrINI("sec3", "pfag1", Module1.EncryptDes(TextBox7.Text, "g9ddrf96", "98652148"), Module1.inifile);
					Module1.WriteStrINI("sec3", "pfbo1", Module1.EncryptDes(Conversions.ToString(Module1.pcMemoryB), "ev56asfe", "8533a048"), Module1.inifile);
				}
				else
				{
					MessageBox.Show("\r\n注册码错误，注意区分大小写哦！\r\n", "注册码错误！", MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// Shows a folder picker with the given description and returns SelectedPath whatever
		/// ShowDialog returned, so callers cannot tell a cancelled dialog from a choice by the
		/// result alone. The using block disposes the dialog after the path has been read.
		/// </summary>
		private string SelectFolder(string Describe, bool ShowNewFolder = true)
		{
			using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
			{
				folderBrowserDialog.Description = Describe;
				folderBrowserDialog.ShowNewFolderButton = ShowNewFolder;
				folderBrowserDialog.ShowDialog();
				return folderBrowserDialog.SelectedPath;
			}
		}

		private void Button3_Click(object sender, EventArgs e)
		{
			// ListBox1 and ListBox4 are cleared together so the name and folder lists stay
			// aligned; ListBox3 is emptied with them.
			ListBox1.Items.Clear();
			ListBox3.Items.Clear();
			ListBox4.Items.Clear();
			Label24.Text = "文档列表";
			// ListBox1 was just cleared, so this test always passes and Label27 is shown again.
			if (ListBox1.Items.Count == 0)
			{
				Label27.Visible = true;
			}
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			// Removes one selected entry per pass until ListBox1 has no selection left, so a
			// multi-selection is removed in full. The folder removed is whatever ListBox4 has
			// selected, which depends on ListBox1_SelectedIndexChanged having mirrored the index.
			while (ListBox1.SelectedItem != null)
			{
				ListBox4.Items.Remove(ListBox4.SelectedItem);
				ListBox1.Items.Remove(ListBox1.SelectedItem);
			}
			// The count shown is the one left after removal; when no entry remains, Label27
			// reappears.
			Label24.Text = "文档列表  文档数量：" + Conversions.ToString(ListBox1.Items.Count);
			if (ListBox1.Items.Count == 0)
			{
				Label27.Visible = true;
			}
		}

		private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Mirrors the selected file's index onto the folder list, so ListBox4.SelectedItem
			// names that file's folder. An index of −1 (no selection) clears ListBox4's selection
			// too. While the counts differ the lists are out of step, and the index is not copied,
			// which also avoids setting an index ListBox4 does not have.
			if (ListBox1.Items.Count == ListBox4.Items.Count)
			{
				ListBox4.SelectedIndex = ListBox1.SelectedIndex;
			}
		}

		private void Button7_Click(object sender, EventArgs e)
		{
			int num = 0;
			// Adds Word files picked in a multi-select dialog to both lists, but only while
			// CheckBox1 is checked; otherwise the dialog still opens and nothing is added.
			OpenFileDialog1.Filter = "word (*.doc;*.docx)|*.doc;*.docx";
			// Clearing FileName keeps the previous pick from being preselected in the dialog.
			OpenFileDialog1.FileName = "";
			OpenFileDialog1.Multiselect = true;
			OpenFileDialog1.ShowDialog();
			// A cancelled dialog leaves FileNames empty, so nothing is added and the count below
			// is simply refreshed.
			if (OpenFileDialog1.FileNames.Length > 0 && CheckBox1.Checked)
			{
				string[] fileNames = OpenFileDialog1.FileNames;
				foreach (string text in fileNames)
				{
					// A path is kept when its last five characters, lower-cased, contain "doc"
					// ("a.DOCX" gives ".docx"), and when the first three characters of the bare
					// file name contain no "~$".
					if (Strings.InStr(Strings.LCase(Strings.Right(text, 5)), "doc", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(text, checked(Strings.InStrRev(text, "\\") + 1)), 1, 3), "~$", CompareMethod.Binary) == 0)
					{
						// C:\docs\a.docx splits into the folder C:\docs\, with the trailing
						// backslash kept, and the name a.docx. A path without a backslash gives an
						// empty folder and the whole text as the name.
						string folder = Strings.Left(text, Strings.InStrRev(text, "\\"));
						string name = Strings.Mid(text, checked(Strings.InStrRev(text, "\\") + 1));
						ListBox1.Items.Add(name);
						ListBox4.Items.Add(folder);
						// Fpath is filled from index 0 on every click, whatever the lists already
						// hold.
						Fpath[num] = folder;
						num = checked(num + 1);
					}
				}
			}
			Label24.Text = "文档列表  文档数量：" + Conversions.ToString(ListBox1.Items.Count);
			// The limit counts all entries, not only this click's; past 500, both lists are
			// emptied entirely, including entries from earlier clicks.
			if (ListBox1.Items.Count > 500)
			{
				Interaction.MsgBox("文档数不能大于500，如需更多数量，请联系客服！");
				ListBox1.Items.Clear();
				ListBox4.Items.Clear();
			}
			else if (ListBox1.Items.Count > 0)
			{
				Label27.Visible = false;
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Kills every running process named EXCEL, WINWORD, POWERPNT or ACROBAT in any letter
			// case, because the name is upper-cased before the binary comparison. Process.Kill
			// throws when a process has already exited or cannot be ended; nothing here catches
			// that, so such an error ends the loop early and the remaining processes are not
			// checked.
			foreach (Process process in Process.GetProcesses())
			{
				if (Operators.CompareString(process.ProcessName.ToUpper(), "EXCEL", TextCompare: false) == 0)
				{
					process.Kill();
				}
				if (Operators.CompareString(process.ProcessName.ToUpper(), "WINWORD", TextCompare: false) == 0)
				{
					process.Kill();
				}
				if (Operators.CompareString(process.ProcessName.ToUpper(), "POWERPNT", TextCompare: false) == 0)
				{
					process.Kill();
				}
				if (Operators.CompareString(process.ProcessName.ToUpper(), "ACROBAT", TextCompare: false) == 0)
				{
					process.Kill();
				}
			}
		}
	}
}
