// Stand-in for Adobe Acrobat's automation library (Acrobat), which this machine does not have.
// CreateObject("AcroExch.App" / "AcroExch.AVDoc" / "AcroExch.PDDoc") finds these classes by their
// ProgId. A document is read, stamped and saved with iTextSharp, pages are exported as PNG with
// Docnet.Core; the OCR plug-in is not rebuilt: a menu command is only recorded.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Converters;
using Docnet.Core.Models;
using Docnet.Core.Readers;
using iTextSharp.text.pdf;

namespace Acrobat
{
    [ProgId("AcroExch.App")]
    public class AcroApp
    {
        /// <summary>The menu commands asked for, in order.</summary>
        public static readonly List<string> ExecutedMenuItems = new List<string>();

        /// <summary>
        /// Returns success without showing anything; Acrobat's Show makes its application window
        /// visible.
        /// </summary>
        public int Show() => -1;

        public int Hide() => -1;

        public int MenuItemExecute(string szMenuItemName)
        {
            ExecutedMenuItems.Add(szMenuItemName);
            Console.WriteLine("AcroExch.App: " + szMenuItemName);
            return -1;
        }

        public int CloseAllDocs() => -1;

        /// <summary>
        /// Does nothing here; Acrobat's Exit asks the application to quit.
        /// </summary>
        public int Exit() => -1;
    }

    [ProgId("AcroExch.AVDoc")]
    public class AcroAVDoc
    {
        public int Close(int bNoSave) => -1;
    }

    [ProgId("AcroExch.PDDoc")]
    public class CAcroPDDoc
    {
        internal byte[] Data;

        public int Open(string szFullPath)
        {
            Data = File.ReadAllBytes(szFullPath);
            return -1;
        }

        public int GetNumPages()
        {
            PdfReader reader = new PdfReader(Data);
            int pages = reader.NumberOfPages;
            reader.Close();
            return pages;
        }

        public object GetJSObject() => new JSObject(this);

        public object OpenAVDoc(string szTitle) => new AcroAVDoc();

        /// <summary>
        /// nType is ignored and the whole file is always rewritten; in Acrobat, nType chooses the
        /// save flags, such as a full or a linearized save.
        /// </summary>
        public int Save(short nType, string szFullPath)
        {
            PdfReader reader = new PdfReader(Data);
            using (FileStream output = new FileStream(szFullPath, FileMode.Create))
            {
                new PdfStamper(reader, output).Close();
            }
            reader.Close();
            return -1;
        }

        public int Close()
        {
            Data = null;
            return -1;
        }
    }

    /// <summary>The document's JavaScript object, reached by late binding.</summary>
    public class JSObject
    {
        private readonly CAcroPDDoc document;

        internal JSObject(CAcroPDDoc document)
        {
            this.document = document;
        }

        /// <summary>
        /// Stamps the image on pages nStart to nEnd (0-based). Alignment: 0 left, 1 centre,
        /// 2 right; 3 top, 4 bottom, other values centre.
        /// </summary>
        public void addWatermarkFromFile(string cDIPath, int nSourcePage, int nStart, int nEnd, bool bOnTop, bool bOnScreen, bool bOnPrint, int nHorizAlign, int nVertAlign, int nHorizValue, int nVertValue, bool bPercentage, double nScale, bool bFixedPrint, int nRotation, double nOpacity)
        {
            // nRotation and bPercentage are ignored: the image is never rotated and the offsets
            // are always taken as points, whereas Acrobat rotates by nRotation and reads the
            // offsets as percentages when bPercentage is true.
            PdfReader reader = new PdfReader(document.Data);
            MemoryStream output = new MemoryStream();
            PdfStamper stamper = new PdfStamper(reader, output);
            PdfGState state = new PdfGState();
            state.FillOpacity = (float)nOpacity;
            for (int page = nStart + 1; page <= Math.Min(nEnd + 1, reader.NumberOfPages); page++)
            {
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(cDIPath);
                image.ScalePercent((float)(nScale * 100.0));
                iTextSharp.text.Rectangle box = reader.GetPageSizeWithRotation(page);
                float x = nHorizAlign == 0 ? box.Left : nHorizAlign == 2 ? box.Right - image.ScaledWidth : (box.Left + box.Right - image.ScaledWidth) / 2f;
                float y = nVertAlign == 3 ? box.Top - image.ScaledHeight : nVertAlign == 4 ? box.Bottom : (box.Bottom + box.Top - image.ScaledHeight) / 2f;
                image.SetAbsolutePosition(x + nHorizValue, y + nVertValue);
                PdfContentByte content = bOnTop ? stamper.GetOverContent(page) : stamper.GetUnderContent(page);
                content.SaveState();
                content.SetGState(state);
                content.AddImage(image);
                content.RestoreState();
            }
            stamper.Close();
            reader.Close();
            document.Data = output.ToArray();
        }

        /// <summary>
        /// With "com.adobe.acrobat.png", writes every page as cPath's name plus "_页面_001.png",
        /// "_页面_002.png", ... beside cPath, at 72 dpi.
        /// </summary>
        public void SaveAs(string cPath, string cConvID)
        {
            if (cConvID != "com.adobe.acrobat.png")
            {
                throw new NotSupportedException(cConvID);
            }
            string stem = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(cPath)), Path.GetFileNameWithoutExtension(cPath));
            using (IDocReader reader = DocLib.Instance.GetDocReader(document.Data, new PageDimensions(1.0)))
            {
                for (int i = 0; i < reader.GetPageCount(); i++)
                {
                    using (IPageReader page = reader.GetPageReader(i))
                    {
                        byte[] bgra = page.GetImage(new NaiveTransparencyRemover(255, 255, 255));
                        using (Bitmap bitmap = new Bitmap(page.GetPageWidth(), page.GetPageHeight(), PixelFormat.Format32bppArgb))
                        {
                            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                            Marshal.Copy(bgra, 0, bits.Scan0, bgra.Length);
                            bitmap.UnlockBits(bits);
                            bitmap.Save(stem + "_页面_" + (i + 1).ToString("000") + ".png", ImageFormat.Png);
                        }
                    }
                }
            }
        }
    }
}
