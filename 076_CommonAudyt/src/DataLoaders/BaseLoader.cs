/*
 * Shared base for the audit loaders. It holds the WinForms BindingSource that a loader fills, the
 * program object it reads accounting data from, and the application context whose NHibernate
 * session stores audit results. SetLoginKnt must be called before GetPoprawneValue,
 * GetDocumentPath or InsertPoprawny, because all three read login_knt. Derived loaders read saved
 * AudytCheck rows with GetPoprawneValue while loading and write them back through InsertPoprawny
 * when saving. They use IsPlatnikVat and GetDaneFaktury to fill in extra fields on each row, and
 * DoPrint prints a report and stores the produced file as a Pliki record.
 */
using System;
using Common.Enums;
using Common.FK.Items;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data.Items;
using Common.Functions;
using Fk.Insert;
using Common.Audyt.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using System.Windows.Forms;
using System.Linq;
using Common.FK.Core;
using System.Collections.Generic;
using Common.UI;
using Meltalix.Lang;
using System.IO;
using System.Diagnostics;
using NHibernate.Linq;

namespace Common.Audyt.DataLoaders
{
    public class BaseLoader
    {
        /// <summary>
        /// Rows shown to the user. Derived loaders clear and refill it in LoadData, then walk its
        /// List in Save.
        /// </summary>
        protected BindingSource source;
        /// <summary>
        /// Counterparty whose audit data is loaded and saved. It is null until SetLoginKnt runs,
        /// and every check lookup filters by its ID.
        /// </summary>
        protected Kontrahenci login_knt;
        /// <summary>
        /// Supplies DbSession for queries and transactions, and LoginUser for recording who checked
        /// or printed.
        /// </summary>
        protected readonly ContextApp context;

        public string Error { get; } = string.Empty;

        /// <summary>
        /// Settable, and derived loaders cast it to a concrete program class on each access, so an
        /// object of another type throws InvalidCastException on first use.
        /// </summary>
        public IProgramFKClass Program { get; set; }

        public BaseLoader(BindingSource source, IProgramFKClass program, ContextApp context)
        {
            this.source = source;
            this.Program = program;
            this.context = context;
        }

        /// <summary>
        /// Returns the saved check for one document of one kind for the current counterparty, or
        /// null if there is none. Id, RodzajZapisu and counterparty ID must all match, so the same
        /// id under another kind is a separate record.
        /// </summary>
        protected AudytCheck GetPoprawneValue(int id_dok, RodzajZapisu r)
        {
            return context.DbSession.Query<AudytCheck>().FirstOrDefault(t => t.IdDocument == id_dok && t.Typ == r && t.Kontrahenci.ID == login_knt.ID);
        }

        protected bool IsPlatnikVat(string nip)
        {
            // The NIP is normalised before lookup by removing "PL", dashes and spaces, so "PL
            // 123-456-78-90" becomes "1234567890". A null nip throws here.
            nip = nip.Replace("PL", "").Replace("-", "").Replace(" ", "");
            // When one NIP was checked several times, the row with the latest DataSprawdzania
            // decides.
            var nips = context.DbSession.Query<NipsCheck>().Where(z => z.NIP == nip).OrderByDescending(a=>a.DataSprawdzania).FirstOrDefault();
            // A NIP that was never checked counts as not PlatnikVat.
            if (nips==null)
            {
                return false;
            }
            return nips.PlatnikVat;
        }

        /// <summary>
        /// IdDokProgramFK is stored as text, so the int id is compared through its string form.
        /// Returns the first match or null.
        /// </summary>
        protected DaneFaktury GetDaneFaktury(int id, ICollection<DaneFaktury> tmp)
        {
            return tmp.FirstOrDefault(q => q.IdDokProgramFK == id.ToString());
        }

        public void OpenDocument(int id_program_fk)
        {
            Cursor.Current = Cursors.WaitCursor;
            // An empty path means no DaneFaktury entry matches the id, or the matching entry has
            // an empty PdfName. In that case only an info box is shown.
            string sciezka = GetDocumentPath(id_program_fk);
            if (!string.IsNullOrEmpty(sciezka))
            {
                // The path is wrapped in quotes so that a path containing spaces reaches the
                // reader executable in the startup folder as one argument.
                Process.Start(Path.Combine(Application.StartupPath, "MeltalixReader.exe"), "\"" + sciezka + "\"");
            }
            else
            {
                CommonDialogs.MessageBoxInfo(MainLang.FilePDFNoExist);
            }
        }

        public string GetDocumentPath(int id_program_fk)
        {
            // Matches the counterparty's DaneFaktur by the string form of the id and returns its
            // PdfName, or an empty string when nothing matches.
            var tmp = login_knt.DaneFaktur.FirstOrDefault(r => r.IdDokProgramFK == id_program_fk.ToString());
            if (tmp != null)
            {
                return tmp.PdfName;
            }
            return string.Empty;
        }

        public void SetLoginKnt(Kontrahenci login_knt)
        {
            this.login_knt = login_knt;
        }

        /// <summary>
        /// Upserts the check for one entry: a new record takes the id, kind, counterparty, date and
        /// period once, while note, checked flag, error flag and check date are overwritten on
        /// every save. A failed commit is passed on to the caller, so the caller's count only
        /// includes rows that were written.
        /// </summary>
        protected void InsertPoprawny(int id_dok, bool poprawny, RodzajZapisu r, string notatka, bool error, DateTime data_dok, string okres)
        {
            using (var tx = context.DbSession.BeginTransaction())
            {
                // Same match as GetPoprawneValue, run inside the transaction so the existence
                // check and the save happen together.
                AudytCheck ok = context.DbSession.Query<AudytCheck>().FirstOrDefault(q => q.IdDocument == id_dok && q.Typ == r && q.Kontrahenci.ID == login_knt.ID);
                if (ok == null)
                {
                    ok = new AudytCheck
                    {
                        IdDocument = id_dok,
                        Typ = r,
                        Kontrahenci = login_knt,
                        DataDokumentu = data_dok,
                        OkresDokumentu = okres
                    };
                    // Sprawdzil is set only when the record is created, so a later save by another
                    // user keeps the first user.
                    if (context.LoginUser != null)
                    {
                        ok.Sprawdzil = context.LoginUser;
                    }
                }
                ok.Note = notatka;
                ok.Checked = poprawny;
                // Only the date part is stored, so two saves on the same day give the same
                // CheckDate.
                ok.CheckDate = DateTime.Today;
                ok.IsError = error;
                context.DbSession.SaveOrUpdate(ok);
                // If SaveOrUpdate or Commit throws, the using block disposes the transaction
                // without committing it.
                tx.Commit();
            }
        }

        /// <summary>
        /// Prints through Priteno and archives the produced file bytes; Program must be an
        /// PritenoClass and a user must be logged in, otherwise the cast or the user name throws and
        /// the error is shown instead.
        /// </summary>
        protected void DoPrint(string report_file, string nazwa, string tmp_nazwa, string filtrApp, Dictionary<string, WydrukVar> zmienneDyn, string notatki, DateTime okres, string rodzaj)
        {
            try
            {

                // The report is rendered to a file whose path comes back in result.FileName, and
                // only a successful result is archived.
                WydrukFkResult result = new PritenoWydruki(Program).DoPrint(report_file, nazwa, filtrApp, zmienneDyn);

                if (result.Ok)
                {
                    using (var tx = context.DbSession.BeginTransaction())
                    {
                        Pliki pliki = new Pliki()
                        {
                            Baza = ((PritenoClass)Program).NazwaFirmy,
                            Nazwa = tmp_nazwa,
                            Plik = File.ReadAllBytes(result.FileName),
                            Rodzaj = rodzaj,
                            Sprawdzil = context.LoginUser.Name,
                            DataWydruku = DateTime.Today,
                            Opis = notatki,
                            Okres = okres
                        };
                        context.DbSession.Save(pliki);
                        tx.Commit();
                    }
                }
                else
                {
                    // A failed print is turned into an exception so the catch below shows it in
                    // the same error box as any other failure.
                    throw new Exception("Błąd generowania wydruku");
                }
            }
            catch (Exception ex)
            {
                // Errors end here: they are shown to the user and not rethrown, so the caller
                // continues either way.
                CommonDialogs.MessageBoxError(ex);

            }

        }

    }
}
