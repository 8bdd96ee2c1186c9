using System;
using Meltalix.DB.Model;

namespace Common.Audyt.Interfaces
{
    /// <summary>
    /// A loader of the entries under audit (VAT registers or tax-book entries of one FK program).
    /// </summary>
    public interface ILoader
    {
        void SetLoginKnt(Kontrahenci login_knt);

        void LoadData(DateTime start, DateTime stop, bool is_error, bool niesprawdzone, object p);

        int Save();

        void PrintDocument(string report_file, string name, string filter, string notatki, DateTime okres, int all_selected, string msg);

        void OpenDocument(int id_program_fk);
    }
}
