// Stand-in for Microsoft Word's automation library (Microsoft.Office.Interop.Word) and for the
// WPS word processor, which this machine does not have. CreateObject("Word.Application") or
// CreateObject("KWPS.Application") finds these classes by their ProgId; a document is exported
// as PDF by LibreOffice (soffice --headless --convert-to pdf).
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdExportFormat
    {
        wdExportFormatPDF = 17
    }

    [ProgId("Word.Application")]
    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit()
        {
        }
    }

    [ProgId("KWPS.Application")]
    public class WpsApplication : Application
    {
    }

    public class Documents
    {
        public Document Open(object FileName)
        {
            // Word takes Windows paths; their backslashes become this system's separator.
            string path = Path.GetFullPath(((string)FileName).Replace('\\', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Document not found", path);
            }
            return new Document(path);
        }
    }

    public class Document
    {
        private readonly string fullName;

        internal Document(string fullName)
        {
            this.fullName = fullName;
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat)
        {
            string folder = Path.Combine(Path.GetTempPath(), "wordexport" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo("soffice", "--headless --convert-to pdf --outdir \"" + folder + "\" \"" + fullName + "\"");
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardOutput = true;
                using (Process process = Process.Start(startInfo))
                {
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                }
                string pdf = Path.Combine(folder, Path.GetFileNameWithoutExtension(fullName) + ".pdf");
                if (!File.Exists(pdf))
                {
                    throw new COMException("The document could not be exported: " + fullName);
                }
                File.Copy(pdf, OutputFileName, true);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        public void Close()
        {
        }
    }
}
