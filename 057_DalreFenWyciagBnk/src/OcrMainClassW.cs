/*
 * Runs text recognition over a bank statement PDF and hands the recognized text to WyciagAnalizer,
 * which fills the Wyciag object in place. WyciagOCR checks that the file is a PDF and resets the
 * per-run state: Wyciag, results, ResultTxt and currentFile. It then calls AnalizePages, which
 * runs StartOcrEnignes to fill results before passing them to StartAnalize. StartOcrEnignes tries
 * the PDF text layer first. If that fails, it converts the pages to images in TmpDir and runs
 * Tesseract, unless OnlyTextLayer forbids the fallback. Any failure during a run is caught in
 * WyciagOCR, stored in Error and Exception, and reported through OcrEvent.
 */
using Common.Functions;
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.Core.Events;
using DalreFen.Core.Items;
using DalreFen.Core.OcrEngines;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.Langs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DalreFen.WyciagBnk
{
    public class OcrMainClassW : IDisposable
    {
        /// <summary>
        /// Dane wyciag
        /// </summary>
        public WyciagBankowy Wyciag { get; private set; }
        /// <summary>
        /// Wynik OCR poszczegolnych analiz
        /// jako klucz (..NrKonta..) .. linia z wynikow
        /// </summary>
        public Dictionary<string, List<Tuple<decimal, string>>> ResultTxt { get; set; }

        /// <summary>
        /// Reset to false at the start of every WyciagOCR call. It is set to true only when the
        /// file fails the PDF check, so callers can tell a wrong file type apart from other
        /// failures.
        /// </summary>
        public bool MoveToErrorDir { get; set; }

        /// <summary>
        /// Numer wersji dll
        /// </summary>
        public string VersionDll => typeof(OcrMainClassW).Assembly.GetName().Version.ToString();
        /// <summary>
        /// Treść wyjatków
        /// </summary>
        public Exception Exception { get; private set; }
        /// <summary>
        /// Holds the file path, message, source and stack trace of the last failure. A successful
        /// run does not clear it.
        /// </summary>
        public string Error { get; protected set; } = string.Empty;
        /// <summary>
        /// Copied into every OcrEvent raised by AddEvent, including events relayed from the
        /// engines, so listeners can tell which document a message belongs to.
        /// </summary>
        public string DocIndex { get; set; } = string.Empty;

        /// <summary>
        /// When true, a file without a usable text layer fails with an exception instead of falling
        /// back to image conversion and Tesseract.
        /// </summary>
        public bool OnlyTextLayer { get; set; }

        /// <summary>
        /// recognized documents 
        /// image > pdf > original
        /// </summary>
        protected List<ResultsItem> results = new List<ResultsItem>();

        /// <summary>
        /// Event to detect OCR activity
        /// </summary>
        public event OcrEventHandler OcrEvent;
        /// <summary>
        /// Set in WyciagOCR before AnalizePages runs. StartOcrEnignes uses it as the source path of
        /// the text-layer item and as the ResultTxt key.
        /// </summary>
        private string currentFile = string.Empty;

        public string TmpDir { get; private set; } = string.Empty;

        public OcrMainClassW()
        {
            // A fixed folder under the system temp path, shared by every instance. CreateDirectory
            // does nothing if the folder already exists. The PDF-to-image conversion writes into
            // it, and Dispose does not remove it.
            this.TmpDir = Path.Combine(Path.GetTempPath(), "ZenroZaWyciag");
            Directory.CreateDirectory(this.TmpDir);
        }

        /// <summary>
        /// Odczytanie wyciagu i zapisanie do Wyciag
        /// </summary>
        /// <param name="file">Plik wyciagu bankowego do odczytania</param>
        public bool WyciagOCR(string file)
        {
            try
            {
                MoveToErrorDir = false;

                if (!PdfValidator.IsPdf(file))
                {
                    MoveToErrorDir = true;
                    throw new Exception("Plik nie jest PDF");
                }

                // A fresh statement, a cleared result list and a new dictionary per file, so
                // output from a previous file never reaches the analyzer.
                this.Wyciag = new WyciagBankowy();
                this.results.Clear();
                this.ResultTxt = new Dictionary<string, List<Tuple<decimal, string>>>();
                PdfConverter pdfConverter = new PdfConverter(file, 300);
                // Must be set before AnalizePages, because StartOcrEnignes builds its input item
                // and dictionary key from it.
                this.currentFile = file;

                AnalizePages(pdfConverter);

                this.AddEvent("Przetworzono plik: " + file, false);

                return true;
            }
            catch (Exception e)
            {
                // Every exception thrown during the run lands here, including the engine and
                // conversion errors raised in StartOcrEnignes, and the method reports false
                // instead of throwing.
                this.Error = "Plik: " + file + "\n" + e.Message + "\n" + e.Source + "\n" + e.StackTrace;
                this.Exception = e;
                this.AddEvent("Błąd: " + e.Message, false);
                return false;
            }
        }

        private void AnalizePages(PdfConverter converter)
        {
            // The analyzer writes into the same Wyciag object created in WyciagOCR. Disposing it
            // only drops the analyzer's own reference.
            using (var analizeWyciagu = new WyciagAnalizer(Wyciag))
            {
                // Recognition has to finish first, since StartAnalize reads the filled results
                // list.
                this.StartOcrEnignes(converter);

                //analiza otrzymanego tekstu
                analizeWyciagu.StartAnalize(this.results);
            }
        }

        private void StartOcrEnignes(PdfConverter pdfConverter)
        {
            List<InvoiceItem> invoiceItems;
            // This local shadows the results field; the field is reached only as this.results.
            ResultsItem results;

            // The whole PDF goes in as one item, with the same path used twice and a one-element
            // default Languages array.
            invoiceItems = new List<InvoiceItem>()
            {
                new InvoiceItem(this.currentFile, this.currentFile, new Languages[1])
            };

            PdfLayerTextEngine pdfEngine = new PdfLayerTextEngine();
            pdfEngine.OcrEvent += Ocr_OcrEvent;
            results = pdfEngine.RecognizeImage(invoiceItems);

            // A null or failed text-layer result triggers the fallback. With OnlyTextLayer set,
            // the run stops here instead.
            if (results == null || results.IsError)
            {
                if (OnlyTextLayer)
                {
                    throw new Exception("Brak warstwy tekstowej");
                }

                // The null-conditional keeps a null result from throwing here; the event then
                // carries an empty message.
                this.AddEvent(string.Format(results?.Error ?? string.Empty), true);
                this.AddEvent("Plik zostanie przetworzony przez OCR - proces potrwa dłuzej.", false);
                TesseractEngine tesseractEngine = new TesseractEngine();
                tesseractEngine.OcrEvent += Ocr_OcrEvent;
                List<InvoiceItem> invoiceImageItems = new List<InvoiceItem>();

                //przekonwertuj pdf na image
                pdfConverter.Init(this.TmpDir, new Languages[1]);
                pdfConverter.DoConvert();

                // Conversion failure aborts the run with the converter's error text appended.
                if (!pdfConverter.PdfConvertResult.Ok)
                {
                    throw new Exception("Błąd konwersji pdf do image \n" + pdfConverter.Error.ToErrorMsg());
                }

                invoiceImageItems.AddRange(pdfConverter.PdfConvertResult.InvoiceItems);

                // wczytanie obrazu i przekazanie OCR'owi
                results = tesseractEngine.RecognizeImage(invoiceImageItems, OcrParamFlag.GorotnyKatImg);
                invoiceImageItems = null;
            }
            // Only one result is added per run: either the text-layer result or the Tesseract
            // result that replaced it.
            this.results.Add(results);

            if (results != null)
            {
                this.AddResultToDictionary(results);
            }

            if (this.results.Count == 0)
            {
                throw new Exception("Brak rezulatatów OCR'a");
            }

            // An error result coming out of Tesseract becomes an exception with that result's
            // message, which WyciagOCR then catches.
            if (this.results.Any(a => a.IsError))
            {
                throw new Exception(this.results.FirstOrDefault(a => a.IsError).Error);
            }
        }

        /// <summary>
        /// Stores the result's Quality and TxtRazem under currentFile. The key is created on first
        /// use and later results for the same file are appended. Because ResultTxt is rebuilt per
        /// run, a normal run leaves a single-entry list under one key.
        /// </summary>
        private void AddResultToDictionary(ResultsItem results)
        {
            if (this.ResultTxt == null)
            {
                this.ResultTxt = new Dictionary<string, List<Tuple<decimal, string>>>();
            }

            List<Tuple<decimal, string>> value;
            if (this.ResultTxt.TryGetValue(this.currentFile, out value))
            {
                value.Add(new Tuple<decimal, string>(results.Quality, results.TxtRazem));
            }
            else
            {
                value = new List<Tuple<decimal, string>>()
                {
                    new Tuple<decimal, string>(results.Quality, results.TxtRazem)
                };
                this.ResultTxt.Add(this.currentFile, value);
            }
        }

        /// <summary>
        /// Only drops the statement reference; the temp folder and the results list are left as
        /// they are.
        /// </summary>
        public void Dispose()
        {
            this.Wyciag = null;
        }
        /// <summary>
        /// Invoke event
        /// </summary>
        protected void OnOcrEvent(OcrEvent e)
        {
            this.OcrEvent?.Invoke(this, e);
        }
        protected void AddEvent(string msg, bool is_error)
        {
            OcrEvent e = new OcrEvent(msg, is_error, this.DocIndex);
            this.OnOcrEvent(e);
        }
        /// <summary>
        /// Pass events from OCR classes
        /// </summary>
        protected void Ocr_OcrEvent(object sender, OcrEvent e)
        {
            // Relays engine messages unchanged apart from stamping them with this instance's
            // DocIndex.
            this.AddEvent(e.Msg, e.IsError);
        }
    }

    /// <summary>
    /// Process-wide static. StartAnalize overwrites LangItem on every analysis, so the language of
    /// the most recent statement applies to all readers.
    /// </summary>
    public static class Vars
    {
        public static ILangItem LangItem { get; set; }
    }
}
