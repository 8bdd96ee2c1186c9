/*
 * Runs OCR on one PDF and fills a Faktura from the recognised text, trying up to three passes
 * until the invoice passes its check. FakturaOCR first reads the PDF's own text layer. If that
 * fails, it runs Tesseract on page images. If that also fails and SecondThread is set, it runs
 * Tesseract on a second, fresh conversion. Each pass goes through DoAnalize, which appends its
 * ResultsItem to Results and analyses every error-free result gathered so far, so later passes
 * build on earlier ones. All passes share one ItemAnalizer and one Faktura. Failures become text
 * in Error rather than escaping to the caller.
 */
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.Core.Interfaces;
using DalreFen.Core.Items;
using DalreFen.DaneFaktury;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Common.Functions;
using DalreFen.Analizers;

namespace DalreFen
{
    public class FileOcr
    {
        private readonly IOcrMainClass main;
        private readonly Stopwatch timer = new Stopwatch();
        /// <summary>
        /// Engine name of each attempted pass, in order, joined with "&gt;" in the log line, for
        /// example PdfLayerText&gt;Tesseract&gt;Tesseract.
        /// </summary>
        private readonly List<string> infos = new List<string>();

        private readonly string file = string.Empty;
        private readonly string nip = string.Empty;

        /// <summary>  
        /// Procentowa wartość pliku PDF, czy jest nadaje się do OCR
        /// </summary>  
        public decimal PdfQuality { get; set; } = 0;

        /// <summary>  
        /// Ilość czasu wykonania operacji OCR dokumentu
        /// </summary> 
        public TimeSpan CzasDzialania => timer.Elapsed;

        /// <summary>  
        /// Wyniki OCR poszczególnych silników
        /// </summary>  
        public List<ResultsItem> Results { get; set; } = new List<ResultsItem>();

        public Faktura Faktura { get; private set; }

        public string Error { get; private set; } = string.Empty;
        public string DocIndex { get; set; } = string.Empty;
        /// <summary>
        /// Single-line form of FakturaXmlFormatted with every CRLF removed; empty while Faktura is
        /// null.
        /// </summary>
        public string FakturaXml => FakturaXmlFormatted.Replace("\r\n", "");
        public string FakturaXmlFormatted => Faktura == null ? string.Empty : Serialization.SerializeToString(Faktura);

        /// <summary>  
        /// Utworzenie instancji FileOcr
        /// </summary>  
        public FileOcr(IOcrMainClass main, string file, string nip)
        {
            this.main = main;
            this.file = file;
            this.nip = nip;
        }


        /// <summary>
        /// Returns true whenever nothing threw, even if Faktura.Check never passed; false only on
        /// an exception, with the reason in Error. With f null a fresh Faktura is made and Results
        /// and the timer restart; with f given, that Faktura is reused with MultiPage set to 1,
        /// Results keep their earlier entries and the timer is not restarted.
        /// </summary>
        public bool FakturaOCR(OcrParams settings, Faktura f = null)
        {
            try
            {
                infos.Clear();
                if (!PdfValidator.IsPdf(file))
                {
                    throw new Exception($"Plik {file} nie jest PDF");
                }
                if (f == null)
                {
                    Faktura = new Faktura();
                    timer.Reset();
                    timer.Start();
                    Results.Clear();
                }
                else
                {
                    Faktura = f;
                    Faktura.MultiPage = 1;
                }

                // Built before any pass so the cleanup after the passes always has an instance,
                // even when the text layer alone succeeds.
                var pdfConv = new PdfConverter(file, 300, main.OcrEngines[OcrEngine.Tesseract])
                {
                    RodzajFiltrowania = settings.RodzajFiltrowania,
                    PsmType = settings.PsmType,
                };

                using (var anal = new ItemAnalizer(Faktura, main.NipPrefix, main.SlownikService, main.PowiatyNrRej))
                {
                    bool s;
                    // First pass: the PDF file itself goes to the text-layer engine as a single
                    // item in the chosen language, with no image conversion.
                    s = DoAnalize(anal, new List<InvoiceItem>
                        {
                            new InvoiceItem("",file, new[]{settings.Language})
                                            }, settings.IsSale, nip, OcrEngine.PdfLayerText);
                    if (!s)
                    {
                        // Reached only when the text layer gave no valid invoice; Init must
                        // succeed before its InvoiceItems are usable.
                        pdfConv.Init(main.TmpDir, new[] { settings.Language });
                        if (!pdfConv.PdfConvertResult.Ok)
                        {

                            throw new Exception("Błąd konwersji pdf do image [1]\n" + pdfConv.Error.Message + "\n" + pdfConv.Error.StackTrace + "\n" + pdfConv.Error.Source);
                        }
                        if (!s)
                        {
                            // Second pass over the images from Init, marked by SetOctSource(true)
                            // and the IsOutScan flag.
                            pdfConv.PdfConvertResult.SetOctSource(true);
                            s = DoAnalize(anal, pdfConv.PdfConvertResult.InvoiceItems, settings.IsSale, nip,
                                                                        OcrEngine.Tesseract, OcrParamFlag.IsOutScan);
                        }
                        // Opt-in third pass: DoConvert makes a new set of images for Tesseract
                        // with IsClearScan and throwError set, so an engine error here fails the
                        // whole call. Its Check result is not used.
                        if (!s && settings.SecondThread)
                        {
                            pdfConv.DoConvert();
                            if (!pdfConv.PdfConvertResult.Ok)
                            {
                                throw new Exception(pdfConv.Error.ToErrorMsg());
                            }
                            pdfConv.PdfConvertResult.SetOctSource(false);
                            DoAnalize(anal, pdfConv.PdfConvertResult.InvoiceItems, settings.IsSale, nip, OcrEngine.Tesseract,
                                OcrParamFlag.IsClearScan, true);
                        }
                    }
                }
                timer.Stop();
                // Best quality over all stored results, rounded to two places with banker's
                // rounding: 71.456 and 88.125 give 88.12; no results give 0.
                PdfQuality = Results.Count > 0 ? Math.Round(Results.Max(q => q.Quality), 2) : 0;
                pdfConv.DeleteImages();
                pdfConv.Dispose();
                main.AddEvent($"Przetworzono plik: {file}, " +
                            $"Info: {string.Join(">", infos)}, Filtr: {settings.RodzajFiltrowania}, Czas rozpoznania: {CzasDzialania} ###> OK", false);
                return true;
            }
            catch (Exception ex)
            {
                Error = $"Plik: {file}\n" + ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace;
                return false;
            }
        }



        /// <summary>
        /// Runs one engine over pages and analyses its output. The file's nip is passed in as a
        /// parameter.
        /// </summary>
        private bool DoAnalize(ItemAnalizer a, List<InvoiceItem> pages, bool sale, string nip, OcrEngine ocrType, OcrParamFlag p = 0, bool throwError = false)
        {
      
            ResultsItem r = null;
            infos.Add($"{ocrType}");
            var pdfLayer = ocrType == OcrEngine.PdfLayerText;
            switch (ocrType)
            {
                case OcrEngine.PdfLayerText:
                    r = main.OcrEngines[OcrEngine.PdfLayerText].RecognizeImage(pages, p);
                    break;
                case OcrEngine.Tesseract:
                    r = main.OcrEngines[OcrEngine.Tesseract].RecognizeImage(pages, p);
                    break;
            }
            // A null result counts as a failed pass and is not stored in Results.
            if (r == null)
            {
                return false;
            }
            Results.Add(r);
            if (Results.Count == 0)
            {
                throw new Exception("Brak rezulatatów OCR " + ocrType.DescriptionAttr());
            }
            // Error results stay in Results but are filtered out of every analysis below.
            if (r.IsError)
            {
                if (throwError)
                {
                    throw new Exception($"Błąd wyników [{ocrType.DescriptionAttr()}]\n{r.Error}");
                }
                return false;
            }
            // The analyser gets all error-free results so far, not just this pass, plus whether
            // the text came from the PDF layer; the pass succeeds only when Faktura.Check does.
            a.StartAnalize(Results.Where(x => x.IsError == false).ToList(), nip, sale, pdfLayer);
         
            return Faktura.Check();
        }
    }
}
