/*
 * Keeps this dialog's options in section "sec1" of the INI file named by Module1.inifile.
 * about_Load reads each key through Module1.GetStrFromINI and sets the controls. The event
 * handlers, wired by the property setters in InitializeComponent, write the values back through
 * Module1.WriteStrINI. The option buttons also set the shared Module1.DOCapplication string.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace 双层PDFmaker
{
	[DesignerGenerated()]
	public partial class about : Form
	{
		public about()
		{
			this.Load += this.about_Load;
			this.InitializeComponent();
		}

		private void about_Load(object sender, EventArgs e)
		{
			// The compare is binary, so only exactly "True" checks the box. Setting Checked here
			// fires CheckedChanged, so even a missing key is written back as "False".
			if (Operators.CompareString(Module1.GetStrFromINI("sec1", "Ocrflag", "", Module1.inifile), "True", false) == 0)
			{
				this.CheckOcrflag.Checked = true;
			}
			else
			{
				this.CheckOcrflag.Checked = false;
			}
			if (Operators.CompareString(Module1.GetStrFromINI("sec1", "showDC", "", Module1.inifile), "True", false) == 0)
			{
				this.CheckshowDC.Checked = true;
			}
			else
			{
				this.CheckshowDC.Checked = false;
			}
			if (Operators.CompareString(Module1.GetStrFromINI("sec1", "resolution0", "", Module1.inifile), "", false) != 0)
			{
				// Val reads the leading number, so "300dpi" gives 300. Setting Value does not save
				// anything, because saving happens only on Leave.
				this.NumericUpDown13.Value = new decimal(Conversion.Val(Module1.GetStrFromINI("sec1", "resolution0", "", Module1.inifile)));
			}
			else
			{
				// A missing key yields 200, not the designer's 150.
				this.NumericUpDown13.Value = new decimal(200L);
			}
			if (Operators.CompareString(Module1.GetStrFromINI("sec1", "imageF", "", Module1.inifile), "", false) != 0)
			{
				// The value is an index into PNG, TIFF and JPEG, rounded and then cast with
				// overflow checking, so "1" selects TIFF.
				this.ComboBox1.SelectedIndex = checked((int)Math.Round(Conversion.Val(Module1.GetStrFromINI("sec1", "imageF", "", Module1.inifile))));
			}
			else
			{
				this.ComboBox1.SelectedIndex = 2;
			}

			// Any other value leaves the designer default checked, and DOCapplication is not
			// touched on load.
			if (Operators.CompareString(Module1.GetStrFromINI("sec1", "WPSMode", "", Module1.inifile), "True", false) == 0)
			{
				this.RadioWPS.Checked = true;
			}

		}

		private void Button25_Click(object sender, EventArgs e)
		{
			// Hiding keeps this instance and its control values for the next time it is shown.
			this.Hide();
		}

		private void CheckOcrflag_CheckedChanged(object sender, EventArgs e)
		{
			Module1.WriteStrINI("sec1", "Ocrflag", Conversions.ToString(this.CheckOcrflag.Checked), Module1.inifile);
		}

		private void CheckOcrflag_Click(object sender, EventArgs e)
		{
			if (this.CheckOcrflag.Checked && !File.Exists("C:\\Program Files (x86)\\Adobe\\Acrobat DC\\Acrobat\\plug_ins\\ABPlugin.api"))
			{
				RegistryKey registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\windows\\CurrentVersion\\App Paths\\Acrobat.exe", false);
				try
				{
					string acrobatPath = Conversions.ToString(registryKey.GetValue(string.Empty));
					// For "C:\A\B\x.exe", InStrRev returns 7 and Mid takes 6 characters, giving
					// "C:\A\B\plug_ins".
					string pluginFolder = Strings.Mid(acrobatPath, 1, checked(Strings.InStrRev(acrobatPath, "\\", -1, CompareMethod.Binary) - 1)) + "\\plug_ins";
					if (MessageBox.Show("\r\n请将ABPlugin.api拷贝到Acrobat的插件文件夹:\r\n" + pluginFolder, "小精灵提示！", MessageBoxButtons.OK) == DialogResult.OK && Directory.Exists(pluginFolder))
					{
						Interaction.Shell("explorer.exe \"" + pluginFolder + "\"", AppWinStyle.NormalFocus, false, -1);
					}
				}
				catch (Exception ex)
				{
					// If the registry key is absent, the exception from the null key ends up here,
					// and no message is shown.
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				if (registryKey != null)
				{
					registryKey.Close();
				}
			}
		}

		private void CheckshowDC_CheckedChanged(object sender, EventArgs e)
		{
			Module1.WriteStrINI("sec1", "showDC", Conversions.ToString(this.CheckshowDC.Checked), Module1.inifile);
		}

		private void ButtonWWW_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.torsaria.example/PDFmaker.html");
		}

		private void NumericUpDown13_Leave(object sender, EventArgs e)
		{
			Module1.WriteStrINI("sec1", "resolution0", Conversions.ToString(this.NumericUpDown13.Value), Module1.inifile);
		}

		private void ComboBox1_Leave(object sender, EventArgs e)
		{
			Module1.WriteStrINI("sec1", "imageF", Conversions.ToString(this.ComboBox1.SelectedIndex), Module1.inifile);
		}

		private void RadioOffice_Click(object sender, EventArgs e)
		{
			// Both option buttons share this handler, and the result depends only on whether
			// RadioWPS is checked.
			Module1.WriteStrINI("sec1", "WPSMode", Conversions.ToString(this.RadioWPS.Checked), Module1.inifile);
			if (this.RadioWPS.Checked)
			{
				Module1.DOCapplication = "KWPS.Application";
			}
			else
			{
				Module1.DOCapplication = "Word.Application";
			}
		}

	}
}
