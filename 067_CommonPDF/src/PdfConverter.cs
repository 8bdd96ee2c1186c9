/*
 * Converts between images and PDF files. One DoConvert writes a single image to a path whose
 * extension picks ImageMagick's output format. Another rasterizes each PDF page with Ghostscript
 * and hands the bitmaps to the third overload, which writes them as pages of a new timestamped
 * PDF. These overloads report failure through a false return and an error message rather than by
 * throwing. SplitPdfExt copies a PDF into a directory, or turns one image file into a one-page PDF
 * there, and returns a ConvertResult.
 */
using Ghostscript.NET.Rasterizer;
using ImageMagick;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Common.PDF
{
    public class PdfConverter
    {
        /// <summary>
        /// The image is re-encoded as JPEG in memory and reloaded with JPEG read settings; file's
        /// extension decides the output format, so a .pdf path yields a one-page PDF. Any exception
        /// becomes false with its message in err.
        /// </summary>
        public static bool DoConvert(Image image, string file, out string err)
        {
            try
            {
                MagickReadSettings readSettings = new MagickReadSettings(new ImageMagick.Formats.JpegReadDefines());


                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Jpeg);

                    using (var img = new MagickImage(ms.ToArray(), readSettings))
                    {
                        img.Write(file);
                    }
                }

                err = string.Empty;
                return true;
            }
            catch (System.IO.FileLoadException e)
            {
                err = e.Message;
                return false;
            }
            catch (Exception e)
            {
                err = e.Message;
                return false;
            }

        }

        /// <summary>
        /// The third overload writes the rendered page bitmaps as pages of a new PDF in dest_dir,
        /// so the result is a rasterized copy of old_file.
        /// </summary>
        public static bool DoConvert(string old_file, string dest_dir, out string err, out string file_name)
        {
            try
            {
                List<Bitmap> bitmaps = new List<Bitmap>();

                using (GhostscriptRasterizer rasterizer = new GhostscriptRasterizer())
                {
                    // Read access with shared read/write lets read-only files and files open
                    // elsewhere be converted.
                    using (FileStream fileStream = new FileStream(old_file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        rasterizer.Open(fileStream);

                        for (int pageNumber = 1; pageNumber <= rasterizer.PageCount; pageNumber++)
                        {
                            // Pages are numbered from 1 and each is rendered at 500 DPI; every
                            // page bitmap stays in memory until the new PDF has been written.
                            Image imgPage = rasterizer.GetPage(500, pageNumber);
                            bitmaps.Add((Bitmap)imgPage);
                            imgPage = null;
                        }

                        fileStream.Close();
                    }

                    rasterizer.Close();
                }

                err = string.Empty;
                // The result of this call is returned, so this method returns false when
                // writing the new PDF fails; err and file_name then carry the failure.
                bool written = DoConvert(bitmaps, dest_dir, out err, out file_name);

                return written;
            }
            catch (System.IO.FileLoadException e)
            {
                err = e.Message;
                file_name = string.Empty;
                return false;
            }
            catch (Exception e)
            {
                err = e.Message;
                file_name = string.Empty;
                return false;
            }
        }

        public static bool DoConvert(List<Bitmap> imgs, string dest_dir, out string err, out string file_name)
        {
            DateTime dt = DateTime.Now;
            // The name has only whole-second precision, so two calls within the same second in the
            // same dest_dir produce the same path.
            string file = $"scan_{dt.ToString("ddMMyyyy_HHmmss")}.pdf";
            try
            {
                file = Path.Combine(dest_dir, file);
                using (var _imgs = new MagickImageCollection())
                {
                    foreach (Image img in imgs)
                    {
                        // A null bitmap throws before Write is reached, so nothing is written and
                        // the catch returns false with an empty file_name.
                        if (img == null)
                        {
                            throw new Exception("Export - img ma wartość null");
                        }

                        using (MemoryStream stream = new MemoryStream())
                        {
                            img.Save(stream, ImageFormat.Jpeg);
                            _imgs.Add(new MagickImage(stream.ToArray()));
                        }
                    }

                    _imgs.Write(file);
                }

                err = string.Empty;
                file_name = file;

                return true;
            }
            catch (System.IO.FileLoadException e)
            {
                err = e.Message;
                file_name = string.Empty;
                return false;

            }
            catch (Exception e)
            {
                err = e.Message;
                file_name = string.Empty;
                return false;

            }
        }

        /// <summary>
        /// Places one input file in dir as a PDF and reports the outcome instead of throwing. An
        /// exception from copying, image loading or export sets Success to false and stores the
        /// exception. File is assigned only after the copy or export succeeds, so it stays empty on
        /// failure.
        /// </summary>
        public static Items.ConvertResult SplitPdfExt(string dir, string pdf_file, string lang, int n, int? author = null, string defaultFileName = "", string surfix = "")
        {
            Items.ConvertResult result = new Items.ConvertResult();

            FileInfo fi = new FileInfo(pdf_file);

            if (string.IsNullOrEmpty(defaultFileName))
            {
                defaultFileName = "scan";
            }

            try
            {
                switch (fi.Extension.ToLower())
                {
                    case ".pdf":
                        // A PDF is copied as is; hh is the 12-hour hour, and the name ends with n
                        // and surfix. FileInfo.CopyTo without overwrite throws if the target
                        // already exists.
                        string file = Path.Combine(dir, $"{defaultFileName}_{DateTime.Now:ddMMyyyy}_{DateTime.Now:hhmmss}_{n}{surfix}.pdf");
                        fi.CopyTo(file);
                        result.File = file;
                        break;

                    case ".jpg":
                    case ".jpeg":
                    case ".tif":
                    case ".tiff":
                    case ".png":

                        // Images get the current millisecond in place of n; the full path goes to
                        // ExportPdfOnePage, and a missing author becomes -1.
                        file = Path.Combine(dir, $"{defaultFileName}_{DateTime.Now:ddMMyyyy}_{DateTime.Now:hhmmss}_{DateTime.Now.Millisecond}{surfix}.pdf");
                        using (Bitmap img = new Bitmap(fi.FullName))
                        {
                            ExportPdfOnePage exportPdfOnePage = new ExportPdfOnePage(dir);
                            int _author;
                            _author = author ?? -1;

                            exportPdfOnePage.Export(img, lang, _author, file);
                        }
                        result.File = file;
                        break;

                    default:
                        throw new Exception("Nieobsługiwany format pliku: " + fi.FullName);
                }

                result.Success = true;
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Exception = ex;
            }

            return result;
        }
    }
}
