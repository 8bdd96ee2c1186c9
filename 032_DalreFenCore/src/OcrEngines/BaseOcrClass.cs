using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DalreFen.Core.Items;
using System.IO;
using Common.Functions;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Drawing.Imaging;
using DalreFen.Core.Events;
using DalreFen.Core.DocItems;

namespace DalreFen.Core.OcrEngines
{

    /// <summary>
    /// Base for OCR engines. RecognizeImage sends each page item to the overridable ReadPdfFile,
    /// either in parallel or one after another, and keeps each result in a dictionary keyed by the
    /// page image path. It then merges the successful pages in page-number order into one
    /// ResultsItem and builds an XML word layout from the merged lines. Progress and errors go out
    /// through OcrEvent, tagged with DocIndex.
    /// </summary>
    public class BaseOcrClass
    {
        /// <summary>
        /// Read only when MultiThreadOcr is false; it then limits recognition to the first item.
        /// </summary>
        protected bool onlyPdf;
        public virtual OcrEngine VersionOCR { get; }
        public string Error { get; protected set; } = string.Empty;
        /// <summary>
        /// Passed as MaxDegreeOfParallelism; the default of 1 makes the parallel path run one page
        /// at a time, and 0 would make Parallel.ForEach throw.
        /// </summary>
        public int ThreadCount { get; set; } = 1;
        public event OcrEventHandler OcrEvent;

        protected readonly char[] bad_chars = { '\'', ';', '~', '`', '^' };
        public string DocIndex { get; set; } = string.Empty;
        public bool MultiThreadOcr { get; protected set; } = true;
        public string TmpDir { get; set; } = string.Empty;
        protected Stopwatch timer = new Stopwatch();




        /// <summary>
        /// Init runs while TmpDir is still empty, so the default temp folder is set up.
        /// </summary>
        public BaseOcrClass()
        {
            Init();
        }
        protected virtual void OnOcrEvent(OcrEvent e)
        {
            OcrEvent?.Invoke(this, e);
        }
        protected void AddEvent(string msg, bool is_error)
        {
            var evt = new OcrEvent(msg, is_error, DocIndex);
            OnOcrEvent(evt);
        }

        public virtual void Init()
        {
            // Directory.Exists returns false for an empty string, so a new instance always falls
            // back to a "TMP" folder under the system temp path. An existing folder assigned to
            // TmpDir later is kept if Init is called again.
            if (!Directory.Exists(TmpDir))
            {
                TmpDir = Path.Combine(Path.GetTempPath(), "TMP");
                Directory.CreateDirectory(TmpDir);
            }
        }

        public int GetImageRotate(System.Drawing.Image img)
        {
            var tmpImg = Path.Combine(TmpDir, Guid.NewGuid().ToString() + ".tif");
            img.Save(tmpImg);
            return GetImageRotate(tmpImg);

        }
     

        /// <summary>
        /// Returns 0 here. PdfConverter rotates a page only when this value is positive.
        /// </summary>
        public virtual int GetImageRotate(string file)
        {
            return 0;
        }
       

        protected void ReplaceTxt(ref string txt)
        {
            foreach (var c in bad_chars)
            {
                txt = txt.Replace(c.ToString(), "");
            }
        }

        /// <summary>
        /// TryAdd keeps the first result stored for an image path, so a later item with the same
        /// path returns its result but does not replace the stored one.
        /// </summary>
        protected OcrOutputItem ParseText(ConcurrentDictionary<string, OcrOutputItem> disctResultOcr, InvoiceItem ocrItem, OcrParamFlag p, params Languages[] lang)
        {
            var res = ReadPdfFile(ocrItem, p, lang);
            disctResultOcr.TryAdd(ocrItem.ImageToOcr, res);
            return res;
        }
        //Do obsługi plików wielostronicowych PDF
        public ResultsItem RecognizeImage(List<InvoiceItem> items, OcrParamFlag p = OcrParamFlag.Null)
        {
            var rr = new ResultsItem() { OcrEngine = VersionOCR };
            var disctResultOcr = new ConcurrentDictionary<string, OcrOutputItem>();
            try
            {
                // Returns before the timer starts, so the elapsed time is not reset for an empty
                // call.
                if (items==null||items.Count==0)
                {
                    AddEvent("Brak plików", true);
                    rr.IsError = true;
                    rr.Error = "Brak plików";
                    return rr;
                }
                timer.Reset();
                timer.Start();
                if (MultiThreadOcr)
                {
                    Parallel.ForEach(items, new ParallelOptions()
                    {
                        MaxDegreeOfParallelism = ThreadCount
                    }, item =>
                    {
                        ParseText(disctResultOcr, item, p, item.Langs.ToArray());
                    });
                }
                else if (onlyPdf)
                {
                    ParseText(disctResultOcr, items[0], p, items[0].Langs.ToArray());
                }
                else
                {
                    items.ForEach(
                      x =>
                      {
                          ParseText(disctResultOcr, x, p, x.Langs.ToArray());
                      });
                }
                var errorPages = new List<string>();
                // Parallel pages can finish in any order, so sorting by PageNumber keeps the
                // merged text in page order. Items with no stored result are skipped.
                foreach (var item in items.OrderBy(z => z.PageNumber))
                {
                    if (disctResultOcr.TryGetValue(item.ImageToOcr, out var res))
                    {
                        if(res.OK)
                        {
                            rr.TxtRazem += res.ResultTXT;
                            // These fields are overwritten on each successful page, so they end up
                            // holding the last good page's values.
                            rr.Lang = item.Langs.ToArray();
                            rr.DocumentLang = res.Lang;
                            rr.Blocks = res.Blocks;
                            var nn = rr.Lines.Count;
                            rr.Lines.AddRange(res.AllLines.Select(x => new LineItem(x.Text, x.BaseText, x.LineNumer + nn, x.BlockNumber, x.Words, x.PageNumber)).ToList());
                        }
                        else
                        {
                            rr.IsError = true;
                            errorPages.Add(res.ErrorMsg);
                        }
                        
                    }
                }
                // With 3 pages and one failure, IsError is set but Error stays empty; the message
                // is written only when every page failed or more than one did.
                if(errorPages.Count==items.Count||errorPages.Count>1)
                {
                    rr.Error = "Błąd stron " + string.Join("\n", errorPages);
                    rr.IsError = true;
                }
                // The page size is the widest page by the summed heights, which treats the pages
                // as stacked vertically. Word coordinates are passed on unchanged.
                rr.XmlResult = GetXmlResult(rr.Lines, items[0].PdfFileName, items.Max(x => x.Width), items.Sum(x => x.Height));
                return rr;

            }
            catch (Exception ex)
            {
                AddEvent("Błąd [PdfText] Plik: " + items[0].PdfFileName + ", Treść: " + ex.Message, true);
                rr.IsError = true;
                rr.Error = "Błąd [RecognizeImage] - " + ex.ToErrorMsg();
                return rr;
            }
        }
        protected virtual OcrOutputItem ReadPdfFile(InvoiceItem ocr_item, OcrParamFlag p, params Languages[] lang)
        {
            return new OcrOutputItem();
        }

       
        protected string GetXmlResult(List<LineItem> lines, string fileName, int width, int height)
        {
            var words = lines.SelectMany(q => q.Words).ToList();
            return ResultXML.GetXmlString(CreateXmlResult(words, fileName, width, height));
        }
        /// <summary>
        /// Returns null when words is null or when building fails, and that null goes on to
        /// GetXmlString.
        /// </summary>
        private ResultXML CreateXmlResult(List<WordItem> words, string file, int w, int h)
        {
            try
            {
                if (words == null)
                    return null;
                var rss = new ResultXML()
                {
                    FileName = file,
                    Height = h,
                    Width = w
                };
                foreach (var c in words)
                {
                    rss.Words.Add(new ResultWord()
                    {
                        Height = c.Height,
                        Width = c.Width,
                        X = c.X,
                        Y = c.Y,
                        Value = c.Text
                    });
                }
                return rss;
            }
            catch (Exception)
            {
                return null;
            }
        }
        protected string RemoveEmptyLines(string lines)
        {
            // Removes whitespace-only lines together with their newline, and every \r; for example
            // "a\r\n\r\nb" becomes "a\nb". TrimEnd with an empty array then trims trailing
            // whitespace.
            return Regex.Replace(lines, @"^\s*$\n|\r", string.Empty, RegexOptions.Multiline).TrimEnd(Array.Empty<char>());
        }



    }
}
