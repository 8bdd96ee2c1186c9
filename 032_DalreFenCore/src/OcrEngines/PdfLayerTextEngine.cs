/*
 * Reads text straight from a PDF's embedded text layer with PdfPig instead of running OCR. For
 * each page it builds layout blocks through Docstrum segmentation and reading-order detection. It
 * then rebuilds lines itself: GetWords groups letters by baseline and splits them into words at
 * gaps, ClearLine drops overlapping duplicates, GroupWord and AddWord bucket words into rows whose
 * bottoms lie within 5 units (CheckWord splitting them again), and JoinWords spaces each row's
 * words by gap width. Y coordinates are flipped so they count down from the top of the page.
 * Errors, including a document with no text lines, come back as OK false with the message.
 */
using CsvHelper;
using CsvHelper.Configuration.Attributes;
using DalreFen.Core.DocItems;
using DalreFen.Core.Interfaces;
using DalreFen.Core.Items;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.DocumentLayoutAnalysis;
using UglyToad.PdfPig.DocumentLayoutAnalysis.PageSegmenter;
using UglyToad.PdfPig.DocumentLayoutAnalysis.ReadingOrderDetector;
using UglyToad.PdfPig.DocumentLayoutAnalysis.WordExtractor;

namespace DalreFen.Core.OcrEngines
{
    public class PdfLayerTextEngine : BaseOcrClass, IOcr
    {
        public override OcrEngine VersionOCR => OcrEngine.PdfLayerText;


        public void Dispose()
        {
            // nothing to dispose here

        }

        public string GetTextResult(Image img)
        {
            return ReadPdfFile(new InvoiceItem(img, "", default(Languages)), OcrParamFlag.Null).ResultTXT;
        }
        /// <summary>
        /// The same path serves as the clear-image path and as the PDF file name, and ReadPdfFile
        /// opens PdfFileName as a PDF.
        /// </summary>
        public string GetTextResult(string img_file)
        {

            return ReadPdfFile(new InvoiceItem(img_file, img_file, default(Languages)), OcrParamFlag.Null).ResultTXT;
        }

        /// <summary>
        /// Marks this engine as single-threaded and PDF-only through base-class fields.
        /// </summary>
        public override void Init()
        {
            MultiThreadOcr = false;
            onlyPdf = true;
        }

        protected override OcrOutputItem ReadPdfFile(InvoiceItem ocrItem, OcrParamFlag p, params Languages[] lang)
        {
            // The base call runs first, but its return value is not kept; a fresh OcrOutputItem is
            // filled here.
            base.ReadPdfFile(ocrItem, p, lang);
            OcrOutputItem result = new OcrOutputItem();
            try
            {
                using (var document = PdfDocument.Open(ocrItem.PdfFileName))
                {
                    // PdfPig numbers pages from 1, so pageNr + 1 is used both for the lookup and
                    // for every stored PageNumber.
                    for (int pageNr = 0; pageNr < document.NumberOfPages; pageNr++)
                    {
                        Page page = document.GetPage(pageNr + 1);
                        // Words from the nearest-neighbour extractor feed only the layout blocks;
                        // lines are built from the custom GetWords further down.
                        IEnumerable<Word> words = page.GetWords(NearestNeighbourWordExtractor.Instance);
                        // Docstrum groups the words into blocks. Lines may lean up to 45 degrees
                        // either way, and BetweenLineMultiplier 1.0 sets how far apart lines may
                        // be and still share a block.
                        var blocks = new DocstrumBoundingBoxes(
                                        new DocstrumBoundingBoxes.DocstrumBoundingBoxesOptions()
                                        {
                                            WithinLineBounds = new DocstrumBoundingBoxes.AngleBounds(-45.0d,
                                                 45.0d),
                                            BetweenLineMultiplier = 1.0d
                                        })
                                    .GetBlocks(words);

                        // Blocks are put into rendering order, the order in which their content
                        // was drawn on the page.
                        IReadOnlyList<TextBlock> orderedBlocks =
                                RenderingReadingOrderDetector.Instance.Get(blocks).ToList();

                        foreach (var block in orderedBlocks)
                        {
                            int x = Convert.ToInt32(block.BoundingBox.Left);
                            // PDF Y grows upward from the bottom, so subtracting Top from the page
                            // height gives the distance from the top edge. For example, page
                            // height 842 and Top 800 give Y 42.
                            int y = Convert.ToInt32(page.Height - (block.BoundingBox.Top));

                            BlockItem blockItem = new BlockItem()
                            {
                                X = x,
                                Y = y,
                                Text = block.Text,
                                PageNumber = (pageNr + 1),
                            };

                            result.Blocks.Add(blockItem);

                        }

                        var lines = GetWords(page);

                        // A page without letters still adds its blocks, but adds no lines.
                        if (lines.Count() != 0)
                        {
                            // Rows are walked in the dictionary's enumeration order, and
                            // lineNumber counts them from 0 again on each page.
                            var groups = GroupWord(lines.ToList());
                            int lineNumber = 0;

                            foreach (var row in groups)
                            {
                                // Words are sorted by left edge so that both the joined text and
                                // the WordItems run left to right.
                                var wordItems = row.Value.OrderBy(x => x.BoundingBox.Left).ToArray();
                                LineItem lineItem = new LineItem(JoinWords(wordItems), lineNumber, 0, pageNr + 1);

                                result.AllLines.Add(lineItem);

                                foreach (var word in wordItems)
                                {
                                    // A text layer carries no confidence, so every word gets 100,
                                    // and Quality() returns 100 for any result that has words.
                                    int wordQuality = 100;
                                    int width = Convert.ToInt32(word.BoundingBox.Width);
                                    int height = Convert.ToInt32(word.BoundingBox.Height);
                                    int x = Convert.ToInt32(word.BoundingBox.Left);
                                    int y = Convert.ToInt32(page.Height - (word.BoundingBox.Top));

                                    WordItem wordItem = new WordItem(word.Text, x, y,
                                        height, width, wordQuality, //quality
                                        12, 10, lineNumber,
                                        Convert.ToSingle(page.Width), Convert.ToSingle(page.Height), (pageNr + 1), (int)page.Rotation.Value);

                                    lineItem.Words.Add(wordItem);
                                }

                                lineNumber++;
                            }
                        }
                    }
                }
                // If no page yields a line, the document is treated as having no text layer; the
                // exception is caught below and becomes OK false.
                if (result.AllLines.Count < 1)
                {
                    throw new Exception("Brak warstwy tekstowej");
                }

                // Each line's text is followed by a newline, so a non-empty ResultTXT ends with
                // one.
                result.AllLines.ForEach(x =>
                {
                    result.ResultTXT += x.Text + "\n";
                });

                result.Lang = result.DetectLang();


            }
            catch (Exception e)
            {
                // Any exception lands here, from opening the file to language detection. The
                // result keeps whatever blocks and lines were added before the failure.
                result.OK = false;
                result.ErrorMsg = e.Message;
            }
            return result;
        }

        /// <summary>
        /// Builds a line's text from words already sorted left to right. Extra spaces are inserted
        /// in proportion to each gap: the distance from the previous word's right edge, divided by
        /// this word's widest letter and truncated, gives the count, capped at 5. For example, a
        /// gap of 25 with a widest letter of 10 gives 2 extra spaces, on top of the single space
        /// appended after every word. The first word is measured against its own right edge, so its
        /// gap is negative and adds no spaces. The method needs at least one word.
        /// </summary>
        private static string JoinWords(Word[] listWords)
        {
            StringBuilder stringBuilder = new StringBuilder();
            double lastRightBbox = listWords[0].BoundingBox.Right;

            for (int wordNumeber = 0; wordNumeber < listWords.Length; wordNumeber++)
            {
                var word = listWords[wordNumeber];
                double letterW = word.Letters.Max(x => x.Width);
                int count = (int)((word.BoundingBox.Left - lastRightBbox) / letterW);
                for (int i = 0; i < count && i < 5; i++)
                {
                    stringBuilder.Append(" ");
                }

                stringBuilder.Append(word.Text);
                stringBuilder.Append(" ");

                lastRightBbox = word.BoundingBox.Right;
            }
            return stringBuilder.ToString();
        }

        #region PDF Get Words and Positions from UglyToad
        /// <summary>
        /// Rebuilds words from raw letters. Letters with exactly the same baseline Y form a row,
        /// and rows run from the top of the page down because PDF Y is larger near the top. Within
        /// a row, a space letter or a jump of more than 5 units from the previous letter's end
        /// starts a new word. Each row is passed through ClearLine before its words join the page
        /// list.
        /// </summary>
        private IEnumerable<Word> GetWords(Page page)
        {
            List<Word> wordsList = new List<Word>();
            // Grouping uses the exact double value, so baselines that differ by any fraction form
            // separate rows; GroupWord later merges rows that are close in height.
            var yline = page.Letters.GroupBy(x => x.Location.Y).OrderByDescending(x => x.Key);
            foreach (var line in yline)
            {
                if (line.Any() == false)
                {
                    continue;
                }
                List<Letter> letterList = new List<Letter>();
                List<Word> wordList = new List<Word>();
                List<Word> tmpList = new List<Word>();

                double startBase = line.First().StartBaseLine.X;
                // Letters are taken in the order the page lists them, not sorted by X, so a
                // backward jump of more than 5 units also splits a word.
                foreach (var letter in line)
                {
                    // Later positions are truncated to whole units before the comparison. For
                    // example, a letter starting at 107.8 after one ending at 101.2 gives 107 -
                    // 101 = 6, which is more than 5, so the word splits.
                    double deltaX = (int)(letter.StartBaseLine.X) - startBase;
                    startBase = (int)(letter.EndBaseLine.X);

                    // Space letters only end words; they are never added to one.
                    if (letter.Value == " " || deltaX > 5 || deltaX < -5)
                    {
                        if (letterList.Count > 0)
                        {
                            Word word = new Word(letterList);
                            wordList.Add(word);
                            letterList = new List<Letter>();
                        }
                    }
                    if (letter.Value != " ")
                    {
                        letterList.Add(letter);
                    }
                }
                // Flushes the letters still pending at the end of the row as its last word.
                if (letterList.Count > 0)
                {
                    Word word = new Word(letterList);
                    wordList.Add(word);
                }

                letterList = new List<Letter>();
                tmpList = ClearLine(wordList);
                wordsList.AddRange(tmpList);
            }

            return wordsList;
        }

        /// <summary>
        /// Sorts a row's words by left edge and drops a word when it has the same text as the word
        /// just before it and starts before that word ends, which removes text drawn twice at
        /// overlapping positions. The comparison is always with the preceding word in sorted order,
        /// even if that word was dropped, so three overlapping copies leave only the first.
        /// </summary>
        private List<Word> ClearLine(List<Word> words)
        {
            List<Word> keptWords = new List<Word>();

            if (words.Count == 0)
            {
                return keptWords;
            }

            var values = words.OrderBy(x => x.BoundingBox.BottomLeft.X).ToArray();

            keptWords.Add(values[0]);

            List<double> bbx = new List<double>();

            for (int i = 1; i < values.Length; i++)
            {
                var wordItemFirst = values[i - 1];
                var wordItemSecond = values[i];

                double b1 = wordItemFirst.BoundingBox.BottomRight.X;
                double b2 = wordItemSecond.BoundingBox.BottomLeft.X;

                if (wordItemFirst.Text.Equals(wordItemSecond.Text) && b1 > b2)
                {
                    continue;
                }
                bbx.Add(b1 - b2);
                keptWords.Add(wordItemSecond);
            }

            return keptWords;
        }
        /// <summary>
        /// Gives each word a row key. A word whose bottom lies within 5 units of the current
        /// reference reuses that reference; otherwise its own bottom becomes the new reference.
        /// Words are compared only with the latest reference, not with every earlier row. For
        /// example, bottoms 700.2, 702.9 and 690 give keys 700, 700 and 690.
        /// </summary>
        protected Dictionary<int, List<Word>> GroupWord(List<Word> words)
        {
            if (words == null || words.Count == 0)
            {
                return new Dictionary<int, List<Word>>();
            }
            Dictionary<int, List<Word>> dictPDF = new Dictionary<int, List<Word>>();

            double diff = 0;
            for (int i = 0; i < words.Count; i++)
            {
                double bby = words[i].BoundingBox.Bottom;

                double diffPrv = bby - diff;

                if (diffPrv > -5 && diffPrv < 5)
                {
                    bby = diff;
                }
                else
                {
                    diff = bby;
                }
                AddWord(dictPDF, bby, words[i]);
            }
            return dictPDF;
        }

        /// <summary>
        /// Splits the word with CheckWord and appends the pieces to the list under the rounded key,
        /// creating the list on first use.
        /// </summary>
        private void AddWord(Dictionary<int, List<Word>> dict, double index, Word word)
        {
            // Convert.ToInt32 rounds to the nearest whole number with halves going to even, so
            // 700.5 and 699.6 both map to 700.
            int indexI = Convert.ToInt32(index);
            List<Word> value;
            List<Word> words = CheckWord(word);
            if (dict.TryGetValue(indexI, out value))
            {
                value.AddRange(words);

            }
            else
            {
                dict.Add(indexI, words);
            }
        }

        /// <summary>
        /// Splits a word again wherever a letter starts more than 1 unit to the right of the
        /// previous letter's end, a tighter gap than the 5 used in GetWords. Backward steps never
        /// split here. For example, a letter starting at 11.5 after one ending at 10 starts a new
        /// word. A word without such gaps comes back alone in a new list, and the word needs at
        /// least one letter.
        /// </summary>
        private List<Word> CheckWord(Word word)
        {
            List<Word> wordList = new List<Word>();
            List<Letter> tmpLetterList = new List<Letter>();
            double startBase = word.Letters.First().StartBaseLine.X;

            foreach (var letter in word.Letters)
            {
                if ((letter.StartBaseLine.X - startBase) > 1 && tmpLetterList.Count > 0)
                {
                    wordList.Add(new Word(tmpLetterList.ToArray()));
                    tmpLetterList.Clear();
                }
                tmpLetterList.Add(letter);
                startBase = letter.EndBaseLine.X;
            }

            wordList.Add(new Word(tmpLetterList.ToArray()));
            tmpLetterList.Clear();
            return wordList;
        }
        #endregion
    }

}
