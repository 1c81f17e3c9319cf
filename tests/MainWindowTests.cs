/*
 * Drives the main window, Form2, the way a user would: it clicks its buttons and menu items, drops
 * files on its list, raises its events and then checks the controls, the INI file and the stub
 * log. StartMain from TestBase opens the window, after the test has optionally written settings
 * for it to read. The document list is kept as two parallel list boxes: ListBox1 holds the file
 * names and ListBox4 holds their folders at the same index. Dialogs are answered in advance
 * through ChooseFiles, ChooseFolder, WhenDialog and CatchMessage, which must be set up before the
 * click that opens them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using 双层PDFmaker.My;

namespace 双层PDFmaker.Tests
{
    /// <summary>The main window: start-up, the document list and its menu, panels and hints.</summary>
    public class MainWindowTests : TestBase
    {
        [Test]
        public void StartRestoresTheSavedSettings()
        {
            // Every saved switch is set to "True" before the window starts, so a single assert can
            // prove that each one was read back.
            string ini = Module1.inifile;
            foreach (string key in new[] { "Ocrflag", "WaterT", "WaterP", "Fullscreen", "WPSMode" })
            {
                Module1.WriteStrINI("sec1", key, "True", ini);
            }
            Module1.WriteStrINI("sec1", "ComboBox10_SelectedIndex", "2", ini);
            Module1.WriteStrINI("sec1", "fwidth", "760", ini);
            Module1.WriteStrINI("sec1", "fheight", "520", ini);
            // With formatdoc off, CheckBox1 must start unchecked, which is the reverse of its
            // default shown in the next test.
            MySettingsProperty.Settings.formatdoc = false;
            Form2 main = StartMain();
            Assert.IsTrue(main.CheckOcrflag.Checked && main.CheckWaterT.Checked && main.CheckWaterP.Checked && main.CheckBoxFullscreen.Checked);
            Assert.AreEqual(2, main.ComboBox10.SelectedIndex);
            Assert.AreEqual(new Size(760, 520), main.Size);
            Assert.IsFalse(main.CheckBox1.Checked);
            // WPSMode "True" sets the document application's ProgID at start-up, not only when the
            // about window is used.
            Assert.AreEqual("KWPS.Application", Module1.DOCapplication);
            // The index written above must still be "2", so loading ComboBox10 does not trigger
            // its save-on-change handler.
            Assert.AreEqual("2", Module1.GetStrFromINI("sec1", "ComboBox10_SelectedIndex", "", ini), "restoring writes nothing back");
        }

        /// <summary>
        /// With an empty INI file, CheckBox1 defaults to checked, the OCR and watermark switches
        /// default to off, and the ProgID is Word.Application.
        /// </summary>
        [Test]
        public void StartWithNothingSavedCollectsDocuments()
        {
            Form2 main = StartMain();
            Assert.IsTrue(main.CheckBox1.Checked);
            Assert.IsFalse(main.CheckOcrflag.Checked || main.CheckWaterT.Checked);
            Assert.AreEqual("Word.Application", Module1.DOCapplication);
            main.CheckBox1.Checked = false;
            Assert.IsFalse(MySettingsProperty.Settings.formatdoc, "the switch is saved");
            // CheckBox1 also gates the list: a drop while it is unchecked adds nothing.
            Drop(main.ListBox1, MakeFile("a.docx"));
            Assert.AreEqual(0, main.ListBox1.Items.Count, "nothing is collected while it is off");
        }

        [Test]
        public void WindowSizeIsSavedOnlyOnceTheWindowIsUp()
        {
            Form2 main = StartMain();
            main.Width = 750;
            // A resize before the first activation leaves fwidth unwritten, so the sizes set
            // during start-up never overwrite the saved ones.
            Assert.AreEqual("", Module1.GetStrFromINI("sec1", "fwidth", "", Module1.inifile));
            Raise(main, "OnActivated", EventArgs.Empty);
            // After activation every resize is stored, so 780 by 520 is written as the two strings
            // checked below.
            main.Size = new Size(780, 540);
            Assert.AreEqual("780", Module1.GetStrFromINI("sec1", "fwidth", "", Module1.inifile));
            Assert.AreEqual("540", Module1.GetStrFromINI("sec1", "fheight", "", Module1.inifile));
        }

        [Test]
        public void BrowseMenuAddsWordFilesThenPdfs()
        {
            MakeFile("docs/b.pdf");
            MakeFile("docs/a.docx");
            MakeFile("docs/notes.txt");
            Form2 main = StartMain();
            // The chooser lists the pdf first and also offers a text file. The result shows that
            // the text file is dropped and that word files are placed ahead of pdfs.
            ChooseFiles(Path.Combine(Work, "docs"), "b.pdf", "a.docx", "notes.txt");
            main.浏览添加文件ToolStripMenuItem1.PerformClick();
            CollectionAssert.AreEqual(new[] { "a.docx", "b.pdf" }, Listed(main));
            Assert.AreEqual("文档列表  文档数量：2", main.Label24.Text);
            // Label27 is hidden as soon as the list holds documents and reappears once the list is
            // cleared.
            Assert.IsFalse(main.Label27.Visible);
        }

        [Test]
        public void Button7AddsWordFilesOnly()
        {
            MakeFile("docs/a.doc");
            MakeFile("docs/c.pdf");
            Form2 main = StartMain();
            ChooseFiles(Path.Combine(Work, "docs"), "a.doc", "c.pdf");
            main.Button7.PerformClick();
            // Button7 keeps only word files from the same kind of selection that the browse menu
            // would take both from.
            CollectionAssert.AreEqual(new[] { "a.doc" }, Listed(main));
        }

        [Test]
        public void Button11AddsTheWordFilesOfAFolderTree()
        {
            MakeFile("tree/a.doc");
            MakeFile("tree/sub/b.docx");
            MakeFile("tree/sub/c.pdf");
            Form2 main = StartMain();
            // The document dropped first is gone afterwards, so adding a folder tree replaces the
            // list instead of appending to it.
            Drop(main.ListBox1, MakeFile("old.docx"));
            ChooseFolder(Path.Combine(Work, "tree"));
            main.Button11.PerformClick();
            // AreEquivalent is used because the order of a recursive walk is not fixed. b.docx
            // sits in a subfolder, and the pdf beside it is left out.
            CollectionAssert.AreEquivalent(new[] { "a.doc", "b.docx" }, Listed(main));
            Assert.AreEqual("文档列表  文档数量：2", main.Label24.Text);
        }

        [Test]
        public void DroppedFilesAndFoldersAreListed()
        {
            string folder = Path.Combine(Work, "folder");
            MakeFile("folder/f.pdf");
            MakeFile("folder/e.doc");
            MakeFile("folder/sub/deep.docx");
            Form2 main = StartMain();
            // The "~$" file, the text file and the nested deep.docx are all left out. A dropped
            // folder contributes only the word and pdf files directly inside it.
            Drop(main.ListBox1, MakeFile("b.pdf"), MakeFile("a.docx"), MakeFile("~$a.docx"), MakeFile("x.txt"), folder);
            CollectionAssert.AreEqual(new[] { "a.docx", "b.pdf", "e.doc", "f.pdf" }, Listed(main));
            // ListBox4 holds each folder ending in a separator, so plain concatenation with the
            // name gives a path that exists.
            Assert.IsTrue(File.Exists(main.ListBox4.Items[3] + main.ListBox1.Items[3].ToString()), "folder and name join to the file");
        }

        [Test]
        public void MoreThan500DocumentsAreRefused()
        {
            // 501 files is one more than the limit.
            string[] files = Enumerable.Range(0, 501).Select(i => MakeFile("many/" + i + ".pdf")).ToArray();
            Form2 main = StartMain();
            Func<string> message = CatchMessage();
            Drop(main.ListBox1, files);
            // The whole drop is refused rather than trimmed, and nothing is added to either list.
            StringAssert.Contains("文档数不能大于500", message());
            Assert.AreEqual(0, main.ListBox1.Items.Count);
            Assert.AreEqual(0, main.ListBox4.Items.Count, "folders go with the names");
            // The browse menu refuses the same way once its files pass 500.
            Drop(main.ListBox1, files.Skip(1).ToArray());
            // 500 files are accepted by the drop above, so browsing for one more reaches 501. The
            // refusal then empties both lists entirely.
            ChooseFiles(Path.Combine(Work, "many"), "0.pdf");
            message = CatchMessage();
            main.浏览添加文件ToolStripMenuItem1.PerformClick();
            StringAssert.Contains("文档数不能大于500", message());
            Assert.AreEqual(0, main.ListBox1.Items.Count + main.ListBox4.Items.Count, "browsed");
        }

        [Test]
        public void RemoveSelectedAndClearTheList()
        {
            Form2 main = StartMain();
            Drop(main.ListBox1, MakeFile("a.pdf"), MakeFile("b.pdf"), MakeFile("c.pdf"));
            // Removing index 1 must also remove the folder at index 1 of ListBox4, so the two
            // lists stay the same length.
            main.ListBox1.SelectedIndex = 1;
            main.Button2.PerformClick();
            CollectionAssert.AreEqual(new[] { "a.pdf", "c.pdf" }, Listed(main));
            Assert.AreEqual(2, main.ListBox4.Items.Count);
            main.Button3.PerformClick();
            Assert.AreEqual(0, main.ListBox1.Items.Count + main.ListBox4.Items.Count);
            Assert.IsTrue(main.Label27.Visible);
        }

        [Test]
        public void MenuOpensTheFileItsFolderAndTheLogThroughTheShell()
        {
            // The space in the name checks that the path is passed whole to the shell.
            string file = MakeFile("a b.pdf");
            Form2 main = StartMain();
            ChooseFiles(Work, "a b.pdf");
            main.浏览添加文件ToolStripMenuItem1.PerformClick();
            main.ListBox1.SelectedIndex = 0;
            main.打开文件ToolStripMenuItem.PerformClick();
            StringAssert.Contains("explorer.exe " + file, WaitForStubLog(file));
            main.打开所选文件所在文件夹ToolStripMenuItem.PerformClick();
            StringAssert.Contains("explorer.exe /select," + file, WaitForStubLog("/select"));
            // The first click happens before log.txt exists and must not call the shell. The count
            // of 3 below holds only if this click added no stub log line.
            main.查看生成过程日志ToolStripMenuItem.PerformClick();
            MakeFile("log.txt");
            main.查看生成过程日志ToolStripMenuItem.PerformClick();
            StringAssert.Contains("explorer.exe log.txt", WaitForStubLog("log.txt"));
            Assert.AreEqual(3, File.ReadAllLines(StubLog).Length, "no log, nothing opened");
        }

        [Test]
        public void CopyFileNameCopiesTheSelectedName()
        {
            Form2 main = StartMain();
            Drop(main.ListBox1, MakeFile("report.pdf"));
            main.ListBox1.SelectedIndex = 0;
            main.复制文件名ToolStripMenuItem.PerformClick();
            // EndsWith is used because the clipboard may hold more than the bare name.
            StringAssert.EndsWith("report.pdf", Clipboard.GetText());
        }

        [Test]
        public void CloseBackgroundProcessesEndsWord()
        {
            // A copy of sleep named WINWORD stands in as a process with the name the closer looks
            // for.
            string word = Path.Combine(Work, "WINWORD");
            File.Copy("/bin/sleep", word);
            Process.Start("chmod", "+x " + word).WaitForExit();
            // The loop runs twice: first through the menu item, then (null) through Button1 of the
            // default Form2 instance.
            foreach (ToolStripItem closer in new ToolStripItem[] { StartMain().关闭后台OfficePDF进程ToolStripMenuItem, null })
            {
                Process process = Process.Start(word, "60");
                // The loop polls up to 100 × 50 ms = 5 s until the started process reports its
                // name as WINWORD.
                for (int wait = 0; wait < 100 && Process.GetProcessById(process.Id).ProcessName != "WINWORD"; wait++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                if (closer != null)
                {
                    closer.PerformClick();
                }
                else
                {
                    MyProject.Forms.Form2.Button1.PerformClick();
                }
                // Five seconds are allowed for each closer to end the process before the test
                // fails.
                Assert.IsTrue(process.WaitForExit(5000));
            }
        }

        [Test]
        public void WatermarkAndRegistrationPanelsToggle()
        {
            Form2 main = StartMain();
            main.加文字水印ToolStripMenuItem.PerformClick();
            Assert.IsTrue(main.GroupBoxWword.Visible);
            main.Button6.PerformClick();
            Assert.IsTrue(main.GroupBox3.Visible, "tiling options");
            // The text watermark panel has its own context menu carrying an item of the same name,
            // and that item closes the panel.
            main.GroupBoxWword.ContextMenuStrip.Items["加文字水印ToolStripMenuItem"].PerformClick();
            Assert.IsFalse(main.GroupBoxWword.Visible, "closed from the panel's own menu");
            main.加图片水印ToolStripMenuItem.PerformClick();
            Assert.IsTrue(main.GroupBoxWpic.Visible);
            main.Button20.PerformClick();
            Assert.IsFalse(main.GroupBoxWpic.Visible);
            main.ToolStripSplitButton2.PerformButtonClick();
            Assert.IsTrue(main.GroupBox5.Visible);
            main.Button14.PerformClick();
            Assert.IsFalse(main.GroupBox5.Visible);
            // After the panels have opened and closed, the main controls must still lie inside the
            // client area.
            foreach (Control control in new Control[] { main.Button7, main.Button11, main.Button2, main.Button3, main.Button1, main.Button4, main.CheckBox1, main.CheckOcrflag })
            {
                Assert.IsTrue(main.ClientRectangle.Contains(control.Bounds), control.Text + " stays inside the window");
            }
        }

        [Test]
        public void Button5KeepsTheChosenColour()
        {
            Form2 main = StartMain();
            main.加文字水印ToolStripMenuItem.PerformClick();
            WhenDialog(dialog =>
            {
                // The hook reaches the ColorDialog through its form's owner field and picks blue
                // before answering OK.
                Field<ColorDialog>(dialog, "owner").Color = Color.Blue;
                dialog.DialogResult = DialogResult.OK;
            });
            main.Button5.PerformClick();
            Assert.AreEqual(Color.Blue.ToArgb(), main.Button5.ForeColor.ToArgb());
            // A cancelled dialog must leave the previous ForeColor in place.
            WhenDialog(dialog => dialog.DialogResult = DialogResult.Cancel);
            main.Button5.PerformClick();
            Assert.AreEqual(Color.Blue.ToArgb(), main.Button5.ForeColor.ToArgb(), "cancel keeps it");
        }

        [Test]
        public void EachStylePresetsSizeAngleAndPreview()
        {
            Form2 main = StartMain();
            Raise(main, "OnActivated", EventArgs.Empty);
            // Entry i is the expected TextBox12/TextBox13 pair for style i. For example, index 0
            // gives "100" and "315".
            string[] expected = { "100/315", "100/45", "40/0", "40/0" };
            for (int i = 0; i < main.ComboBox10.Items.Count; i++)
            {
                // The preview is cleared first, so the non-null check below proves that each
                // selection draws a new image.
                main.PictureBox4.Image = null;
                main.ComboBox10.SelectedIndex = i;
                Assert.AreEqual(expected[i], main.TextBox12.Text + "/" + main.TextBox13.Text, main.ComboBox10.Text);
                Assert.IsNotNull(main.PictureBox4.Image);
                // After activation each style choice is saved to the INI file at once.
                Assert.AreEqual(i.ToString(), Module1.GetStrFromINI("sec1", "ComboBox10_SelectedIndex", "", Module1.inifile));
            }
        }

        [Test]
        public void HoverShowsHintsInTheStatusBar()
        {
            Form2 main = StartMain();
            // Each hover puts that control's own hint in ToolStripStatusLabel1, replacing the
            // previous hint.
            Raise(main.TextBoxposiy, "OnMouseHover", EventArgs.Empty);
            Assert.AreEqual("水印图片相对于居中位置的偏移尺寸", main.ToolStripStatusLabel1.Text);
            Raise(main.TextBoxnOpacitypic, "OnMouseHover", EventArgs.Empty);
            Assert.AreEqual("有效范围0-1,1为不透明", main.ToolStripStatusLabel1.Text);
            Raise(main.Label35, "OnMouseHover", EventArgs.Empty);
            Assert.AreEqual("值越大间距越大", main.ToolStripStatusLabel1.Text);
        }

        [Test]
        public void WebSiteButtonAndMenuOpenTheBrowser()
        {
            Form2 main = StartMain();
            main.ButtonWWW.PerformClick();
            // The button opens the https address and the menu item opens the http one. Each is
            // found by its scheme in the stub log.
            StringAssert.Contains("browser https://www.vendor.example/PDFmaker.html", WaitForStubLog("https"));
            main.访问官网wwwtorsariacomToolStripMenuItem.PerformClick();
            StringAssert.Contains("browser http://www.vendor.example/PDFmaker.html", WaitForStubLog("http:"));
        }
    }
}
