/*
 * Wraps PdfMerger to combine every file key of a page group, in the dictionary's enumeration
 * order, into one PDF, and keeps the error text in Message on failure.
 */
using Common.PDF;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.Logic
{
    public class ScanMerger
    {
        private Dictionary<string, bool> filesToMarge;
        public string Message { get; private set; }


        public ScanMerger(Dictionary<string, bool> files)
        {
            this.filesToMarge = files;
            Message = string.Empty;
        }

        public bool Merge(string output_file)
        {
            try
            {
                // The boolean flags are ignored here, so separator pages are merged along with
                // content pages.
                PdfMerger.Merge(filesToMarge.Select(a => a.Key).ToList(), output_file);
                return true;
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }
    }
}
