using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;

namespace Meltalix.Business
{
    /// <summary>
    /// The document the accounting program shows in its window, and its scanned PDF when found.
    /// </summary>
    public class HookPdfResult
    {
        public int ProcessId { get; set; }
        public string NumerDokumentu { get; set; } = string.Empty;
        public string PdfPath { get; set; } = string.Empty;
    }

    /// <summary>
    /// Reads the number of the document open in the accounting program's window (its title ends
    /// with the number, "Faktura zakupu - FZ/12/2024") and finds the invoice scanned under that
    /// number.
    /// </summary>
    public class OpenHookPdf
    {
        private readonly ISession session;

        public OpenHookPdf(ISession session)
        {
            this.session = session;
        }

        public HookPdfResult GetValuesPriteno(int processId)
        {
            return GetValues(processId);
        }

        public HookPdfResult GetValuesInsert(int processId)
        {
            return GetValues(processId);
        }

        public HookPdfResult GetValuesEnova(int processId)
        {
            return GetValues(processId);
        }

        public HookPdfResult GetValuesSage(int processId)
        {
            return GetValues(processId);
        }

        public HookPdfResult GetValuesInsertNexo(int processId)
        {
            return GetValues(processId);
        }

        private HookPdfResult GetValues(int processId)
        {
            var title = Process.GetProcessById(processId).MainWindowTitle ?? string.Empty;
            var numer = title.Split(new[] { " - " }, System.StringSplitOptions.None).Last().Trim();
            var result = new HookPdfResult { ProcessId = processId, NumerDokumentu = numer };
            if (numer.Length > 0)
            {
                var dane = session.Query<DaneFaktury>().Where(d => d.NrDokProgramFK == numer).OrderByDescending(d => d.ID).FirstOrDefault();
                if (dane != null)
                {
                    result.PdfPath = dane.PdfName;
                }
            }
            return result;
        }

        private static List<string> Files(List<HookPdfResult> results)
        {
            var files = results.Where(r => !string.IsNullOrEmpty(r.PdfPath) && File.Exists(r.PdfPath)).Select(r => r.PdfPath).ToList();
            if (files.Count == 0)
            {
                throw new FileNotFoundException("Nie znaleziono pliku PDF dokumentu " + string.Join(", ", results.Select(r => r.NumerDokumentu)));
            }
            return files;
        }

        public void OpenPdfView(List<HookPdfResult> results)
        {
            foreach (var file in Files(results))
            {
                Common.Functions.FileHelper.StartProcess(file);
            }
        }

        /// <summary>
        /// Puts the PDF files on the clipboard, to paste them as files.
        /// </summary>
        public void CopyPdf(List<HookPdfResult> results)
        {
            var list = new StringCollection();
            list.AddRange(Files(results).ToArray());
            Clipboard.SetFileDropList(list);
        }
    }
}
