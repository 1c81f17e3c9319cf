/*
 * Stamps a text or picture watermark onto every page of an existing PDF and writes the result back
 * over the same file, and handles the form controls that set up the text watermark.
 * addTextWatermark and addPicWatermark both follow the same path. Each reads the PDF by path and
 * draws on each page's over-content layer with iTextSharp. Each then writes temp.pdf in the
 * current working directory, copies it over the source and deletes it. The text settings (size,
 * angle, spacing, opacity, placement and colour) are read straight from controls that the handlers
 * here fill with presets, a colour picker and status-bar hints.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 双层PDFmaker;

public partial class Form2 : Form
{
    private void addTextWatermark(string fullFileName)
    {
        // A relative name, so temp.pdf goes to the process's current working directory, and
        // FileMode.Create overwrites any file already there.
        string tempFile = "temp.pdf";
        checked
        {
            // Val reads the leading number of the text, so "40pt" gives 40 and text with no number
            // gives 0; the result is rounded to whole points.
            int fontSize = (int)Math.Round(Conversion.Val(TextBox12.Text));
            PdfReader pdfReader = new PdfReader(fullFileName);
            // Closing the stamper flushes temp.pdf but leaves the FileStream open; it is closed
            // after the stamper to release temp.pdf, and disposed here too when a step throws.
            using FileStream fileStream = new FileStream(tempFile, FileMode.Create);
            PdfStamper pdfStamper = new PdfStamper(pdfReader, fileStream);
            // The font comes from a fixed system path and is embedded with Identity-H encoding, so
            // CJK watermark text renders without the font installed on the reader's machine; a
            // missing font file throws here before any page is drawn.
            BaseFont baseFont = BaseFont.CreateFont("C:\\WINDOWS\\Fonts\\STXIHEI.TTF", BaseFont.IDENTITY_H, embedded: true);
            BaseColor baseColor = new BaseColor(Button5.ForeColor);
            // One graphics state object serves all pages; its opacity is reread from
            // TextBoxnOpacity on each pass, where 0 is invisible and 1 opaque.
            PdfGState pdfGState = new PdfGState();
            for (int i = 1; i <= pdfReader.NumberOfPages; i++)
            {
                PdfContentByte overContent = pdfStamper.GetOverContent(i);
                Rectangle pageSize = pdfReader.GetPageSize(i);
                float width = pageSize.Width;
                float height = pageSize.Height;
                pdfGState.FillOpacity = (float)Conversion.Val(TextBoxnOpacity.Text);
                overContent.SetGState(pdfGState);
                overContent.SetColorFill(baseColor);
                overContent.SetFontAndSize(baseFont, fontSize);
                overContent.SetTextMatrix(0f, 0f);
                overContent.BeginText();
                float x = 0f;
                float y = 0f;
                // In full-screen mode only the empty selection and the two centred diagonal styles
                // are tiled; any other style draws nothing on that page, though the text block is
                // still closed.
                if (CheckBoxFullscreen.Checked)
                {
                    if (Operators.ConditionalCompareObjectEqual(ComboBox10.SelectedItem, null, TextCompare: false) || Operators.ConditionalCompareObjectEqual(ComboBox10.SelectedItem, "文字居中左斜", TextCompare: false) || Operators.ConditionalCompareObjectEqual(ComboBox10.SelectedItem, "文字居中右斜", TextCompare: false))
                    {
                        // Tiles a grid from the page origin. The row step is size times ComboBox1;
                        // the column step is size times character count times ComboBox11. With
                        // size 40, 4 characters and factor 1.5, columns are 240 points apart. A
                        // zero or negative step would never advance, so then nothing is tiled.
                        double rowStep = Conversion.Val(TextBox12.Text) * Conversion.Val(ComboBox1.Text);
                        double columnStep = Conversion.Val(TextBox12.Text) * ComboBox3.Text.Length * Conversion.Val(ComboBox11.Text);
                        while (x < width && rowStep > 0.0 && columnStep > 0.0)
                        {
                            while (y < height)
                            {
                                // Each copy is anchored at its lower-left corner and rotated by
                                // the TextBox13 angle in degrees, so copies near the top or right
                                // edge can run off the page.
                                overContent.ShowTextAligned(PdfContentByte.ALIGN_LEFT, ComboBox3.Text, x, y, (float)Conversion.Val(TextBox13.Text));

                                y = (float)(y + rowStep);
                            }

                            x = (float)(x + columnStep);
                            // Each new column starts again from the bottom edge.
                            y = 0f;
                        }
                    }

                    overContent.EndText();
                    continue;
                }

                // Without full screen, the style picks a single placement; the checks run in order
                // and each matching branch closes the text block and moves on to the next page.
                if (Operators.ConditionalCompareObjectEqual(ComboBox10.SelectedItem, null, TextCompare: false) || Operators.ConditionalCompareObjectEqual(ComboBox10.SelectedItem, "文字居中左斜", TextCompare: false) || Operators.ConditionalCompareObjectEqual(ComboBox10.SelectedItem, "文字居中右斜", TextCompare: false))
                {
                    // Centred on the page midpoint, rotated by the angle in TextBox13.
                    overContent.ShowTextAligned(PdfContentByte.ALIGN_CENTER, ComboBox3.Text, width / 2f, height / 2f, (float)Conversion.Val(TextBox13.Text));
                    overContent.EndText();
                    continue;
                }

                if (Operators.ConditionalCompareObjectEqual(ComboBox10.SelectedItem, "文字左上角", TextCompare: false))
                {
                    // Baseline one font size below the top edge, 10 points in: on an
                    // 842-point-high page at size 40, y is 802.
                    overContent.ShowTextAligned(PdfContentByte.ALIGN_LEFT, ComboBox3.Text, 10f, height - fontSize, (float)Conversion.Val(TextBox13.Text));
                    overContent.EndText();
                    continue;
                }

                if (Operators.ConditionalCompareObjectEqual(ComboBox10.SelectedItem, "文字右下角", TextCompare: false))
                {
                    // On a 595-point-wide page with size 40 and 4 characters, x is 595 - 40*4/4 =
                    // 555 and y is 40/2 + 5 = 25. The integer product of size and length is
                    // checked, so an overflow throws.
                    overContent.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, ComboBox3.Text, width - fontSize * Strings.Len(ComboBox3.Text) / 4f, (float)(fontSize / 2.0 + 5.0), (float)Conversion.Val(TextBox13.Text));
                }

                // Reached by the bottom-right style and by any selection that matches none of the
                // named styles, which leaves that page without text.
                overContent.EndText();
            }

            // The stamper must be closed while the reader is still open, because it copies page
            // data from the reader as it writes temp.pdf.
            pdfStamper.Close();
            fileStream.Close();
            pdfReader.Close();
            // The source is replaced only after every page has been stamped; an exception before
            // this point leaves the source unchanged.
            File.Copy(tempFile, fullFileName, overwrite: true);
            File.Delete(tempFile);
        }
    }

    /// <summary>
    /// Stamps the picture Wpic on every page, scaled by TextBoxRatiopic, with the opacity in
    /// TextBoxnOpacitypic (0 to 1), centred and moved by TextBoxposix / TextBoxposiy. Like
    /// addTextWatermark, it writes temp.pdf in the working directory and copies it over the source.
    /// </summary>
    private void addPicWatermark(string fullFileName)
    {
        string tempFile = "temp.pdf";
        // Wpic is a file path; the whole file is read, and iTextSharp detects the image format
        // from the bytes.
        Image image = Image.GetInstance(File.ReadAllBytes(Wpic));
        // TextBoxRatiopic is a fraction, so 0.5 becomes ScalePercent(50) and halves both sides.
        image.ScalePercent((float)(Conversion.Val(TextBoxRatiopic.Text) * 100.0));
        PdfGState pdfGState = new PdfGState();
        pdfGState.FillOpacity = (float)Conversion.Val(TextBoxnOpacitypic.Text);
        PdfReader pdfReader = new PdfReader(fullFileName);
        // As in addTextWatermark, temp.pdf is released even when a step throws.
        using FileStream fileStream = new FileStream(tempFile, FileMode.Create);
        PdfStamper pdfStamper = new PdfStamper(pdfReader, fileStream);
        checked
        {
            for (int i = 1; i <= pdfReader.NumberOfPages; i++)
            {
                PdfContentByte overContent = pdfStamper.GetOverContent(i);
                Rectangle pageSize = pdfReader.GetPageSize(i);
                // With a 595 by 842 page, a 195-point-wide image and zero offsets, x is (595 -
                // 195) / 2 = 200; positive offsets move the image right and up. The single image
                // object is repositioned before each page's AddImage.
                image.SetAbsolutePosition((pageSize.Width - image.ScaledWidth) / 2f + (float)Conversion.Val(TextBoxposix.Text), (pageSize.Height - image.ScaledHeight) / 2f + (float)Conversion.Val(TextBoxposiy.Text));
                // SaveState and RestoreState keep the opacity from applying to anything drawn
                // later on the same over-content.
                overContent.SaveState();
                overContent.SetGState(pdfGState);
                overContent.AddImage(image);
                overContent.RestoreState();
            }
        }

        pdfStamper.Close();
        fileStream.Close();
        pdfReader.Close();
        File.Copy(tempFile, fullFileName, overwrite: true);
        File.Delete(tempFile);
    }


    private void Button5_Click(object sender, EventArgs e)
    {
        // Any result other than Cancel keeps the chosen colour. The button's own foreground stores
        // it, and addTextWatermark reads it from there as the text fill colour.
        if (ColorDialog1.ShowDialog() != DialogResult.Cancel)
        {
            Button5.ForeColor = ColorDialog1.Color;
        }
    }

    private void ComboBox10_SelectedIndexChanged(object sender, EventArgs e)
    {
        // While firstopenflag is set, the handler neither applies a preset nor saves the index.
        if (firstopenflag)
        {
            return;
        }

        // Each of the six indices shows a preview picture and loads a preset size into TextBox12
        // and an angle in degrees into TextBox13. Since 315 equals -45, those presets tilt
        // opposite to the 45 ones. Any other index, including -1 when nothing is selected, leaves
        // the current values alone.
        switch (ComboBox10.SelectedIndex)
        {
            case 0:
                {
                    PictureBox4.Image = ImageList1.Images[0];
                    TextBox12.Text = Conversions.ToString(100);
                    TextBox13.Text = Conversions.ToString(315);
                    break;
                }

            case 1:
                {
                    PictureBox4.Image = ImageList1.Images[1];
                    TextBox12.Text = Conversions.ToString(100);
                    TextBox13.Text = Conversions.ToString(45);
                    break;
                }

            case 2:
                {
                    PictureBox4.Image = ImageList1.Images[2];
                    TextBox12.Text = Conversions.ToString(40);
                    TextBox13.Text = Conversions.ToString(0);
                    break;
                }

            case 3:
                {
                    PictureBox4.Image = ImageList1.Images[3];
                    TextBox12.Text = Conversions.ToString(40);
                    TextBox13.Text = Conversions.ToString(0);
                    break;
                }

            case 4:
                {
                    PictureBox4.Image = ImageList1.Images[4];
                    TextBox12.Text = Conversions.ToString(40);
                    TextBox13.Text = Conversions.ToString(315);
                    break;
                }

            case 5:
                {
                    PictureBox4.Image = ImageList1.Images[5];
                    TextBox12.Text = Conversions.ToString(40);
                    TextBox13.Text = Conversions.ToString(45);
                    break;
                }
        }

        // The index is saved under section sec1 after every change, including one that matched no
        // preset.
        Module1.WriteStrINI("sec1", "ComboBox10_SelectedIndex", Conversions.ToString(ComboBox10.SelectedIndex), Module1.inifile);
    }

    private void TextBoxposix_MouseHover(object sender, EventArgs e)
    {
        // The status-bar hint says the offset boxes move the picture away from its centred
        // position.
        ToolStripStatusLabel1.Text = "水印图片相对于居中位置的偏移尺寸";
    }

    private void Label29_MouseHover(object sender, EventArgs e)
    {
        // The hint gives 0 to 1 as the valid opacity range, with 1 meaning opaque.
        ToolStripStatusLabel1.Text = "有效范围0-1,1为不透明";
    }

    private void ComboBox11_MouseHover(object sender, EventArgs e)
    {
        // The hint says a larger value gives wider spacing; ComboBox11 scales the column step of
        // the full-screen tiling.
        ToolStripStatusLabel1.Text = "值越大间距越大";
    }


    private void ButtonWWW_Click(object sender, EventArgs e)
    {
        Process.Start("https://www.vendor.example/PDFmaker.html");
    }

    private void 访问官网wwwtorsariacomToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Process.Start("http://www.vendor.example/PDFmaker.html");
    }

    private void 查看生成过程日志ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // log.txt is looked up in the current working directory and opened through Explorer, which
        // passes it to the program associated with text files; if the file is absent, nothing
        // happens.
        if (File.Exists("log.txt"))
        {
            Interaction.Shell("explorer.exe log.txt", AppWinStyle.NormalFocus);
        }
    }
}
