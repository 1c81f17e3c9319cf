/*
 * Runs Form2's whole generation path and checks what it writes, using external tools. Each test
 * builds its input (PDFs made with iTextSharp, or a hand-made .docx), drops the files on ListBox1,
 * answers the folder choice with the out folder, and clicks Button4. It then reads the result back
 * with pdfimages, pdftotext or pdftoppm, and reads log.txt in Work. Settings are written to
 * Module1.inifile before the form starts or the run begins. Acrobat automation lands in the
 * Acrobat stub, whose static ExecutedMenuItems the OCR test inspects. Private members such as
 * addTextWatermark and Button18_Click are reached through Call, and events through Raise.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Acrobat;
using NUnit.Framework;
using 双层PDFmaker.My;

namespace 双层PDFmaker.Tests
{
    /// <summary>Generating double-layer PDFs (Button4), with the watermarks, the OCR step and the log.</summary>
    public class GenerateTests : TestBase
    {
        /// <summary>
        /// The folder results are written to, created under Work before each test.
        /// </summary>
        private string Output;

        [SetUp]
        public void PlaceFontAndOutputFolder()
        {
            // addTextWatermark's font path: File.Exists sees the literal name, MONO_IOMAP opens C:/WINDOWS/Fonts.
            Directory.CreateDirectory(Path.Combine(Work, "C:/WINDOWS/Fonts"));
            // Each spelling becomes its own file name under Work, so both are linked to the same
            // fallback font, which can draw the Chinese watermark text. WaitForExit makes sure
            // each link exists before the test begins.
            foreach (string link in new[] { "C:/WINDOWS/Fonts/STXIHEI.TTF", "C:\\WINDOWS\\Fonts\\STXIHEI.TTF" })
            {
                Process.Start("ln", "-s /usr/share/fonts/truetype/droid/DroidSansFallbackFull.ttf '" + Path.Combine(Work, link) + "'").WaitForExit();
            }
            Output = Path.Combine(Work, "out");
            Directory.CreateDirectory(Output);
        }

        /// <summary>
        /// Writes a PDF on iTextSharp's default A4 page (595 × 842 points) with one paragraph per
        /// string. NewPage on the still-empty first page is ignored, so n strings give n pages.
        /// </summary>
        private string MakePdf(string name, params string[] pages)
        {
            string path = Path.Combine(Work, name);
            iTextSharp.text.Document document = new iTextSharp.text.Document();
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                foreach (string text in pages)
                {
                    document.NewPage();
                    document.Add(new iTextSharp.text.Paragraph(text));
                }
                document.Close();
            }
            return path;
        }

        private Form2 Generate(params string[] documents)
        {
            return Generate(StartMain(), documents);
        }

        /// <summary>
        /// Takes an existing form so a test can set controls or settings first; the folder answer
        /// is prepared before Button4 is clicked.
        /// </summary>
        private Form2 Generate(Form2 main, params string[] documents)
        {
            Drop(main.ListBox1, documents);
            ChooseFolder(Output);
            main.Button4.PerformClick();
            return main;
        }

        private static string Tool(string name, string arguments)
        {
            // Standard output is read to the end before WaitForExit; waiting first could block for
            // good once the child fills the pipe buffer.
            ProcessStartInfo start = new ProcessStartInfo(name, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>The pages' images (not their alpha masks) as pdfimages lists them: "page ppi encoding".</summary>
        private static string[] Images(string pdf)
        {
            // A line such as "1 0 image 1654 2339 rgb 3 8 jpeg no 9 0 200 200 …" gives page
            // (column 0), type (2), encoding (8) and x-ppi (12), which makes "1 200 jpeg". The two
            // header lines are skipped, and smask rows are dropped by the type test.
            return Tool("pdfimages", "-list '" + pdf + "'").Split('\n').Skip(2).Where(l => l.Trim() != "")
                .Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Where(c => c[2] == "image").Select(c => c[0] + " " + c[12] + " " + c[8]).ToArray();
        }

        private string Log()
        {
            // Throws FileNotFoundException when no run has written the log, which is what the last
            // test relies on by checking File.Exists instead.
            return File.ReadAllText(Path.Combine(Work, "log.txt"));
        }

        [Test]
        public void PdfBecomesADoubleLayerPdf()
        {
            Form2 main = Generate(MakePdf("in.pdf", "First page text", "Second page text"));
            string result = Path.Combine(Output, "in_双层.pdf");
            // Two pages must give exactly two JPEGs at 200 dpi, one per page, in page order.
            CollectionAssert.AreEqual(new[] { "1 200 jpeg", "2 200 jpeg" }, Images(result), "a JPEG at 200 dpi over each page");
            string text = Tool("pdftotext", "'" + result + "' -");
            StringAssert.Contains("First page text", text);
            StringAssert.Contains("Second page text", text);
            // The page image written to the temp folder during the run must be deleted by the end.
            Assert.IsFalse(File.Exists(Path.Combine(Path.GetTempPath(), "in_1.jpg")), "page images are deleted");
            StringAssert.Contains("已生成 " + result, Log());
            Assert.AreEqual(1, main.ToolStripProgressBar1.Value);
            Assert.IsTrue(Module1.finishflag);
            // Single fails when the run left no progress window or more than one; Pump then
            // processes messages for up to 10 seconds until that window is disposed.
            Form3 progress = System.Windows.Forms.Application.OpenForms.OfType<Form3>().Single();
            Pump(10000, () => progress.IsDisposed);
            Assert.IsTrue(progress.IsDisposed, "the progress window has closed");
        }

        [Test]
        public void WordDocumentIsExportedThroughTheWordProcessor()
        {
            string docx = Path.Combine(Work, "letter.docx");
            using (ZipArchive zip = ZipFile.Open(docx, ZipArchiveMode.Create))
            {
                // Writes each part with the XML declaration in front, so the three parts below
                // form a minimal package: content types, the package relationship to
                // word/document.xml, and one paragraph of text.
                Action<string, string> add = (entry, xml) =>
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entry).Open()))
                    {
                        writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
                    }
                };
                add("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                add("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                add("word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p><w:r><w:t>Hello from Word</w:t></w:r></w:p></w:body></w:document>");
            }
            Generate(docx);
            // The log must show the conversion to PDF, and the text must survive into the
            // double-layer output.
            StringAssert.Contains("已转为PDF", Log());
            StringAssert.Contains("Hello from Word", Tool("pdftotext", "'" + Path.Combine(Output, "letter_双层.pdf") + "' -"));
        }

        [Test]
        public void ImageFormatAndResolutionFollowTheAboutSettings()
        {
            string pdf = MakePdf("in.pdf", "Text");
            foreach (string format in new[] { "0", "1" })
            {
                // Both settings are written before Generate starts its form, so each loop's run
                // uses this format at 100 dpi.
                Module1.WriteStrINI("sec1", "imageF", format, Module1.inifile);
                Module1.WriteStrINI("sec1", "resolution0", "100", Module1.inifile);
                Generate(pdf);
                string[] images = Images(Path.Combine(Output, "in_双层.pdf"));
                Assert.AreEqual(1, images.Length, format + ": " + string.Join(" | ", images));
                StringAssert.StartsWith("1 100 ", images[0], "format " + format);
                // Either format must give a single image at 100 ppi that is not a JPEG, unlike the
                // default of the first test.
                Assert.AreNotEqual("1 100 jpeg", images[0], "format " + format);
                // Disposing the form makes MyProject.Forms.Form2 build a new one on the next
                // access, so the second format does not reuse the first form.
                MyProject.Forms.Form2.Dispose();
            }
        }

        /// <summary>Where addTextWatermark puts the default text 内部资料 on page 1: glyph count and their bounds.</summary>
        private static RectangleF WatermarkBounds(string pdf, out int glyphs)
        {
            // -bbox prints each word with its box in points, with y growing downwards. Only words
            // made solely of the characters of 内部资料 match. With no such word, Min over the empty
            // box list throws InvalidOperationException.
            string page = Tool("pdftotext", "-bbox -f 1 -l 1 '" + pdf + "' -");
            MatchCollection words = Regex.Matches(page, "xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\" xMax=\"([0-9.]+)\" yMax=\"([0-9.]+)\">([内部资料]+)<");
            glyphs = words.Cast<Match>().Sum(m => m.Groups[5].Length);
            float[][] boxes = words.Cast<Match>().Select(m => Enumerable.Range(1, 4).Select(i => float.Parse(m.Groups[i].Value)).ToArray()).ToArray();
            return RectangleF.FromLTRB(boxes.Min(b => b[0]), boxes.Min(b => b[1]), boxes.Max(b => b[2]), boxes.Max(b => b[3]));
        }

        [Test]
        public void TextWatermarkFollowsEachStyleAndTiles()
        {
            Form2 main = StartMain();
            Raise(main, "OnActivated", EventArgs.Empty);
            int glyphs;
            for (int style = 0; style < 4; style++)
            {
                main.ComboBox10.SelectedIndex = style;
                string pdf = MakePdf("style" + style + ".pdf", "Text");
                Call(main, "addTextWatermark", pdf);
                RectangleF box = WatermarkBounds(pdf, out glyphs);
                // Without tiling, each style stamps the four characters exactly once.
                Assert.AreEqual(4, glyphs, "style " + style);
                if (style < 2)
                {
                    // The glyphs stand beside the rotated baseline, whose middle is the page's centre.
                    Assert.AreEqual(297.5, box.X + box.Width / 2, 80, "centred, style " + style);
                    // 297.5 and 421 are half of the A4 page's 595 × 842 points; the 80-point
                    // tolerance allows for the rotated text's box.
                    Assert.AreEqual(421, box.Y + box.Height / 2, 80, "centred, style " + style);
                }
                else if (style == 2)
                {
                    Assert.That(box.Left < 20 && box.Top < 60, "top left: " + box);
                }
                else
                {
                    // Since pdftotext measures y from the top, a Bottom above 800 of 842 points
                    // lies at the foot of the page.
                    Assert.That(box.Right > 540 && box.Bottom > 800, "bottom right: " + box);
                }
            }
            main.CheckBoxFullscreen.Checked = true;
            main.ComboBox10.SelectedIndex = 0;
            main.TextBox12.Text = "40";
            string tiled = MakePdf("tiled.pdf", "Text");
            Call(main, "addTextWatermark", tiled);
            RectangleF all = WatermarkBounds(tiled, out glyphs);
            // Tiling must give far more than the four glyphs of a single stamp, and a union larger
            // than 400 × 600 = 240000 square points.
            Assert.Greater(glyphs, 80, "tiled over the page");
            Assert.Greater(all.Width * all.Height, 400 * 600);
            // An empty row factor gives a zero step: nothing is tiled and the run ends.
            main.ComboBox1.Text = "";
            string untiled = MakePdf("untiled.pdf", "Text");
            // Runs on its own thread so that a hang cannot block the test: after 20 seconds the
            // thread is aborted and the assertion below fails.
            Thread run = new Thread(() => Call(main, "addTextWatermark", untiled));
            run.Start();
            bool ended = run.Join(20000);
            if (!ended)
            {
                run.Abort();
            }
            Assert.IsTrue(ended, "empty row factor");
            StringAssert.DoesNotContain("内部", Tool("pdftotext", "'" + untiled + "' -"));
            // The fullscreen choice is also persisted, under Fullscreen in section sec1.
            Assert.AreEqual("True", Module1.GetStrFromINI("sec1", "Fullscreen", "", Module1.inifile));
        }

        /// <summary>The colour at a point of page 1, rendered at 72 dpi (one pixel a point).</summary>
        private static Color PixelAt(string pdf, int x, int y)
        {
            // ChangeExtension with null strips ".pdf", and -singlefile makes pdftoppm add ".png"
            // to that stem, which is the file read back.
            string png = Path.ChangeExtension(pdf, null);
            Tool("pdftoppm", "-r 72 -f 1 -l 1 -singlefile -png '" + pdf + "' '" + png + "'");
            using (Bitmap page = new Bitmap(png + ".png"))
            {
                return page.GetPixel(x, y);
            }
        }

        [Test]
        public void PictureWatermarkIsCentredWithItsOpacityAndOffset()
        {
            string picture = Path.Combine(Work, "mark.png");
            using (Bitmap red = new Bitmap(100, 50))
            {
                using (Graphics graphics = Graphics.FromImage(red))
                {
                    graphics.Clear(Color.Red);
                }
                red.Save(picture);
            }
            Module1.WriteStrINI("sec1", "WaterP", "True", Module1.inifile);
            Form2 main = StartMain();
            // The drop goes through PictureBox5_DragDrop, the handler wired in Form2's PictureBox5
            // setter, and must load the picture into PictureBox5.
            Raise(main.PictureBox5, "OnDragDrop", new System.Windows.Forms.DragEventArgs(new System.Windows.Forms.DataObject(System.Windows.Forms.DataFormats.FileDrop, new[] { picture }), 0, 0, 0, System.Windows.Forms.DragDropEffects.All, System.Windows.Forms.DragDropEffects.None));
            Assert.IsNotNull(main.PictureBox5.Image);
            // Ratio 2 makes the 100 × 50 picture 200 × 100 points, opacity 0.5 halves its
            // strength, and the x offset moves it 150 points to the right.
            main.TextBoxRatiopic.Text = "2";
            main.TextBoxnOpacitypic.Text = "0.5";
            main.TextBoxposix.Text = "150";
            Generate(main, MakePdf("in.pdf", "Text"));
            string result = Path.Combine(Output, "in_双层.pdf");
            StringAssert.Contains("已加图片水印", Log());
            // The picture spans 297 + 150 ± 100, that is, 347 to 547. At x = 537 it is inside:
            // half-opaque red over white keeps R at 255 and brings G near 255 × 0.5 ≈ 128. At x =
            // 337 it is outside and stays white.
            Color inside = PixelAt(result, 297 + 150 + 90, 421);
            Assert.AreEqual(255, inside.R, 2);
            Assert.AreEqual(128, inside.G, 8, "half opaque red");
            Assert.AreEqual(255, PixelAt(result, 297 + 150 - 110, 421).G, 2, "200 points wide, moved 150 to the right");
            // The Acrobat trial button stamps its fixed picture on its fixed document and closes Acrobat.
            string folder = Directory.CreateDirectory(Path.Combine(Work, "C:/Users/Administrator/Desktop/新建文件夹")).FullName;
            File.Copy(picture, Path.Combine(folder, "3333.png"));
            File.Copy(MakePdf("trial.pdf", "Text"), Path.Combine(folder, "2222.pdf"));
            Call(main, "Button18_Click", main, EventArgs.Empty);
            // The fixed document must end up with exactly one image, the stamped picture.
            Assert.AreEqual(1, Images(Path.Combine(folder, "2222.pdf")).Length);
        }

        [Test]
        public void OcrStepHandsTheResultToAcrobat()
        {
            Module1.WriteStrINI("sec1", "Ocrflag", "True", Module1.inifile);
            // The list is static and survives earlier tests, so it is cleared first; exactly one
            // command is then expected.
            AcroApp.ExecutedMenuItems.Clear();
            Generate(MakePdf("in.pdf", "Text"));
            CollectionAssert.AreEqual(new[] { "ADBE:BasicPluginMenu" }, AcroApp.ExecutedMenuItems);
            // The OCR step must leave aa.pdf in Work as well as the log entry.
            Assert.IsTrue(File.Exists(Path.Combine(Work, "aa.pdf")));
            StringAssert.Contains("已OCR识别", Log());
        }

        [Test]
        public void BrokenDocumentIsLoggedAndTheNextIsStillDone()
        {
            string broken = MakeFile("broken.pdf", "not a pdf");
            // finishflag is cleared first, so the final assertion shows that this run set it
            // despite the broken file.
            Module1.finishflag = false;
            Generate(broken, MakePdf("good.pdf", "Text"));
            StringAssert.Contains("broken.pdf  出错：", Log());
            Assert.IsTrue(File.Exists(Path.Combine(Output, "good_双层.pdf")));
            Assert.IsFalse(File.Exists(Path.Combine(Output, "broken_双层.pdf")));
            Assert.IsTrue(Module1.finishflag);
        }

        [Test]
        public void NothingHappensWithoutDocumentsOrFolder()
        {
            // finishflag starts true and must stay true. The first click has no documents; the
            // menu item has a document but an empty folder answer. Neither may write log.txt.
            Module1.finishflag = true;
            Form2 main = StartMain();
            main.Button4.PerformClick();
            Drop(main.ListBox1, MakePdf("in.pdf", "Text"));
            ChooseFolder("");
            main.生成双层PDF基于osToolStripMenuItem.PerformClick();
            Assert.IsFalse(File.Exists(Path.Combine(Work, "log.txt")));
            Assert.IsTrue(Module1.finishflag, "no run started");
        }
    }
}
