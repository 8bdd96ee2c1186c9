// Stands in for Ghostscript.NET's GhostscriptRasterizer: the PDF is kept in a temporary file and each page is
// rendered by Debian's `gs` process (png16m) into a bitmap.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace Ghostscript.NET.Rasterizer
{
    public class GhostscriptRasterizer : IDisposable
    {
        private string tmpDir;
        private string pdfFile;

        public int PageCount { get; private set; }

        public void Open(Stream stream)
        {
            Close();
            tmpDir = Path.Combine(Path.GetTempPath(), "gsr_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tmpDir);
            pdfFile = Path.Combine(tmpDir, "input.pdf");
            using (FileStream fs = File.Create(pdfFile))
            {
                stream.CopyTo(fs);
            }

            string count = RunGs($"-q -dNODISPLAY -dNOSAFER -c \"({pdfFile}) (r) file runpdfbegin pdfpagecount = quit\"");
            PageCount = int.Parse(count.Trim(), CultureInfo.InvariantCulture);
        }

        public Image GetPage(int dpi, int pageNumber)
        {
            string png = Path.Combine(tmpDir, $"page_{pageNumber}.png");
            RunGs($"-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=png16m -r{dpi} -dFirstPage={pageNumber} -dLastPage={pageNumber} -sOutputFile=\"{png}\" \"{pdfFile}\"");
            // The bitmap is copied so that the file can be deleted at Close.
            using (Image img = Image.FromFile(png))
            {
                Bitmap bitmap = new Bitmap(img);
                bitmap.SetResolution(dpi, dpi);
                return bitmap;
            }
        }

        public void Close()
        {
            if (tmpDir != null && Directory.Exists(tmpDir))
            {
                Directory.Delete(tmpDir, true);
            }
            tmpDir = null;
            pdfFile = null;
            PageCount = 0;
        }

        public void Dispose()
        {
            Close();
        }

        private static string RunGs(string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("gs", args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new GhostscriptException($"gs {p.ExitCode}: {error}{output}");
                }
                return output;
            }
        }
    }
}

namespace Ghostscript.NET
{
    public class GhostscriptException : Exception
    {
        public GhostscriptException(string message) : base(message)
        {
        }
    }
}
