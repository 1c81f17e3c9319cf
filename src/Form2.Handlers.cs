/*
 * Event handlers of the main form: they collect documents, save switches to an INI file through
 * Module1, check the stored registration at load, and turn each listed document into a layered
 * PDF. Documents are kept in two parallel list boxes, with file names in ListBox1 and their
 * folders, each ending in a backslash, in ListBox4. Item i of one belongs to item i of the other,
 * and later handlers join the two to rebuild the full path. The conversion handles documents one
 * at a time. A Word file first becomes a temporary PDF, Docnet renders each page to a temporary
 * image, and iTextSharp lays the images over the original pages. Optional watermark and Acrobat
 * OCR steps follow, and then the temporary files are deleted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Acrobat;
using Docnet.Core;
using Docnet.Core.Converters;
using Docnet.Core.Models;
using Docnet.Core.Readers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using 双层PDFmaker.My;

namespace 双层PDFmaker
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Replaces the document list with files found under a chosen folder. Entries are gathered
        /// only when CheckBox1 is checked; otherwise both lists stay empty and the count shows 0.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                FilePath = FolderBrowserDialog1.SelectedPath;
                // CompareString with false compares ordinally, so only a truly empty selection
                // takes the error branch.
                if (Operators.CompareString(FilePath, "", false) != 0)
                {
                    ListBox1.Items.Clear();
                    ListBox4.Items.Clear();
                    // Fpath is zeroed here, but the loop below fills only the two list boxes.
                    Array.Clear(Fpath, 0, Fpath.Length);
                    Int32 i = 0;
                    if (CheckBox1.Checked)
                    {
                        ListBox5.Items.Clear();
                        // The loop below takes its entries from the items ListBox5 holds after
                        // this call.
                        Module1.GetAllFiles(FilePath, "doc");
                        Int32 end = ListBox5.Items.Count - 1;
                        for (i = 0; i <= end; ++i)
                        {
                            // InStrRev gives the 1-based position of the last backslash. Left
                            // keeps everything up to and including it as the folder, and Mid from
                            // the next character gives the name. For example, "D:\a\b.doc" has its
                            // last backslash at 5, so the folder is "D:\a\" and the name is
                            // "b.doc".
                            ListBox4.Items.Add(Strings.Left(Conversions.ToString(ListBox5.Items[i]), Strings.InStrRev(Conversions.ToString(ListBox5.Items[i]), "\\", -1, CompareMethod.Binary)));
                            ListBox1.Items.Add(Strings.Mid(Conversions.ToString(ListBox5.Items[i]), Strings.InStrRev(Conversions.ToString(ListBox5.Items[i]), "\\", -1, CompareMethod.Binary) + 1));
                        }
                    }
                    Label24.Text = "文档列表  文档数量：" + Conversions.ToString(ListBox1.Items.Count);
                    // Over 500 entries, both lists are emptied, but the label set just above still
                    // shows the rejected count.
                    if (ListBox1.Items.Count > 500)
                    {
                        Interaction.MsgBox("文档数不能大于500，如需更多数量，请联系客服！");
                        ListBox1.Items.Clear();
                        ListBox4.Items.Clear();
                    }
                }
                else
                {
                    Interaction.MsgBox("路径未正常获取,请重新添加！");
                    return;
                }
            }
        }

        /// <summary>
        /// Only a file drop is accepted. The Move effect changes only the cursor, because the drop
        /// handler never moves or deletes the source files.
        /// </summary>
        private void ListBox1_DragEnter(Object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Move;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void ListBox1_DragDrop(Object sender, DragEventArgs e)
        {
            // num restarts at 0 on every drop, so Fpath is written from its first slot even when
            // the lists already hold earlier entries.
            Int32 num = 0;
            // Four passes run in order: dropped Word files, dropped PDFs, then the files inside
            // dropped folders, first Word and then PDF. Within a single drop, Word entries
            // therefore come before PDFs.
            if (CheckBox1.Checked)
            {
                foreach (Object fileName in (Array)e.Data.GetData(DataFormats.FileDrop))
                {
                    String text = Conversions.ToString(fileName);
                    // The last five characters, lowercased, must contain "doc", which matches both
                    // "x.doc" and "x.docx". A name whose first three characters contain "~$", such
                    // as the owner file Word keeps beside an open document, is skipped.
                    if (System.IO.File.Exists(text) && Strings.InStr(Strings.LCase(Strings.Right(text, 5)), "doc", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                    {
                        String folder = Strings.Left(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary));
                        text = Strings.Mid(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary) + 1);
                        ListBox1.Items.Add(text);
                        ListBox4.Items.Add(folder);
                        Fpath[num] = folder;
                        ++num;
                    }
                }
                foreach (Object fileName in (Array)e.Data.GetData(DataFormats.FileDrop))
                {
                    String text = Conversions.ToString(fileName);
                    // Same test as the Word pass, but it looks for "pdf" in the last five
                    // characters.
                    if (System.IO.File.Exists(text) && Strings.InStr(Strings.LCase(Strings.Right(text, 5)), "pdf", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                    {
                        String folder = Strings.Left(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary));
                        text = Strings.Mid(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary) + 1);
                        ListBox1.Items.Add(text);
                        ListBox4.Items.Add(folder);
                        Fpath[num] = folder;
                        ++num;
                    }
                }
            }
            String foundName = "";
            if (CheckBox1.Checked)
            {
                foreach (Object fileName in (Array)e.Data.GetData(DataFormats.FileDrop))
                {
                    String text = Conversions.ToString(fileName);
                    if (Directory.Exists(text))
                    {
                        // Dir with a pattern starts a search of that folder's files only, not its
                        // subfolders. Each later Dir() with no argument returns the next match,
                        // until it returns "".
                        foundName = FileSystem.Dir(text + "\\*.*", FileAttribute.Normal);
                        while (Operators.CompareString(foundName, "", false) != 0)
                        {
                            // Here only the last four characters are checked, which still covers
                            // ".doc" and "docx". Unlike the file pass, there is no "~$" test.
                            if (Strings.InStr(Strings.LCase(Strings.Right(foundName, 4)), "doc", CompareMethod.Binary) > 0)
                            {
                                // A backslash is appended so that the folder joins with the name
                                // in the same way as the folders taken from dropped files.
                                Fpath[num] = text + "\\";
                                ListBox1.Items.Add(foundName);
                                ListBox4.Items.Add(text + "\\");
                                checked { ++num; }
                            }
                            foundName = FileSystem.Dir();
                        }
                    }
                }
                foreach (Object fileName in (Array)e.Data.GetData(DataFormats.FileDrop))
                {
                    String text = Conversions.ToString(fileName);
                    if (System.IO.Directory.Exists(text))
                    {
                        foundName = FileSystem.Dir(text + "\\*.*", FileAttribute.Normal);
                        while (Operators.CompareString(foundName, "", false) != 0)
                        {
                            // Folder entries qualify as PDF when their last three characters are
                            // "pdf" in any case.
                            if (Strings.InStr(Strings.LCase(Strings.Right(foundName, 3)), "pdf", CompareMethod.Binary) > 0)
                            {
                                Fpath[num] = text + "\\";
                                ListBox1.Items.Add(foundName);
                                ListBox4.Items.Add(text + "\\");
                                checked { ++num; }
                            }
                            foundName = FileSystem.Dir();
                        }
                    }
                }
            }
            Label24.Text = "文档列表  文档数量：" + Conversions.ToString(ListBox1.Items.Count);
            // More than 500 entries are rejected as a whole. The name and folder lists are
            // emptied, and the count label still shows the rejected total.
            if (ListBox1.Items.Count > 500)
            {
                Interaction.MsgBox("文档数不能大于500，如需更多数量，请联系客服！");
                ListBox1.Items.Clear();
                ListBox4.Items.Clear();
                return;
            }
            // Label27 is hidden once any document is listed; nothing in these handlers shows it
            // again.
            if (ListBox1.Items.Count > 0)
            {
                Label27.Visible = false;
            }
        }

        /// <summary>
        /// Adds files picked in a dialog to the end of the lists. The filtering matches the drop
        /// handler, except that Word names are tested on their last four characters and PDFs on
        /// their last three.
        /// </summary>
        private void 浏览添加文件ToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Int32 num = 0;
            OpenFileDialog1.Filter = "All files(*.*)|*.*|word (*.doc;*.docx)|*.doc;*.docx|PDF (*.pdf)|*.pdf ";
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.Multiselect = true;
            // The dialog result is not checked; every returned name must still pass File.Exists
            // below.
            OpenFileDialog1.ShowDialog();
            if (OpenFileDialog1.FileNames.Length > 0)
            {
                if (CheckBox1.Checked)
                {
                    foreach (String fileName in OpenFileDialog1.FileNames)
                    {
                        String text = fileName;
                        if (System.IO.File.Exists(text) && Strings.InStr(Strings.LCase(Strings.Right(text, 4)), "doc", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                        {
                            String folder = Strings.Left(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary));
                            text = Strings.Mid(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary) + 1);
                            ListBox1.Items.Add(text);
                            ListBox4.Items.Add(folder);
                            Fpath[num] = folder;
                            checked { ++num; }
                        }
                    }
                    foreach (String fileName in OpenFileDialog1.FileNames)
                    {
                        String text = fileName;
                        if (System.IO.File.Exists(text) && Strings.InStr(Strings.LCase(Strings.Right(text, 3)), "pdf", CompareMethod.Binary) > 0 && Strings.InStr(Strings.Mid(Strings.Mid(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary) + 1), 1, 3), "~$", CompareMethod.Binary) == 0)
                        {
                            String folder = Strings.Left(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary));
                            text = Strings.Mid(text, Strings.InStrRev(text, "\\", -1, CompareMethod.Binary) + 1);
                            ListBox1.Items.Add(text);
                            ListBox4.Items.Add(folder);
                            Fpath[num] = folder;
                            checked { ++num; }
                        }
                    }
                }
            }
            Label24.Text = "文档列表  文档数量：" + Conversions.ToString(ListBox1.Items.Count);
            if (ListBox1.Items.Count > 500)
            {
                Interaction.MsgBox("文档数不能大于500，如需更多数量，请联系客服！");
                ListBox1.Items.Clear();
                ListBox4.Items.Clear();
                return;
            }
            if (ListBox1.Items.Count > 0)
            {
                Label27.Visible = false;
            }
        }

        /// <summary>
        /// GroupBox5 is shown or hidden in turn on each click.
        /// </summary>
        private void ToolStripSplitButton2_ButtonClick(Object sender, EventArgs e)
        {
            if (GroupBox5.Visible)
            {
                GroupBox5.Visible = false;
                return;
            }
            GroupBox5.Visible = true;
        }

        private void ToolStripSplitButton1_ButtonClick(Object sender, EventArgs e)
        {
            // The about form also carries CheckshowDC, which ocrWithAcrobat reads to decide
            // whether Acrobat is visible.
            MyProject.Forms.about.Show();
        }

        private void Button14_Click(Object sender, EventArgs e)
        {
            Width = 701;
        }

        private void CheckOcrflag_CheckedChanged(Object sender, EventArgs e)
        {
            // Conversions.ToString of a Boolean gives "True" or "False", and Form2_Load compares
            // the stored text with "True". The three handlers below store their switches the same
            // way.
            Module1.WriteStrINI("sec1", "Ocrflag", Conversions.ToString(CheckOcrflag.Checked), Module1.inifile);
        }

        private void CheckWaterT_CheckedChanged(Object sender, EventArgs e)
        {
            Module1.WriteStrINI("sec1", "WaterT", Conversions.ToString(CheckWaterT.Checked), Module1.inifile);
        }

        private void CheckWaterP_CheckedChanged(Object sender, EventArgs e)
        {
            Module1.WriteStrINI("sec1", "WaterP", Conversions.ToString(CheckWaterP.Checked), Module1.inifile);
        }

        private void CheckBoxFullscreen_CheckedChanged(Object sender, EventArgs e)
        {
            Module1.WriteStrINI("sec1", "Fullscreen", Conversions.ToString(CheckBoxFullscreen.Checked), Module1.inifile);
        }

        /// <summary>
        /// By the time Click is raised, CheckBox has already toggled Checked, so this runs only
        /// when OCR was just switched on and the plugin file is not at the fixed Acrobat DC path.
        /// </summary>
        private void CheckOcrflag_Click(Object sender, EventArgs e)
        {
            if (CheckOcrflag.Checked && !System.IO.File.Exists("C:\\Program Files (x86)\\Adobe\\Acrobat DC\\Acrobat\\plug_ins\\ABPlugin.api"))
            {
                // Acrobat's location is read from the App Paths registry entry. If the key is
                // missing, OpenSubKey returns null, GetValue then throws, and the catch below ends
                // the step without a message.
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\windows\\CurrentVersion\\App Paths\\Acrobat.exe", false);
                try
                {
                    String acrobatPath = Conversions.ToString(registryKey.GetValue(String.Empty));
                    // Mid stops one character before the last backslash, which drops the
                    // executable name. For example, "C:\X\Acrobat.exe" has its last backslash at
                    // 5, so Mid keeps "C:\X" and the result is "C:\X\plug_ins".
                    String pluginFolder = Strings.Mid(acrobatPath, 1, Strings.InStrRev(acrobatPath, "\\", -1, CompareMethod.Binary) - 1) + "\\plug_ins";
                    if (MessageBox.Show("\r\n请将ABPlugin.api拷贝到Acrobat的插件文件夹:\r\n" + pluginFolder, "小精灵提示！", MessageBoxButtons.OK) == DialogResult.OK 
                        && System.IO.Directory.Exists(pluginFolder))
                    {
                        // Explorer opens the plugin folder only if that folder exists.
                        Interaction.Shell("explorer.exe \"" + pluginFolder + "\"", AppWinStyle.NormalFocus, false, -1);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is recorded in the VB Err object and cleared at once, so
                    // nothing is reported.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                if (registryKey != null)
                {
                    registryKey.Close();
                }
            }
        }

        private void Button13_Click(Object sender, EventArgs e)
        {
            // The text read here is thrown away; only SetText changes the clipboard. SetText
            // throws if TextBox6 is empty.
            Clipboard.GetText();
            Clipboard.SetText(TextBox6.Text);
        }

        private void Button12_Click(Object sender, EventArgs e)
        {
            // TextBox7 gets whatever text the clipboard holds, or an empty string if it holds
            // none.
            TextBox7.Text = Clipboard.GetText();
        }

        private void Button17_Click(Object sender, EventArgs e)
        {
            Single scale = 0.5f;
            // Image.FromFile keeps the source file locked until Dispose is called further down.
            Image temp = Image.FromFile("C:\\Users\\Administrator\\Desktop\\新建文件夹\\111.png");
            // The image is scaled by the factor scale with rounding. For example, with 0.5 an
            // 801x600 image becomes 400x300 (400.5 rounds to the even 400).
            Bitmap bitmap = new Bitmap(temp, (Int32)Math.Round(temp.Width * scale), (Int32)Math.Round(temp.Height * scale));
            bitmap.Save("C:\\Users\\Administrator\\Desktop\\新建文件夹\\111new.png");
            temp.Dispose();
            bitmap.Dispose();
        }

        private void Button16_Click(Object sender, EventArgs e)
        {
            Bitmap bitmap = (Bitmap)Image.FromFile("C:\\Users\\Administrator\\Desktop\\新建文件夹\\222.png");
            // Radius is set before MaskShadow runs, and the result is read from blur.newbmp
            // afterwards.
            gaoshiBLUR blur = new gaoshiBLUR();
            blur.Radius = 1;
            blur.MaskShadow(bitmap);
            // The PictureBox receives its own clone, so it does not share the bitmap that blur
            // keeps.
            PictureBox2.Image = (Image)blur.newbmp.Clone();
            ((Bitmap)blur.newbmp.Clone()).Save("C:\\Users\\Administrator\\Desktop\\新建文件夹\\111new.png");
            bitmap.Dispose();
        }

        private void Button18_Click(Object sender, EventArgs e)
        {
            String aVDoc = "C:\\Users\\Administrator\\Desktop\\新建文件夹\\2222.pdf";
            String imagepath = "C:\\Users\\Administrator\\Desktop\\新建文件夹\\3333.png";
            // Unlike Button23, this handler also creates an AcroExch.App, so that it can close all
            // documents and exit Acrobat after saving.
            AcroApp acroApp = (AcroApp)Interaction.CreateObject("AcroExch.App", "");
            CAcroPDDoc cAcroPDDoc = (CAcroPDDoc)Interaction.CreateObject("AcroExch.PDDoc", "");
            cAcroPDDoc.Open(aVDoc);
            // The page count is read and discarded.
            cAcroPDDoc.GetNumPages();
            // GetJSObject returns Acrobat's JavaScript document object. It has no compile-time
            // type, so the calls on it are made by late binding.
            Object jsObject = cAcroPDDoc.GetJSObject();
            Object[] arguments = new Object[]
            {
                imagepath,
                0,
                0,
                1,
                true,
                true,
                true,
                0,
                3,
                0,
                0,
                false,
                1.0,
                false,
                0,
                0.8
            };
            Boolean[] copyBack = new Boolean[]
            {
                true,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false
            };
            // The arguments follow Acrobat JavaScript's addWatermarkFromFile order: path, source
            // page 0, start page 0, end page 1, on top, on screen, on print, horizontal align 0,
            // vertical align 3, offsets 0/0, no percentage, scale 1.0, not fixed print, rotation
            // 0, opacity 0.8. copyBack marks which arguments are copied back after the late-bound
            // call, and only the first one (the path) is.
            NewLateBinding.LateCall(jsObject, null, "addWatermarkFromFile", arguments, null, null, copyBack, true);
            if (copyBack[0])
                imagepath = Conversions.ToString(arguments[0]);
            // Save flag 1 asks for a full save, written back to the same path.
            cAcroPDDoc.Save(1, aVDoc);
            cAcroPDDoc.Close();
            acroApp.CloseAllDocs();
            acroApp.Exit();
            cAcroPDDoc = null;
            acroApp = null;
        }

        private void Button24_Click(Object sender, EventArgs e)
        {
            String aVDoc = "C:\\Users\\Administrator\\Desktop\\新建文件夹\\2222.pdf";
            // Only a PDDoc is created here; no AcroExch.App is made or exited.
            CAcroPDDoc aCroPDDoc = (CAcroPDDoc)Interaction.CreateObject("AcroExch.PDDoc", "");
            aCroPDDoc.Open(aVDoc);
            aCroPDDoc.GetNumPages();
            Object jsObject = aCroPDDoc.GetJSObject();
            // The image folder is created first, since SaveAs writes its output there.
            if(!Directory.Exists("C:\\Users\\Administrator\\Desktop\\新建文件夹\\image"))
            {
                Directory.CreateDirectory("C:\\Users\\Administrator\\Desktop\\新建文件夹\\image");
            }
            // The conversion ID "com.adobe.acrobat.png" makes the JavaScript SaveAs export the
            // document as PNG images instead of saving a PDF.
            NewLateBinding.LateCall(jsObject, null, "SaveAs", new Object[]
            {
                "C:\\Users\\Administrator\\Desktop\\新建文件夹\\image\\111.png",
                "com.adobe.acrobat.png"
            }, null, null, null, true);
            // The PDF is still saved back in full at its own path after the export.
            aCroPDDoc.Save(1, aVDoc);
            aCroPDDoc.Close();
            aCroPDDoc = null;
        }

        private void Button23_Click(Object sender, EventArgs e)
        {
            String aVDoc = "C:\\Users\\Administrator\\Desktop\\新建文件夹\\2222.pdf";
            // The watermark image is a page image kept in the parent folder, not in the image
            // subfolder that Button24 writes to.
            String imagepath = "C:\\Users\\Administrator\\Desktop\\新建文件夹\\111_页面_001.png";
            CAcroPDDoc acroPDDoc = (CAcroPDDoc)Interaction.CreateObject("AcroExch.PDDoc", "");
            acroPDDoc.Open(aVDoc);
            acroPDDoc.GetNumPages();
            Object jsObject = acroPDDoc.GetJSObject();
            // The arguments and copyBack flags are the same as in Button18, and they carry the
            // same meaning.
            Object[] arguments = new Object[]
            {
                imagepath,
                0,
                0,
                1,
                true,
                true,
                true,
                0,
                3,
                0,
                0,
                false,
                1.0,
                false,
                0,
                0.8
            };
            Boolean[] copyBack = new Boolean[]
            {
                true,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false,
                false
            };
            NewLateBinding.LateCall(jsObject, null, "addWatermarkFromFile", arguments, null, null, copyBack, true);
            if (copyBack[0])
                imagepath = Conversions.ToString(arguments[0]);
            // No AcroExch.App was created here, so only the document is saved and closed.
            acroPDDoc.Save(1, aVDoc);
            acroPDDoc.Close();
            acroPDDoc = null;
        }

        private void Button10_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void CheckBox1_CheckedChanged(Object sender, EventArgs e)
        {
            // This choice lives in the application settings, not in the INI file. Save makes it
            // persist, and Form2_Load restores it from there.
            MySettingsProperty.Settings.formatdoc = CheckBox1.Checked;
            MySettingsProperty.Settings.Save();
        }

        private void Button14_Click_1(Object sender, EventArgs e)
        {
            GroupBox5.Visible = false;
        }

        private void Button20_Click_1(Object sender, EventArgs e)
        {
            GroupBoxWpic.Visible = false;
        }

        private void Form2_Load(Object sender, EventArgs e)
        {
            // Each switch comes back as its handler saved it: "True" or "False" under sec1.
            CheckOcrflag.Checked = Operators.CompareString(Module1.GetStrFromINI("sec1", "Ocrflag", "", Module1.inifile), "True", false) == 0;
            // Setting Checked to a new value raises the CheckedChanged handlers above, which write
            // the same value back to the INI file.
            CheckWaterT.Checked = Operators.CompareString(Module1.GetStrFromINI("sec1", "WaterT", "", Module1.inifile), "True", false) == 0;
            CheckWaterP.Checked = Operators.CompareString(Module1.GetStrFromINI("sec1", "WaterP", "", Module1.inifile), "True", false) == 0;
            CheckBoxFullscreen.Checked = Operators.CompareString(Module1.GetStrFromINI("sec1", "Fullscreen", "", Module1.inifile), "True", false) == 0;
            // The saved combo index is text. Val reads its leading number, and Math.Round with a
            // checked cast makes an Int32 of it, so "2" selects the third item. An index outside
            // the item range makes SelectedIndex throw.
            String styleIndex = Module1.GetStrFromINI("sec1", "ComboBox10_SelectedIndex", "", Module1.inifile);
            if (Operators.CompareString(styleIndex, "", false) != 0)
            {
                ComboBox10.SelectedIndex = checked((Int32)Math.Round(Conversion.Val(styleIndex)));
            }
            // The size is restored only when both values exist. For example, "900" and "650" give
            // a 900x650 form, while a non-numeric value reads as 0.
            String fwidth = Module1.GetStrFromINI("sec1", "fwidth", "", Module1.inifile);
            String fheight = Module1.GetStrFromINI("sec1", "fheight", "", Module1.inifile);
            if (Operators.CompareString(fwidth, "", false) != 0 && Operators.CompareString(fheight, "", false) != 0)
            {
                Size = new Size(checked((Int32)Math.Round(Conversion.Val(fwidth))), checked((Int32)Math.Round(Conversion.Val(fheight))));
            }
            // If this changes the box, CheckBox1_CheckedChanged runs and saves the same value
            // again.
            CheckBox1.Checked = MySettingsProperty.Settings.formatdoc;
            // When WPSMode is "True", Word conversion uses the KWPS.Application ProgID; otherwise
            // Module1's default is kept.
            if (Operators.CompareString(Module1.GetStrFromINI("sec1", "WPSMode", "", Module1.inifile), "True", false) == 0)
            {
                Module1.DOCapplication = "KWPS.Application";
            }
            // The machine code: the volume serial number when the program runs from a removable
            // drive, otherwise a code derived from the physical memory size.
            String root = Path.GetPathRoot(Application.StartupPath);
            // Only the drive that holds the program's startup folder is examined.
            udiskflag = new DriveInfo(root).DriveType == DriveType.Removable;
            if (udiskflag)
            {
                // The API fills these 256-character buffers in place; the code uses only the
                // serial.
                String volumeName = Strings.Space(256);
                String fileSystemName = Strings.Space(256);
                Int64 serial = 0;
                GetVolumeInformation(ref root, ref volumeName, 256, ref serial, 0, 0, ref fileSystemName, 256);
                // Hex renders the serial in uppercase hexadecimal. For example, 305419896 becomes
                // "12345678".
                TextBox6.Text = Conversion.Hex(serial);
            }
            else
            {
                // For example, a pcMemoryB of 8 gives 8 * 3 + 7919 = 7943, shown as "1F07". The
                // checked arithmetic throws if the product leaves the Int64 range.
                TextBox6.Text = Conversion.Hex(checked(Module1.pcMemoryB * 3L + 7919L));
            }
            // The registration that Button15 stored stands only for this machine's code.
            Boolean registered;
            if (udiskflag)
            {
                String ure1 = Module1.GetStrFromINI("sec3", "ure1", "", Module1.inifile);
                // On a removable drive, two tests must pass. The stored uflh1 must equal
                // EncryptDes of the stored ure1, and ure1 must contain the 12 characters that
                // Uencry makes from the machine code.
                registered = Operators.CompareString(Module1.GetStrFromINI("sec3", "uflh1", "", Module1.inifile), Module1.EncryptDes(ure1, "g9fs4456", "696ss548"), false) == 0 && Strings.InStr(ure1, Uencry(TextBox6.Text), CompareMethod.Binary) > 0;
            }
            else
            {
                String pre1 = Module1.GetStrFromINI("sec3", "pre1", "", Module1.inifile);
                // On a PC, four tests must pass. pflg1 must be "1", pmb1 must equal the current
                // memory value as text, pflh1 must equal EncryptDes of pre1, and pre1 must contain
                // Pencry of the machine code. A changed memory size alone therefore breaks the
                // match.
                registered = Operators.CompareString(Module1.GetStrFromINI("sec3", "pflg1", "", Module1.inifile), "1", false) == 0 && Operators.CompareString(Module1.GetStrFromINI("sec3", "pmb1", "", Module1.inifile), Conversions.ToString(Module1.pcMemoryB), false) == 0 && Operators.CompareString(Module1.GetStrFromINI("sec3", "pflh1", "", Module1.inifile), Module1.EncryptDes(pre1, "g9825556", "69697218"), false) == 0 && Strings.InStr(pre1, Pencry(TextBox6.Text), CompareMethod.Binary) > 0;
            }
            if (registered)
            {
                Button15.Text = "注册成功!";
                Button15.Enabled = false;
                // rflag is set only here, on success, and is never cleared in these handlers.
                rflag = true;
                Label23.Visible = false;
            }
        }

        private void Form2_Activated(Object sender, EventArgs e)
        {
            // From here on, size and style changes are the user's and are saved.
            firstopenflag = false;
        }

        // The registration code expected for a machine code, on a removable drive and on a PC.
        private String Uencry(String code)
        {
            // Left keeps the first 12 characters of the encrypted code, or the whole string if it
            // is shorter. Form2_Load then only needs them to appear somewhere inside the stored
            // registration text.
            return Strings.Left(Module1.EncryptDes(code, "u7k3m9q2", "52841937"), 12);
        }

        private String Pencry(String code)
        {
            return Strings.Left(Module1.EncryptDes(code, "p4n8w2r6", "37190462"), 12);
        }

        private void 打开文件ToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            if (ListBox1.SelectedItem != null)
            {
                // The folder comes from ListBox4's own selection, not from the same index in
                // ListBox1, so the path is whole only when both boxes select matching rows.
                // ConcatenateObject treats a null folder as an empty string.
                String fullPath = Conversions.ToString(Operators.ConcatenateObject(ListBox4.SelectedItem, ListBox1.SelectedItem));
                // Handing a file path to explorer.exe opens the file with its associated program.
                Interaction.Shell("explorer.exe \"" + fullPath + "\"", AppWinStyle.NormalFocus, false, -1);
            }
        }

        private void 打开所选文件所在文件夹ToolStripMenuItem_Click_1(Object sender, EventArgs e)
        {
            if (ListBox1.SelectedItem != null)
            {
                String fullPath = Conversions.ToString(Operators.ConcatenateObject(ListBox4.SelectedItem, ListBox1.SelectedItem));
                // The /select switch opens the containing folder with the file highlighted.
                Interaction.Shell("explorer.exe /select,\"" + fullPath + "\"", AppWinStyle.NormalFocus, false, -1);
            }
        }

        private void 复制文件名ToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            if (ListBox1.SelectedItem != null)
            {
                Clipboard.SetText(Conversions.ToString(ListBox1.SelectedItem));
            }
        }

        /// <summary>
        /// Ends every process named EXCEL, WINWORD, POWERPNT or ACROBAT in any case, including ones
        /// the user opened. ProcessName has no ".exe" suffix, so the plain names match.
        /// </summary>
        private void 关闭后台OfficePDF进程ToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            Process[] processes = System.Diagnostics.Process.GetProcesses();
            for (Int32 num = 0; num < processes.Length; ++num)
            {
                Process process = processes[num];
                if (Operators.CompareString(process.ProcessName.ToUpper(), "EXCEL", false) == 0)
                {
                    process.Kill();
                }
                if (Operators.CompareString(process.ProcessName.ToUpper(), "WINWORD", false) == 0)
                {
                    process.Kill();
                }
                if (Operators.CompareString(process.ProcessName.ToUpper(), "POWERPNT", false) == 0)
                {
                    process.Kill();
                }
                if (Operators.CompareString(process.ProcessName.ToUpper(), "ACROBAT", false) == 0)
                {
                    process.Kill();
                }
            }
        }

        private void ocrWithAcrobat(String pdfFile)
        {
            AcroApp acroApp = (AcroApp)Interaction.CreateObject("AcroExch.App", "");
            // Acrobat is visible during OCR only when the about form's CheckshowDC is ticked.
            if (MyProject.Forms.about.CheckshowDC.Checked)
            {
                acroApp.Show();
            }
            else
            {
                acroApp.Hide();
            }
            AcroAVDoc acroAVDoc = (AcroAVDoc)Interaction.CreateObject("AcroExch.AVDoc", "");
            CAcroPDDoc cAcroPDDoc = (CAcroPDDoc)Interaction.CreateObject("AcroExch.PDDoc", "");
            cAcroPDDoc.Open(pdfFile);
            // The document is opened in a view because MenuItemExecute acts on the open document
            // window.
            acroAVDoc = (AcroAVDoc)cAcroPDDoc.OpenAVDoc("");
            acroApp.MenuItemExecute("ADBE:BasicPluginMenu");
            // A save flag of 0 is an incremental save. The relative name "aa.pdf" resolves against
            // the process's current directory, not next to pdfFile.
            cAcroPDDoc.Save(0, "aa.pdf");
            // Close(1) closes the view without asking to save it.
            acroAVDoc.Close(1);
            cAcroPDDoc.Close();
            acroApp.Hide();
            acroApp.CloseAllDocs();
            acroApp.Exit();
            acroApp = null;
            acroAVDoc = null;
        }

        private void Button4_Click(Object sender, EventArgs e)
        {
            // This button runs exactly the same conversion as the menu item.
            生成双层PDF基于osToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Makes "name_双层.pdf" in a folder the user picks for every listed document: each page is
        /// rendered to an image that is laid over the page, so the image is what shows and the
        /// original text stays beneath. A Word document first becomes a PDF through
        /// Module1.DOCapplication. Every step goes to log.txt; an error ends that document only.
        /// </summary>
        private void 生成双层PDF基于osToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            // With nothing listed, the run ends before any folder prompt appears.
            if (ListBox1.Items.Count == 0)
            {
                return;
            }
            String outFolder = SelectFolder("请选择双层PDF的保存位置");
            // An empty result from SelectFolder ends the run, and nothing is shown or changed.
            if (Operators.CompareString(outFolder, "", false) == 0)
            {
                return;
            }
            // finishflag stays false while documents are processed and is set true only after the
            // loop.
            MyProject.Forms.Form3.Show();
            Module1.finishflag = false;
            // The about window saves the resolution in dpi and the format as 0 PNG, 1 TIFF, 2 JPEG.
            String resolution = Module1.GetStrFromINI("sec1", "resolution0", "", Module1.inifile);
            // With no saved value, 200 dpi is used. The value later becomes a Docnet scale of dpi
            // / 72, for example 300 dpi gives about 4.17.
            Double dpi = Operators.CompareString(resolution, "", false) == 0 ? 200.0 : Conversion.Val(resolution);
            // JPEG is the fallback for "2" and for any other or missing value.
            ImageFormat imageFormat = ImageFormat.Jpeg;
            String extension = ".jpg";
            String format = Module1.GetStrFromINI("sec1", "imageF", "", Module1.inifile);
            if (Operators.CompareString(format, "0", false) == 0)
            {
                imageFormat = ImageFormat.Png;
                extension = ".png";
            }
            else if (Operators.CompareString(format, "1", false) == 0)
            {
                imageFormat = ImageFormat.Tiff;
                extension = ".tif";
            }
            // The bar advances by one for each document, whether that document succeeded or not.
            ToolStripProgressBar1.Maximum = ListBox1.Items.Count;
            ToolStripProgressBar1.Value = 0;
            Int32 end = checked(ListBox1.Items.Count - 1);
            for (Int32 i = 0; i <= end; i = checked(i + 1))
            {
                // The same index i is read from both lists, so the folder and the name must stay
                // aligned.
                String fullFileName = Conversions.ToString(ListBox4.Items[i]) + Conversions.ToString(ListBox1.Items[i]);
                String name = Path.GetFileNameWithoutExtension(Conversions.ToString(ListBox1.Items[i]));
                String pdfFile = fullFileName;
                List<String> pageImages = new List<String>();
                ToolStripStatusLabel1.Text = "正在处理：" + Conversions.ToString(ListBox1.Items[i]);
                WriteLog(fullFileName, "开始");
                try
                {
                    // Any extension containing "doc", such as ".doc" or ".docx", goes through Word
                    // first; other files, such as ".pdf", are read directly.
                    if (Strings.InStr(Strings.LCase(Path.GetExtension(fullFileName)), "doc", CompareMethod.Binary) > 0)
                    {
                        // The temporary PDF goes into the temp folder under the document's name.
                        // Documents run one at a time and this file is deleted after each one, so
                        // two documents with the same name do not clash.
                        pdfFile = Path.Combine(Path.GetTempPath(), name + ".pdf");
                        MyWord = (Microsoft.Office.Interop.Word.Application)Interaction.CreateObject(Module1.DOCapplication, "");
                        MyDoc = MyWord.Documents.Open(fullFileName);
                        MyDoc.ExportAsFixedFormat(pdfFile, Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF);
                        MyDoc.Close();
                        MyWord.Quit();
                        WriteLog(fullFileName, "已转为PDF");
                    }
                    // Docnet scales from PDF points at 72 per inch. At 200 dpi, an A4 page of
                    // 595x842 points becomes about 1653x2339 pixels.
                    using (IDocReader docReader = DocLib.Instance.GetDocReader(File.ReadAllBytes(pdfFile), new PageDimensions(dpi / 72.0)))
                    {
                        Int32 pageCount = docReader.GetPageCount();
                        for (Int32 page = 0; page < pageCount; page = checked(page + 1))
                        {
                            using (IPageReader pageReader = docReader.GetPageReader(page))
                            {
                                // GetImage returns 4 bytes per pixel in BGRA order, and
                                // transparent pixels are filled with white.
                                Byte[] bgra = pageReader.GetImage(new NaiveTransparencyRemover(255, 255, 255));
                                // Format32bppRgb also uses 4 bytes per pixel in the same order and
                                // ignores the alpha byte, so the buffer fits without conversion.
                                using (Bitmap bitmap = new Bitmap(pageReader.GetPageWidth(), pageReader.GetPageHeight(), PixelFormat.Format32bppRgb))
                                {
                                    BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                                    // A single copy of the whole buffer is correct because the
                                    // stride of a 32-bit bitmap is always its width times 4.
                                    Marshal.Copy(bgra, 0, bitmapData.Scan0, bgra.Length);
                                    bitmap.UnlockBits(bitmapData);
                                    // Page images are numbered from 1, for example "report_1.jpg"
                                    // and "report_2.jpg", while Docnet counts pages from 0.
                                    String imagePath = Path.Combine(Path.GetTempPath(), name + "_" + Conversions.ToString(checked(page + 1)) + extension);
                                    bitmap.Save(imagePath, imageFormat);
                                    pageImages.Add(imagePath);
                                }
                            }
                        }
                    }
                    WriteLog(fullFileName, "已生成页面图片 " + Conversions.ToString(pageImages.Count) + " 张");
                    String output = Path.Combine(outFolder, name + "_双层.pdf");
                    // iTextSharp reads the same PDF that Docnet rendered, so its page count
                    // matches the number of saved images.
                    iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(pdfFile);
                    FileStream outputStream = new FileStream(output, FileMode.Create);
                    iTextSharp.text.pdf.PdfStamper pdfStamper = new iTextSharp.text.pdf.PdfStamper(pdfReader, outputStream);
                    // iTextSharp pages run from 1, so page n uses image n - 1.
                    for (Int32 page = 1; page <= pdfReader.NumberOfPages; page = checked(page + 1))
                    {
                        // The image covers the whole page; the page's own content stays beneath it.
                        iTextSharp.text.Rectangle pageSize = pdfReader.GetPageSizeWithRotation(page);
                        iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(File.ReadAllBytes(pageImages[checked(page - 1)]));
                        // GetPageSizeWithRotation swaps width and height on pages rotated by 90 or
                        // 270 degrees, so the image matches how the page is shown.
                        image.ScaleAbsolute(pageSize.Width, pageSize.Height);
                        image.SetAbsolutePosition(pageSize.Left, pageSize.Bottom);
                        // GetOverContent draws above the page's existing content, which stays in
                        // the file beneath the image.
                        pdfStamper.GetOverContent(page).AddImage(image);
                    }
                    // The stamper must close first so that it finishes writing the output; only
                    // then are the stream and the reader closed.
                    pdfStamper.Close();
                    outputStream.Close();
                    pdfReader.Close();
                    WriteLog(fullFileName, "已生成 " + output);
                    // Watermarks and OCR each work on the finished output file, in this order:
                    // text watermark, picture watermark, then OCR.
                    if (CheckWaterT.Checked)
                    {
                        addTextWatermark(output);
                        WriteLog(fullFileName, "已加文字水印");
                    }
                    if (CheckWaterP.Checked)
                    {
                        addPicWatermark(output);
                        WriteLog(fullFileName, "已加图片水印");
                    }
                    // OCR follows the saved INI value, which CheckOcrflag_CheckedChanged keeps
                    // equal to the box.
                    if (Operators.CompareString(Module1.GetStrFromINI("sec1", "Ocrflag", "", Module1.inifile), "True", false) == 0)
                    {
                        ocrWithAcrobat(output);
                        WriteLog(fullFileName, "已OCR识别");
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    // A failure logs its message and ends work on this document only; the loop
                    // moves on to the next one.
                    WriteLog(fullFileName, "出错：" + ex.Message);
                    ProjectData.ClearProjectError();
                }
                // Cleanup runs after success and after failure alike, and removes whatever page
                // images were made so far.
                foreach (String imagePath in pageImages)
                {
                    File.Delete(imagePath);
                }
                // The PDF is deleted only when it is a temporary conversion, never when it is the
                // user's own file.
                if (Operators.CompareString(pdfFile, fullFileName, false) != 0 && File.Exists(pdfFile))
                {
                    File.Delete(pdfFile);
                }
                ToolStripProgressBar1.Value = checked(i + 1);
                // DoEvents lets the form repaint the progress bar and status text between
                // documents, and it also handles other pending clicks.
                Application.DoEvents();
            }
            ToolStripStatusLabel1.Text = "转换完成";
            Module1.finishflag = true;
        }

        private void WriteLog(String document, String step)
        {
            // Each entry is one CRLF-ended line of the form "time  document  step", appended to
            // log.txt in the current directory.
            File.AppendAllText(Path.Combine(Environment.CurrentDirectory, "log.txt"), Conversions.ToString(DateTime.Now) + "  " + document + "  " + step + "\r\n");
        }

        private void Button6_Click(Object sender, EventArgs e)
        {
            if (GroupBox3.Visible)
            {
                GroupBox3.Visible = false;
                return;
            }
            GroupBox3.Visible = true;
        }

        private void 加图片水印ToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            if (GroupBoxWpic.Visible)
            {
                GroupBoxWpic.Visible = false;
                return;
            }
            GroupBoxWpic.Visible = true;
        }

        private void 加文字水印ToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            if (GroupBoxWword.Visible)
            {
                GroupBoxWword.Visible = false;
                return;
            }
            GroupBoxWword.Visible = true;
        }

        private void PictureBox5_Click(Object sender, EventArgs e)
        {
            // The chosen picture becomes the watermark image, and its path is kept in Wpic.
            OpenFileDialog1.Filter = "图片 (*.png;*.jpg)|*.png;*.jpg";
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.Multiselect = false;
            OpenFileDialog1.ShowDialog();
            // FileName was reset to "" above, so it stays empty when the dialog is cancelled.
            if (OpenFileDialog1.FileName.Length > 0)
            {
                // Image.FromFile keeps the picture file locked while the PictureBox shows it.
                PictureBox5.Image = Image.FromFile(OpenFileDialog1.FileName);
                Wpic = OpenFileDialog1.FileName;
            }
        }

        private void PictureBox5_DragDrop(System.Object sender, DragEventArgs e)
        {
            // Only the first dropped file is read; any others are ignored.
            String fileName = Conversions.ToString(NewLateBinding.LateIndexGet(e.Data.GetData(DataFormats.FileDrop), new Object[]
            {
                0
            }, null));
            if (System.IO.File.Exists(fileName))
            {
                // The name must end in "png", "jpg" or "jpeg" in any case; other files leave the
                // current picture unchanged.
                if (Strings.InStr(Strings.LCase(Strings.Right(fileName, 3)), "png", CompareMethod.Binary) > 0 || Strings.InStr(Strings.LCase(Strings.Right(fileName, 3)), "jpg", CompareMethod.Binary) > 0 || Strings.InStr(Strings.LCase(Strings.Right(fileName, 4)), "jpeg", CompareMethod.Binary) > 0)
                {
                    PictureBox5.Image = Image.FromFile(fileName);
                    Wpic = fileName;
                }
            }
        }

        private void PictureBox5_DragEnter(System.Object sender, DragEventArgs e)
        {
            // Only a file drop is accepted, the same as the document list.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Move;
        }
    }
}
