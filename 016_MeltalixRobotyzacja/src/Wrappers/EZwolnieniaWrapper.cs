/*
 * Downloads sick-leave documents from the e-ZLA service for each listed contractor and stores
 * every new one in the database. It then either writes them to a CSV file or adds them as absences
 * in the contractor's company in the FK program. Each public loop runs per contractor inside its
 * own try/catch, so one failure is reported through progress events and the log while the loop
 * moves on. DownloadItems always runs first, so the database records exist before the export or
 * import. A record's status is marked as imported only after the FK program accepts the absence.
 * Each item's Status is overwritten in place with the outcome.
 */
using Common.Core.Helpers;
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using EZwolnienia;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Robotyzacja.Items;
using Meltalix.Robotyzacja.Options;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Meltalix.Robotyzacja.Wrappers;

/// <summary>
/// The list reference is stored as given, so a caller holding the same list sees the Status values
/// written here.
/// </summary>
public class EZwolnieniaWrapper(ContextApp contextApp, List<EZlaItem> items) : ProgressDialogWrapperCore
{
    /// <summary>
    /// With an empty list, the loops only emit their start and end events, but DownloadItems and
    /// ImportToFk can still be called directly.
    /// </summary>
    public EZwolnieniaWrapper(ContextApp contextApp) : this(contextApp, []) {}
    
    private readonly ContextApp contextApp = contextApp;
    private readonly List<EZlaItem> items = items;

    public void DownloadToFile(IProgress<ProgressItem> progress, IProgressOption obj)
    {
        // The cast throws if obj is not PobierzEZwolnieniaCsvOptions; the 2FK options type also
        // passes because it derives from it.
        var options = (PobierzEZwolnieniaCsvOptions)obj;
        // Progress values are zero-based, so with 5 items the last one reports Value 4 against
        // MaxValue 5.
        AddEvent(progress, new ProgressItem(ProgressDialogFlag.starting) { MaxValue = items.Count });
        for (var i = 0; i < items.Count; i++)
        {
            var knt = items[i].Klient;
            AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_progress) { Value = i, Label = "Pobieram zwolnienia klienta: " + knt.PritenoLogin });
            try
            {
                // Downloading already saves new documents to the database, so they stay stored
                // even if the folder check below throws.
                var arr = DownloadItems(progress, knt, options.DataOd);
                var destDir = string.Empty;
                // The contractor's own documents folder takes precedence over options.DestDir; if
                // that folder is missing, the exception skips this contractor and its Status stays
                // unchanged.
                if (knt.ZapiszDoDokumentow)
                {
                    if (!Directory.Exists(knt.FolderDokumentow)) throw new Exception("Brak katalogu dokumentów " + knt.FolderDokumentow);
                    destDir = knt.FolderDokumentow;
                }
                else destDir = options.DestDir;
                
                // No file is created when nothing was downloaded, but the Status is still set, for
                // example to "Pobrano (0)".
                if (arr.Count > 0)
                {
                    // The file name is built from the contractor's NIP and DataOd formatted as
                    // yyyy_MM_dd, so two runs with the same client and date use the same path.
                    var path = Path.Combine(destDir, $"zwolnienia_{knt.NIP}_{options.DataOd:yyyy_MM_dd}.csv");
                    EZwolnienia.Extensions.ItemToCsvFile(arr, path);
                    AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_progress) { Value = i, Label = $"Zwolnienia: {knt.PritenoLogin} zapisano do pliku {path}" });
                }
                else AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_progress) { Value = i, Label = "Brak zwolnień dla klienta: " + knt.PritenoLogin });
                    
                items[i].Status = $"Pobrano ({arr.Count})";
            }
            catch (Exception e)
            {
                AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_error) { Value = i, Label = "Błąd " + e.Message });
                contextApp.AddLogEx("Błąd DownloadToFile", e);
            }
        }
        
        AddEvent(progress, new ProgressItem(ProgressDialogFlag.finished) { Label = "Koniec działania" });
    }
    
    public void DownloadToFK(IProgress<ProgressItem> progress, IProgressOption obj)
    {
        // Unlike DownloadToFile, this needs PobierzEZwolnienia2FKOptions, because it uses the
        // Program property.
        var options = (PobierzEZwolnienia2FKOptions)obj;
        AddEvent(progress, new ProgressItem(ProgressDialogFlag.starting) { MaxValue = items.Count });
        Thread.Sleep(300);
        for (var i = 0; i < items.Count; i++)
        {
            // Each call handles its own exceptions, so one contractor cannot stop the rest.
            AddOneItemToFK(progress, items[i], options, i);
        }
    }

    private void AddOneItemToFK(IProgress<ProgressItem> progress, EZlaItem item, PobierzEZwolnienia2FKOptions opt, int i)
    {
        var knt = item.Klient;
        AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_progress) { Value = i, Label = "Pobieram zwolnienia klienta: " + knt.PritenoLogin });
        Thread.Sleep(200);
        try
        {
            var zwolnienia = DownloadItems(progress, knt, opt.DataOd);
            // With no documents, the method returns early and the item's previous Status is kept.
            if (zwolnienia.Count == 0)
            {
                AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_progress) { Value = i, Label = "Brak zwolnień dla klienta: " + knt.PritenoLogin });
                return;
            }
            
            // ImportToFk catches its own errors, so Status receives either the summary or the
            // error message.
            var rf = ImportToFk(progress, zwolnienia, knt, opt.Program, i);
            items[i].Status = rf.Msg;
        }
        catch (Exception e)
        {
            AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_error) { Value = i, Label = "Błąd " + e.Message });
            contextApp.AddLogEx("Błąd DownloadToFile", e);
        }
    }
    
    /// <summary>
    /// Switches the FK program to the contractor's company, initialises payroll, loads employees
    /// once and adds each document. Success is true once setup passes, even if no document was
    /// added. For example, with 3 documents of which 2 were added, the message reports 2 and lists
    /// 3 detail lines. The items parameter hides the field of the same name.
    /// </summary>
    public Data.Items.ResultItem ImportToFk(IProgress<ProgressItem> progress, List<DokumentyEzla> items, Kontrahenci k, IProgramFKClass programFK, int i = 0)
    {
        var rs = new Data.Items.ResultItem();
        try
        {
            // A failed company switch becomes an exception carrying the program's error text; the
            // catch below turns it into rs.Msg with Success false.
            if (!programFK.ZmienFirme(new Data.Items.ZmienFirmeParam(k.PritenoLogin, true)))
                throw new Exception($"Błąd logowania do firmy {k.PritenoLogin}: {programFK.Error.Message}");
            
            var kadry = KadryInitializer.Init(programFK);
            if (kadry == null)
                throw new Exception($"Brak obsługi kadr dla programu {ContextApp.PROGRAM_TYP.DescriptionAttr()}");
            
            AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_progress) { Value = i, Label = $"Do dodania: {items.Count} zwolnień" });
            var prac = kadry.GetPracownicy(true);
            var results = new List<Data.Items.ResultItem>();
            foreach (var d in items)
            {
                // Each document produces its own result, so one rejected absence does not stop the
                // others.
                results.Add(CreateNieobecnoscFK(progress, kadry, prac, d, k));
            }
            
            rs.Success = true;
            rs.Msg = $"Dodano do FK (ilość zwolnień dodanych: {results.Count(a => a.Success)})\nSzczegóły:\n{string.Join("\n", results.Select(a => a.Msg))}";
        }
        catch (Exception e)
        {
            rs.Msg = e.Message;
        }
        return rs;
    }

    /// <summary>
    /// Finds the employee by PESEL and builds an absence from the document dates, number, disease
    /// code and type. A missing employee or a rejected absence yields a failed result rather than
    /// an exception.
    /// </summary>
    private Data.Items.ResultItem CreateNieobecnoscFK(IProgress<ProgressItem> progress, IKadryFk kadryFk, List<Data.Items.PracownikItem> prac, DokumentyEzla d, Kontrahenci k)
    {
        var rs = new Data.Items.ResultItem();
        try
        {
            // The PESEL is compared as text with the identifier's ToString; if several employees
            // match, the first one is used.
            var item = prac.FirstOrDefault(x => x.PESEL == d.DaneUbezpieczonego.Identyfikator.Wartosc.ToString());
            if (item == null)
            {
                rs.Msg = $"Brak pracownika: {d.DaneUbezpieczonego.Imie} {d.DaneUbezpieczonego.Nazwisko}, PESEL: {d.DaneUbezpieczonego.Identyfikator.Wartosc}";
                AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_error) { Label = rs.Msg });
                return rs;
            }
            
            var ndb = new Data.Items.NieobecnoscItem
            {
                Do = d.DaneDokumentu.OkresZwolnienia.DataDo,
                Od = d.DaneDokumentu.OkresZwolnienia.DataOd,
                Pracownik = item,
                ZwolnienieSeria = d.DaneDokumentu.Seria,
                ZwolnienieNumer = d.DaneDokumentu.Numer.ToString(),
                KodChorobyB = d.DaneDokumentu.KodChorobyB,
                Typ = d.GetZwolnienieTypInt(item.TypPracownika == TypPracownika.wlasciciel)
            };
            var rsAdd = kadryFk.AddNieobecnosc(ndb, false);
            // The status is set to import finished only when AddNieobecnosc succeeds; otherwise the
            // result fails with the payroll message appended.
            if (!rsAdd.Success)
            {
                rs.Msg = $"Nie dodano zwolnienia dla pracownika {item.ImieNazwisko}\n{rsAdd.Msg}";
                AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_error) { Label = rs.Msg });
                return rs;
            }
            // If this database update throws, the catch reports an error and Success stays false,
            // even though the FK program already holds the absence.
            UpdateZwolnienieStatus(d, k);
            rs.Msg = $"Dodano zwolnienie dla pracownika {item.ImieNazwisko}";
            rs.Success = true;
            
            AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_progress) { Label = rs.Msg });
        }
        catch (Exception e)
        {
            rs.Msg = $"Błąd {e.Message}";
            AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_error) { Label = rs.Msg });
        }

        return rs;
    }

    /// <summary>
    /// Checks the network and the stored e-ZLA login data before downloading, and throws if either
    /// is missing. Every downloaded document is passed to AddZwolnienieToDb, and the same list is
    /// returned.
    /// </summary>
    public List<DokumentyEzla> DownloadItems(IProgress<ProgressItem> progress, Kontrahenci knt, DateTime dataOd)
    {
        if (!Tools.NetworkAvailable())
            throw new Exception("Brak połączenia z internetem. Nie można pobrać faktur z panelu online klienta.");
        
        if (string.IsNullOrEmpty(knt.LoginEZLA) || string.IsNullOrEmpty(knt.HasloELZA))
            throw new Exception("Brak danych logowania E-Zla " + knt.Nazwa);
        
        AddEvent(progress, new ProgressItem(ProgressDialogFlag.item_progress) { Value = 0, Label = $">>> Zaczynam działanie [{knt.PritenoLogin}]" });

        var ez = new EZlaApi();
        // The stored passwords are decrypted just before they are passed to the download.
        ez.Pobierz(knt.LoginEZLA, knt.HasloELZA.Decrypt(), knt.NIP, dataOd, knt.HasloZipELZA.Decrypt());
        
        ez.Items.ForEach(x =>
        {
            AddZwolnienieToDb(x, knt);
        });
        
        return ez.Items;
    }

    /// <summary>
    /// Treats a document as a duplicate when its number, the contractor and the PESEL all match.
    /// Duplicates are skipped, so repeated downloads add no rows; a new row starts with status
    /// none.
    /// </summary>
    public void AddZwolnienieToDb(DokumentyEzla d, Kontrahenci k)
    {
        var exist = contextApp.DbSession.Query<ZusZwolnienie>().Any(x => x.NumerZwolnienia == d.DaneDokumentu.Numer.ToString() && x.Klient.ID == k.ID 
                                                                                           && x.PeselPrac == d.DaneUbezpieczonego.Identyfikator.Wartosc);
        
        if(exist) return;
        
        // The save is committed only at the end; if anything throws first, the transaction is
        // disposed uncommitted and NHibernate rolls it back.
        using var trans = contextApp.DbSession.BeginTransaction();
        var zz = new ZusZwolnienie
        {
            DataDo = d.DaneDokumentu.OkresZwolnienia.DataDo,
            DataOd = d.DaneDokumentu.OkresZwolnienia.DataOd,
            DataPobrania = DateTime.Now,
            Klient = k,
            Seria = d.DaneDokumentu.Seria,
            NumerZwolnienia = d.DaneDokumentu.Numer.ToString(),
            PeselPrac = d.DaneUbezpieczonego.Identyfikator.Wartosc.ToString(),
            Pobral = contextApp.LoginUser != null ? contextApp.LoginUser.Name : "auto",
            Status = ZusZwolnieniaStatus.none,
            DatUrOsoby = d.DaneDokumentu.DataUrodzeniaOsoby.String2Dt(),
            ImieNazwisko = d.DaneUbezpieczonego.Imie + " " + d.DaneUbezpieczonego.Nazwisko,
            KodChorobyB = d.DaneDokumentu.KodChorobyB
        };
        
        // Hospital stay dates are filled in only when the document contains a hospital period.
        if (d.DaneDokumentu.OkresWSzpitalu != null)
        {
            zz.OkresWSzpitaluOd = d.DaneDokumentu.OkresWSzpitalu.DataOd.StringToDate2();
            zz.OkresWSzpitaluDo = d.DaneDokumentu.OkresWSzpitalu.DataDo.StringToDate2();
        }

        // Disease code A is stored only when its text parses as an integer; otherwise the field
        // stays unset.
        if (d.DaneDokumentu.KodChorobyA != null && int.TryParse(d.DaneDokumentu.KodChorobyA.ToString(), out var x))
            zz.KodChorobyA = x;
        
        contextApp.DbSession.Save(zz);
        trans.Commit();
    }
    
    /// <summary>
    /// Looks up the record by the same key as AddZwolnienieToDb and marks it as imported; if no
    /// record is found, it returns without changes.
    /// </summary>
    public void UpdateZwolnienieStatus(DokumentyEzla d, Kontrahenci k)
    {
        var item = contextApp.DbSession.Query<ZusZwolnienie>().FirstOrDefault(x => x.NumerZwolnienia == d.DaneDokumentu.Numer.ToString() && x.Klient.ID == k.ID 
                                                                && x.PeselPrac == d.DaneUbezpieczonego.Identyfikator.Wartosc.ToString());
        if(item == null) return;
        
        using var trans = contextApp.DbSession.BeginTransaction();
        item.Status = ZusZwolnieniaStatus.importZakonczony;
        contextApp.DbSession.Update(item);
        trans.Commit();
    }
}
