/*
 * Downloads a URL into a timestamped .pdf file in the given directory. Non-image content is
 * written as-is, and images are converted to PDF; a failed conversion is thrown with the
 * converter's message.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Common.Functions;
using Common.PDF;

namespace Meltalix.Utils
{
    public class FileDownloaderExt
    {
        public static string DownloadFileToDir(string url, string dir)
        {
            string file = Path.Combine(dir, $"webscan_{DateTime.Now:ddMMyyyy_HHmmssffff}.pdf");
            MemoryStream ms = FileDownloader.DownloadFile(url);
            if (!FileDownloader.IsImage(ms))
                File.WriteAllBytes(file, ms.ToArray());
            else
            {
                Image btm = Image.FromStream(ms);
                if (!PdfConverter.DoConvert(btm, file, out string error))
                    throw new Exception(error);
            }

            return file;
        }
    }
}
