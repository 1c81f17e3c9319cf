/*
 * Covers Module1's helpers and the secondary windows. These are reading and writing the INI file,
 * collecting word files from a folder tree, the default form instances under MyProject.Forms, the
 * progress window Form3, the about window and the picture tools of Form1. The about window is
 * checked in both directions: settings written to the INI file beforehand appear in its controls,
 * and changes in its controls are written back at once or when a control is left. The picture
 * tests build small bitmaps whose pixel values make each expected number easy to work out by hand.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using 双层PDFmaker.My;

namespace 双层PDFmaker.Tests
{
    /// <summary>Module1's INI and file rules, the default instances, the about window and Form1.</summary>
    public class SettingsAndToolsTests : TestBase
    {
        [Test]
        public void IniFileKeepsSectionsAndKeysApart()
        {
            string ini = Module1.inifile;
            // Before anything is written, the INI file does not exist, and the default value is
            // returned.
            Assert.AreEqual("none", Module1.GetStrFromINI("sec1", "Ocrflag", "none", ini), "missing file");
            Module1.WriteStrINI("sec1", "Ocrflag", "True", ini);
            Module1.WriteStrINI("sec3", "Ocrflag", "other", ini);
            Module1.WriteStrINI("sec1", "fwidth", "800", ini);
            Module1.WriteStrINI("sec1", "Ocrflag", "False", ini);
            Assert.AreEqual("False", Module1.GetStrFromINI("sec1", "Ocrflag", "", ini), "overwritten");
            Assert.AreEqual("other", Module1.GetStrFromINI("sec3", "Ocrflag", "", ini), "other section");
            Assert.AreEqual("800", Module1.GetStrFromINI("sec1", "fwidth", "", ini), "other key kept");
            Assert.AreEqual("none", Module1.GetStrFromINI("sec1", "fheight", "none", ini), "missing key");
            Assert.AreEqual("none", Module1.GetStrFromINI("sec2", "fwidth", "none", ini), "missing section");
            // The same key appears in two sections, and overwriting replaces a line instead of
            // adding one, so exactly two "Ocrflag=" lines remain.
            Assert.AreEqual(2, File.ReadAllLines(ini).Count(l => l.StartsWith("Ocrflag=")));
        }

        [Test]
        public void GetAllFilesCollectsWordFilesInAllSubfolders()
        {
            MakeFile("tree/a.doc");
            MakeFile("tree/b.pdf");
            MakeFile("tree/sub/c.docx");
            MakeFile("tree/sub/deeper/d.DOCX");
            MakeFile("tree/sub/notes.txt");
            // The "doc" filter matches .doc, .docx and upper-case .DOCX at any depth, and it skips
            // pdf and txt files. Matches go into ListBox5 of the default Form2.
            Module1.GetAllFiles(Path.Combine(Work, "tree"), "doc");
            // Paths are made relative to Work and sorted, because the order of a directory walk is
            // not fixed.
            string[] found = MyProject.Forms.Form2.ListBox5.Items.Cast<string>().Select(p => p.Substring(Work.Length + 1)).OrderBy(p => p).ToArray();
            CollectionAssert.AreEqual(new[] { "tree/a.doc", "tree/sub/c.docx", "tree/sub/deeper/d.DOCX" }, found);
            // The default Form2 is disposed so that the list filled here does not carry over into
            // later uses.
            MyProject.Forms.Form2.Dispose();
        }

        [Test]
        public void DisposedDefaultInstanceIsReplaced()
        {
            Form3 first = MyProject.Forms.Form3;
            Assert.AreSame(first, MyProject.Forms.Form3);
            first.Show();
            // Closing a form that was shown without a dialog disposes it, so the next read of
            // MyProject.Forms.Form3 must create a fresh instance.
            first.Close();
            Form3 second = MyProject.Forms.Form3;
            Assert.AreNotSame(first, second);
            second.Show();
            Assert.IsTrue(second.Visible);
        }

        [Test]
        public void ProgressWindowClosesWhenTheRunIsFinished()
        {
            Module1.finishflag = false;
            Form3 progress = MyProject.Forms.Form3;
            progress.Show();
            // For 1.3 s with finishflag false, the progress window stays open.
            Pump(1300);
            Assert.IsFalse(progress.IsDisposed, "still running");
            Module1.finishflag = true;
            // Once finishflag is set, the window must dispose itself within 10 s of pumped
            // messages.
            Pump(10000, () => progress.IsDisposed);
            Assert.IsTrue(progress.IsDisposed);
        }

        [Test]
        public void AboutWindowRestoresItsSettings()
        {
            Module1.WriteStrINI("sec1", "Ocrflag", "True", Module1.inifile);
            Module1.WriteStrINI("sec1", "showDC", "True", Module1.inifile);
            Module1.WriteStrINI("sec1", "resolution0", "300", Module1.inifile);
            // imageF "0" selects the PNG entry in ComboBox1.
            Module1.WriteStrINI("sec1", "imageF", "0", Module1.inifile);
            Module1.WriteStrINI("sec1", "WPSMode", "True", Module1.inifile);
            StartMain().ToolStripSplitButton1.PerformButtonClick();
            about about = MyProject.Forms.about;
            Assert.IsTrue(about.Visible);
            Assert.IsTrue(about.CheckOcrflag.Checked);
            Assert.IsTrue(about.CheckshowDC.Checked);
            Assert.AreEqual(300m, about.NumericUpDown13.Value);
            Assert.AreEqual("PNG", about.ComboBox1.SelectedItem);
            Assert.IsTrue(about.RadioWPS.Checked);
        }

        [Test]
        public void AboutWindowSavesEachSetting()
        {
            about about = MyProject.Forms.about;
            about.Show();
            // With no INI file, the about window shows 200 and JPEG.
            Assert.AreEqual(200m, about.NumericUpDown13.Value, "default resolution");
            Assert.AreEqual("JPEG", about.ComboBox1.SelectedItem, "default format");
            about.CheckOcrflag.Checked = true;
            about.CheckshowDC.Checked = true;
            about.NumericUpDown13.Value = 120;
            // The resolution and format are saved when their controls are left, so OnLeave is
            // raised after each change.
            Raise(about.NumericUpDown13, "OnLeave", EventArgs.Empty);
            about.ComboBox1.SelectedIndex = 1;
            Raise(about.ComboBox1, "OnLeave", EventArgs.Empty);
            about.RadioWPS.PerformClick();
            string ini = Module1.inifile;
            Assert.AreEqual("True", Module1.GetStrFromINI("sec1", "Ocrflag", "", ini));
            Assert.AreEqual("True", Module1.GetStrFromINI("sec1", "showDC", "", ini));
            Assert.AreEqual("120", Module1.GetStrFromINI("sec1", "resolution0", "", ini));
            Assert.AreEqual("1", Module1.GetStrFromINI("sec1", "imageF", "", ini));
            Assert.AreEqual("True", Module1.GetStrFromINI("sec1", "WPSMode", "", ini));
            // Choosing WPS saves WPSMode and also changes the ProgID used for documents. Choosing
            // Office reverts both.
            Assert.AreEqual("KWPS.Application", Module1.DOCapplication);
            about.RadioOffice.PerformClick();
            Assert.AreEqual("False", Module1.GetStrFromINI("sec1", "WPSMode", "", ini));
            Assert.AreEqual("Word.Application", Module1.DOCapplication, "back to Office");
        }

        [Test]
        public void AboutWindowClosesAndOpensTheWebSite()
        {
            about about = MyProject.Forms.about;
            about.Show();
            about.ButtonWWW.PerformClick();
            // The about window's own web-site button opens an address that is found in the stub
            // log by its host name.
            StringAssert.Contains("browser http://www.torsaria.example/PDFmaker.html", WaitForStubLog("torsaria"));
            about.Button25.PerformClick();
            Assert.IsFalse(about.Visible);
        }

        [Test]
        public void PageSetupAndPrintPreviewOpenTheirDialogs()
        {
            Form1 tools = MyProject.Forms.Form1;
            tools.Show();
            foreach (Button button in new[] { tools.Button1, tools.Button2, tools.Button3 })
            {
                string opened = null;
                WhenDialog(dialog =>
                {
                    // A message box is told apart by its form type, so a button that shows an
                    // error instead of its dialog records the message text.
                    opened = dialog.GetType().Name == "MessageBoxForm" ? "message: " + Field<string>(dialog, "msgbox_text") : dialog.GetType().Name;
                    dialog.DialogResult = DialogResult.Cancel;
                    dialog.Close();
                });
                button.PerformClick();
                // Each of the three buttons must open a real dialog, which the hook cancels and
                // closes.
                Assert.That(opened, Does.Not.StartWith("message"), button.Name);
            }
        }

        [Test]
        public void PictureToolsReadPixelsSizeAndWhiteShare()
        {
            using (Bitmap picture = new Bitmap(4, 3))
            {
                for (int x = 0; x < 4; x++)
                {
                    for (int y = 0; y < 3; y++)
                    {
                        // The left two columns are white and the right two are (10, 20, 30), so 6
                        // of the 12 pixels are white.
                        picture.SetPixel(x, y, x < 2 ? Color.White : Color.FromArgb(10, 20, 30));
                    }
                }
                picture.Save(Path.Combine(Work, "pic.png"));
            }
            Form1 tools = MyProject.Forms.Form1;
            tools.Show();
            // Before any picture is loaded, a click on the box or on calculate reads nothing.
            Raise(tools.PictureBox1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 1, 0));
            tools.Button7.PerformClick();
            Assert.AreEqual("", tools.TextBox1.Text + tools.TextBox3.Text);
            ChooseFiles(Work, "pic.png");
            tools.Button5.PerformClick();
            Raise(tools.PictureBox1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 1, 0));
            // After Button5 loads the picture, a click at (3, 1) falls in a coloured column and
            // shows its red, green and blue.
            Assert.AreEqual(new[] { "10", "20", "30" }, new[] { tools.TextBox1.Text, tools.TextBox2.Text, tools.TextBox3.Text });
            Raise(tools.PictureBox1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 4, 3, 0));
            // (4, 3) lies just past the last column (3) and row (2), so the text boxes keep their
            // earlier values.
            Assert.AreEqual("10", tools.TextBox1.Text, "a click beside the 4x3 picture reads nothing");
            ChooseFiles(Work, "pic.png");
            tools.Button6.PerformClick();
            // Button6 reports the height in TextBox1 and the width in TextBox2, so the 4 by 3
            // picture gives 3 and 4.
            Assert.AreEqual(new[] { "3", "4" }, new[] { tools.TextBox1.Text, tools.TextBox2.Text }, "height, width");
            tools.Button7.PerformClick();
            // The white share is 6 / 12 = 0.5.
            Assert.AreEqual("0.5", tools.TextBox3.Text);
        }

        [Test]
        public void GaussianBlurSpreadsAPixelByTheKernel()
        {
            Form1 tools = MyProject.Forms.Form1;
            tools.Show();
            tools.Button8.PerformClick();
            // With no picture in PictureBox1, Button8 leaves PictureBox2 empty.
            Assert.IsNull(tools.PictureBox2.Image, "nothing to blur yet");
            Bitmap picture = new Bitmap(5, 5);
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.Black);
            }
            picture.SetPixel(2, 2, Color.White);
            tools.PictureBox1.Image = picture;
            tools.NumericUpDown1.Value = 1;
            tools.Button8.PerformClick();
            Bitmap blurred = (Bitmap)tools.PictureBox2.Image;
            // Radius 1, sigma 0.5: weights 637 (centre), 86 (side), 12 (corner) of their total 1029.
            Assert.AreEqual(158, blurred.GetPixel(2, 2).R);
            // (1, 2) has the white pixel as a side neighbour: 255 × 86 / 1029 ≈ 21.3, which gives
            // 21.
            Assert.AreEqual(21, blurred.GetPixel(1, 2).G);
            // (3, 3) has the white pixel as a corner neighbour: 255 × 12 / 1029 ≈ 2.97, which
            // gives 3.
            Assert.AreEqual(3, blurred.GetPixel(3, 3).B);
            // (0, 0) is two steps from the white pixel, outside the radius-1 kernel, so it stays
            // black.
            Assert.AreEqual(0, blurred.GetPixel(0, 0).R);
            // At the default radius 5 a flat colour keeps its colour and opacity.
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.FromArgb(200, 100, 50));
            }
            tools.NumericUpDown1.Value = 5;
            tools.Button8.PerformClick();
            // Because the weights are normalised by their total, a uniform area keeps its exact
            // colour, including at (1, 2) near the edge.
            Assert.AreEqual(Color.FromArgb(200, 100, 50), ((Bitmap)tools.PictureBox2.Image).GetPixel(1, 2));
        }
    }
}
