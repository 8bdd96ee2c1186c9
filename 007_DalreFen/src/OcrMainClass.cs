/*
 * Holds the OCR setup shared by FileOcr instances: the Tesseract and PDF text-layer engines, the
 * temp directory, lookup lists loaded at start and the dictionary service. The constructor routes
 * each engine's events into AddEvent, so callers subscribe once to OcrEvent. It also copies the
 * thread count and temp directory into each engine and clears out day-old temp files. After
 * Dispose the engine map is null, so members that read it must not be called.
 */
using System.Collections.Generic;
using System.IO;
using DalreFen.Core.Events;
using DalreFen.Core.Interfaces;
using DalreFen.Core.OcrEngines;
using DalreFen.Helpers;
using DalreFen.Core;
using System;
using System.Reflection;
namespace DalreFen
{
    public class OcrMainClass : IOcrMainClass, IDisposable
    {

        public Dictionary<OcrEngine, IOcr> OcrEngines { get; private set; }
        public string Error { get; private set; } = string.Empty;

        public bool MoveToErrorDir { get; set; }

        public int ThreadCounts { get; set; } = System.Environment.ProcessorCount;
        public string TmpDir { get; set; } = string.Empty;
        public string VersionDll => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public event OcrEventHandler OcrEvent;

        public List<string> NipPrefix { get; private set; }

        public ExtApi.SlownikApi SlownikService { get; private set; }
        public List<string> PowiatyNrRej { get; private set; }

        /// <summary>  
        /// Konstruktor
        /// </summary>  
        public OcrMainClass()
        {
            SlownikService = new ExtApi.SlownikApi();
            NipPrefix = Loaders.LoadNipsPrefix();
            PowiatyNrRej = Loaders.GetPowiatyList();
            // TmpDir must be set before the engine loop copies it; if the directory cannot be
            // created it becomes empty, and RemoveOldFiles then does nothing.
            TmpDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TMPScan");
            CreateTmpPath();
            OcrEngines = new Dictionary<OcrEngine, IOcr>
            {
                {OcrEngine.Tesseract, new TesseractEngine() },
                {OcrEngine.PdfLayerText, new PdfLayerTextEngine() }
            };
            foreach (KeyValuePair<OcrEngine, IOcr> kv in OcrEngines)
            {
                kv.Value.OcrEvent += Ocr_OcrEvent;
                // Copied once here; later changes to ThreadCounts or TmpDir do not reach the
                // engines.
                kv.Value.ThreadCount = ThreadCounts;
                kv.Value.TmpDir = TmpDir;
            }
            RemoveOldFiles();
        }

        protected virtual void OnOcrEvent(OcrEvent e)
        {
            OcrEvent?.Invoke(this, e);
        }
        /// <summary>  
        /// Ustawienie katalogu tymczasowego
        /// </summary>  
        /// <param name="tmpPth">Ścieżka katalogu tymczasowego</param>  
        public void SetTmpPath(string tmpPth)
        {
            // Updates only this class's TmpDir, not the engines'; unlike CreateTmpPath, a failure
            // here throws to the caller.
            TmpDir = tmpPth;
            Directory.CreateDirectory(TmpDir);
        }
        /// <summary>  
        /// Zgłoszenie zdarzenia OCR
        /// </summary>  
        /// <param name="msg">Treść komunikatu</param>  
        /// <param name="isError">Czy zdarzenie jest błędem</param>  
        public void AddEvent(string msg, bool isError, string docIndex = "")
        {
            OcrEvent sluchacz = new OcrEvent(msg, isError, docIndex);
            OnOcrEvent(sluchacz);
        }

        /// <summary>
        /// Forwards only the message and error flag, so forwarded events get the default empty
        /// docIndex.
        /// </summary>
        private void Ocr_OcrEvent(object sender, OcrEvent e)
        {
            AddEvent(e.Msg, e.IsError);
        }
        /// <summary>  
        /// Dodaje informację o przetworzeniu do statystyk
        /// </summary>  
        /// <param name="ilosc">ilosc</param>  
        /// <param name="klucz_biura">Parametr klucz_biura</param>  
        public void AddStatistic(int ilosc, string klucz_biura, string nip)
        {
            SlownikService.AddStats(ilosc, klucz_biura, nip);
        }


        public string LoadImg(System.Drawing.Image img)
        {
            // Plain Tesseract text for one image, without the PDF handling and invoice analysis
            // done by FileOcr.
            return OcrEngines[OcrEngine.Tesseract].GetTextResult(img);
        }

        public string LoadImg(string imgFile)
        {
            return OcrEngines[OcrEngine.Tesseract].GetTextResult(imgFile);
        }

        /// <summary>  
        /// Tworzy Katalog tymczasowy w katalogu źródłowym
        /// </summary>  
        private void CreateTmpPath()
        {
            try
            {
                Directory.CreateDirectory(TmpDir);
            }
            catch
            {
                TmpDir = string.Empty;
            }
        }

        public void ClearTmpDir()
        {
            // Each file is deleted on its own and failures are ignored, so one locked file does
            // not stop the rest.
            foreach (string f in Directory.GetFiles(TmpDir))
            {
                try
                {
                    File.Delete(f);
                }
                catch
                {

                }
            }
        }
        /// <summary>  
        /// Usunięcie starych plików z katalogu TMP
        /// </summary>    
        public void RemoveOldFiles()
        {
            if (string.IsNullOrEmpty(TmpDir))
            {
                return;
            }
            try
            {
                foreach (var f in Directory.GetFiles(TmpDir))
                {
                    FileInfo file = new FileInfo(f);
                    // Judged by last access time, so a file read within the past 24 hours is kept;
                    // any error ends the scan silently.
                    if (file.LastAccessTime < DateTime.Now.AddDays(-1))
                    {
                        Core.Extensions.DeleteFiles(new[] { file.FullName });
                    }
                }
            }
            catch
            {
            }
        }

        public void Dispose()
        {
            // References are dropped, not disposed; afterwards OcrEngines is null and LoadImg
            // would throw.
            SlownikService = null;
            NipPrefix = null;
            PowiatyNrRej = null;
            OcrEngines.Clear();
            OcrEngines = null;
        }
    }

}
