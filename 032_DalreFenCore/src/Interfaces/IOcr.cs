/*
 * Sets out the contract for a recognition engine: it turns a list of invoice items into a
 * ResultsItem and extracts text or rotation from an image or a file path. It reports progress
 * through OcrEvent and exposes threading, error and temp-directory settings.
 */
using DalreFen.Core.DocItems;
using DalreFen.Core.Events;
using DalreFen.Core.Items;
using System.Collections.Generic;

namespace DalreFen.Core.Interfaces
{
    public interface IOcr
    {
        bool MultiThreadOcr { get; }
        int ThreadCount { get; set; }
        OcrEngine VersionOCR { get; }
        void Init();
        ResultsItem RecognizeImage(List<InvoiceItem> items, OcrParamFlag p);
        event OcrEventHandler OcrEvent;
        string GetTextResult(System.Drawing.Image img);
        string GetTextResult(string img_file);
        int GetImageRotate(System.Drawing.Image img);
        int GetImageRotate(string image_path);
        string Error { get; }
        string TmpDir { get; set; }
    }
}
