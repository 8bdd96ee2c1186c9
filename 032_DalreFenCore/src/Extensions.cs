/*
 * Helper extensions for collections, images, files and OCR output. ScaleImage shrinks an oversized
 * image, JpgToTiff makes a side copy of a file, DetectLang picks English or Polish for recognized
 * text, and DeleteFiles removes a list of files.
 */
using ImageMagick;
using LanguageDetection;
using System;
using System.Collections.Generic;
using System.IO;
using DalreFen.Core.Items;
namespace DalreFen.Core
{
    public static class Extensions
    {
        public static HashSet<T> ToHashSet<T>(this IEnumerable<T> list)
        {
            var hs = new HashSet<T>();
            foreach (var item in list)
            {
                hs.Add(item);
            }
            return hs;
        }
        public static void ScaleImage(this IMagickImage image, UInt32 maxWH)
        {
            // The geometry is a maxWH by maxWH box, so the image is sampled to fit inside it with
            // its aspect ratio kept; images already within the box are left as they are.
            if (image.Height > maxWH || image.Width > maxWH)
                image.Sample(new MagickGeometry(maxWH));
        }
        public static string JpgToTiff(this string file)
        {
            var fileInfo = new FileInfo(file);
            // Every occurrence of the file name in the full path gets "_COPY" added, and the
            // content is copied byte for byte; CopyTo throws if that copy already exists.
            var destFile = Path.Combine(fileInfo.FullName.Replace(fileInfo.Name, fileInfo.Name + "_COPY"));
            fileInfo.CopyTo(destFile);
            return destFile;
        }
        public static Languages DetectLang(this OcrOutputItem item)
        {
            var de = new LanguageDetector();
            de.AddLanguages("eng", "pol");
            var lang = de.Detect(item.ResultTXT);
            switch (lang)
            {
                case "eng":
                    return Languages.ANGIELSKI;
                // Any result other than "eng", including no detection, maps to POLSKI.
                default:
                    return Languages.POLSKI;
            }
        }
        public static void DeleteFiles(this string[] files)
        {
            foreach (var file in files)
            {
                // A file that cannot be deleted is skipped and the rest are still tried.
                try
                {
                    if (File.Exists(file))
                        File.Delete(file);
                }
                catch { continue; }
            }
        }
    }
}
