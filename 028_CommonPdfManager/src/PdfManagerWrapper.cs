/*
 * Merges PDF items into one output file per group key inside a destination folder. DoMerge buckets
 * items by PdfGroupGuid, picks an unused timestamped name for each bucket, merges the files in
 * PageNumber order and records the output path, then optionally deletes that bucket's sources.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.PDF;
using Common.PdfManager.Items;

namespace Common.PdfManager
{
    public class PdfManagerWrapper
    {
        /// <summary>
        /// Grows with each DoMerge call on the same instance and is never cleared here.
        /// </summary>
        public List<String> ResultFiles { get; private set; }

        private readonly string dest_dir = string.Empty;

        public PdfManagerWrapper(string dest_dir)
        {
            this.dest_dir = dest_dir;
            this.ResultFiles = new List<string>();
        }

        public void DoMerge(List<PdfItem> items, bool delete_source_pdf)
        {
            var groups = new Dictionary<string, List<PdfItem>>();
            foreach (var i in items)
            {
                // Items with the same key share one list and keep their input order.
                if (!groups.ContainsKey(i.PdfGroupGuid))
                {
                    groups.Add(i.PdfGroupGuid, new List<PdfItem>());
                }

                groups[i.PdfGroupGuid].Add(i);
            }

            // The time is read once, so every name from one call shares it and only the counter
            // tells them apart.
            var dt = DateTime.Now;
            var counter = 0;
            foreach (var i in groups)
            {
                string nam;
                do
                {
                    // The counter is not reset between groups; if suffix 0 already exists the
                    // first group takes 1 and the next group starts at 2.
                    nam = string.Format("scan_{0:ddMMyyyy}_{1:HHmmss}_{2}.pdf", dt, dt, counter++);
                    nam = Path.Combine(this.dest_dir, nam);
                }
                while (File.Exists(nam));
                // OrderBy is stable, so items with equal PageNumber keep their input order.
                PdfMerger.Merge(i.Value.OrderBy(a => a.PageNumber).Select(v => v.FilePath).ToList(), nam);
                this.ResultFiles.Add(nam);
                if (delete_source_pdf)
                {
                    // Runs only after this group's merge has returned.
                    DeleteSourcePdf(i.Value);
                }
            }
        }

        private void DeleteSourcePdf(List<PdfItem> item)
        {
            try
            {
                // The try wraps the whole loop, so the first failing delete skips the group's
                // remaining files and the error is swallowed.
                item.ForEach(x =>
                {
                    if (File.Exists(x.FilePath))
                    {
                        File.Delete(x.FilePath);
                    }
                });
            }
            catch { }
        }
    }
}
