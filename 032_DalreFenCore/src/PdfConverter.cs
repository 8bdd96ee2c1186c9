/*
 * Turns a PDF into per-page PNG images for OCR. Init reads every page at the given density, cleans
 * it up, optionally rotates it using the IOcr, and records it as an InvoiceItem. DoConvert, which
 * needs Init to have run, then writes a filtered copy of each page using Magick.NET or OpenCV.
 * Every temp image is tracked and deleted by DeleteImages, which Dispose calls.
 */
using ImageMagick;
using DalreFen.Core.Interfaces;
using DalreFen.Core.Items;
using DalreFen.Core.TextCleaner;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
namespace DalreFen.Core
{
    public class PdfConverter : IDisposable
    {
        private MagickImageCollection images;
        /// <summary>
        /// Set per page by RotateImage and copied into that page's item; it stays 0 when no IOcr
        /// was given.
        /// </summary>
        private int pageRotate;
        private readonly IOcr ocr;
        private readonly MagickReadSettings settings;
        private readonly string file = string.Empty;
        public PdfConverter(string file, int dpi, IOcr ocr)
        {
            this.file = file;
            Dpi = dpi;
            settings = new MagickReadSettings();
            settings.Density = new Density(dpi, dpi);
            images = new MagickImageCollection();
            this.ocr = ocr;
            // Caps Magick.NET memory at 80 percent of system memory; this limit applies to the
            // whole process.
            ResourceLimits.LimitMemory(new Percentage(80));

        }
        public PdfConverter(string file, int dpi) : this(file, dpi, null)
        {

        }
        public int Dpi { get; set; } = 300;
        public Exception Error { get; private set; }
        public PdfConvertResult PdfConvertResult { get; private set; } = new PdfConvertResult();
        public string TmpDir { get; private set; } = string.Empty;
        public int PsmType { get; set; } = 3;
        public RodzajFiltrowaniaImg RodzajFiltrowania { get; set; }
        /// <summary>
        /// Every temp image written here, so DeleteImages can remove them.
        /// </summary>
        private readonly List<string> allFiles = new List<string>();

        public void Init(string tmpDir, params Languages[] langs)
        {
            InitTmpDir(tmpDir);
            images.Read(file, settings);
            int p = 1;
            PdfConvertResult.InvoiceItems.Clear();
            foreach (var item in images)
            {
                item.Quality = 99;
                // At 300 dpi an A4 page is about 2480 by 3508 pixels, so it is sampled down to fit
                // within 3500.
                item.ScaleImage(3500);
                item.Grayscale();
                item.UnsharpMask(1, 1, 0.5, 0.05);
                item.Contrast();
                item.Despeckle();
                item.Sharpen(1, 1);
               var tmpImgPath = TmpFile("_clear", "png");
               
                item.WriteAsync(tmpImgPath, MagickFormat.Png00).Wait();
                // Rotation is measured from the written file, and the rotated image overwrites the
                // same path. Width and Height below are read afterwards, so a 90 degree turn swaps
                // them.
                RotateImage(tmpImgPath, (MagickImage)item, MagickFormat.Png00);
                PdfConvertResult.InvoiceItems.Add(new InvoiceItem(tmpImgPath, file, langs) { Width = (int)item.Width, Height = (int)item.Height, Rotate = pageRotate, PageNumber = p, PsmType = PsmType });
                allFiles.Add(tmpImgPath);

                p++;
                item.Dispose();
            }
            images.Dispose();
        }
        void InitTmpDir(string tmpDir)
        {
            TmpDir = tmpDir;
            if (string.IsNullOrEmpty(TmpDir))
                return;
            Directory.CreateDirectory(TmpDir);
            if (!Functions.CanWriteToDirectory(TmpDir))
                return;
            ResourceLimits.LimitMemory(new Percentage(80));
            MagickNET.SetTempDirectory(tmpDir);

        }
        /// <summary>
        /// Reads the whole file but writes only the first page, without the cleanup steps used in
        /// Init.
        /// </summary>
        public string GetFirstPage(string tmpDir)
        {
            InitTmpDir(tmpDir);
            images.Read(file, settings);
            var outputImgPath = TmpFile("_bc", "png");
            images[0].Write(outputImgPath, MagickFormat.Png00);
            allFiles.Add(outputImgPath);
            return outputImgPath;
        }
        /// <summary>
        /// The returned image belongs to the collection and is disposed along with it.
        /// </summary>
        public IMagickImage GetFirstPage1(string tmpDir)
        {
            InitTmpDir(tmpDir);
            images.Read(file, settings);
            return images[0];
        }
        public void DeleteImages()
        {
            foreach (var item in allFiles)
            {
                DeleteOneFile(item);
            }
            // These paths are also in allFiles. File.Delete does not throw for a file that is
            // already gone, and DeleteOneFile swallows any other error.
            foreach (var item in PdfConvertResult.InvoiceItems)
            {
                DeleteOneFile(item.ClearImagePath);
            }
            allFiles.Clear();
            PdfConvertResult.InvoiceItems.Clear();
        }
        void DeleteOneFile(string file)
        {
            try
            {
                File.Delete(file);
            }
            catch (Exception)
            {
            }
        }
        string TmpFile(string surfix = "", string ext = "png")
        {
            // For example, page 3 in DoConvert gets "<guid>_3.png" inside TmpDir.
            return Path.Combine(TmpDir, $"{Guid.NewGuid()}{surfix}.{ext}");
        }
        public Task DoConvertTask()
        {
            return Task.Run(new Action(() =>
            {
                DoConvert();
            }));
        }
        public void DoConvert()
        {
            try
            {
                foreach (var item in PdfConvertResult.InvoiceItems)
                {
                    item.ImagePath = TmpFile($"_{item.PageNumber}", "png");
                    // Any other RodzajFiltrowania value writes no file, yet ImagePath is still set
                    // and added to allFiles.
                    switch (RodzajFiltrowania)
                    {
                        case RodzajFiltrowaniaImg.MagickNET:
                            var newImage = item.EnhanceImageQuality();
                            newImage.WriteAsync(item.ImagePath, MagickFormat.Png00).Wait();
                            newImage.Dispose();
                            break;
                        case RodzajFiltrowaniaImg.OpenCV:
                            item.EnhanceImageQualityEmguCV(item.ImagePath);
                            break;
                    }

                    // Overrides the PsmType that Init assigned to the item.
                    item.PsmType = 11;
                    allFiles.Add(item.ImagePath);
                }

                PdfConvertResult.Ok = true;
            }
            catch (Exception ex)
            {
                this.Error = ex;
                PdfConvertResult.Ok = false;
            }
        }
        private void RotateImage(string tmpImg, MagickImage mi, MagickFormat format)
        {
            if (ocr == null)
                return;
            pageRotate = ocr.GetImageRotate(tmpImg);
            // Only positive angles are applied; 0 or a negative value leaves the page as it was
            // written.
            if (pageRotate > 0)
            {
                mi.Rotate(pageRotate);
                mi.Write(tmpImg, format);
                
            }
        }

        public void Dispose()
        {
            images?.Dispose();
            images = null;
            DeleteImages();
        }
    }
}
