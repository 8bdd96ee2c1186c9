/*
 * Posts downloaded MT940 bank transactions into the selected finance program as cash-bank entries,
 * reporting progress through the ProgressDialogWrapperCore events and collecting a summary in
 * Messages. ImportDocs walks the transactions still marked DONT_IMPORT and matches each one to a
 * cash-bank report by booking date. It resolves the counterparty from the account number, first
 * from the program and otherwise by building one from rejestrWLApi and GUS company data, then
 * passes a ZapisKBItem to the program's creator. Each successful entry is marked IMPORTED in its
 * own database transaction straight away, so a later failure does not roll back earlier ones. If
 * the counterparty lookup or creation fails, the error is absorbed and the entry is still posted
 * without a counterparty.
 */
using BIRService;
using DalreFen.ExtApi;
using Common.Core.Helpers;
using Common.Core.Items;
using Common.Enums;
using Common.FK.Core;
using Common.FK.Items;
using Common.Functions;
using Common.Functions.Validators;
using Common.Migrations.Items;
using Fk.Core.Interfaces;
using Meltalix.Business;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Common.Migrations.Helpers
{
    public class Mt940ImportToFkWrapper : ProgressDialogWrapperCore
    {
        /// <summary>
        /// Cleared at the start of every ImportDocs run; holds the missing-report errors and the
        /// counterparty [OK]/[ERR] lines so the caller can show them afterwards.
        /// </summary>
        public List<string> Messages { get; private set; }
        private readonly Meltalix.Business.ContextApp context;
        private readonly RejestrWLApi rejestrWLApi;
        private readonly IBIRSearchService gusService;
        public Mt940ImportToFkWrapper(ContextApp context)
        {
            this.Messages = new List<string>();
            this.rejestrWLApi = new RejestrWLApi();
            // The GUS API key is read from a static member of ContextApp, not from the context
            // instance passed in.
            this.gusService = new BIRSearchService(ContextApp.GusApiKey, true);

            this.context = context;
        }

        public void ImportDocs(IProgress<ProgressItem> progress, object obj)
        {
            this.Messages.Clear();
            // obj must be an ImportMt940ParamsItem; any other type makes the cast throw before
            // anything is imported.
            var par = (ImportMt940ParamsItem)obj;
            var creator = MainZdarzeniaKBCreator.GetZdarzeniaKBCreator(par.ProgramFK);
            var kntCreator = MainPodmiotCreator.GetPodmiotCreator(par.ProgramFK);

            this.AddEvent(progress, new ProgressItem(ProgressDialogFlag.SETRANGE) { MaxValue = par.Wyciagi.Count });
            // count starts at 1 and goes up once for every visited transaction, whichever branch
            // it takes.
            int count = 1;
            foreach (Mt940BankTransaction poz in par.Wyciagi.Where(a => a.StatusTrans == StatusTransakcjiMt940.DONT_IMPORT))
            {
                if (poz.StatusTrans == StatusTransakcjiMt940.IMPORTED)
                {
                    this.AddEvent(progress, new ProgressItem(ProgressDialogFlag.INFOR)
                    {
                        Value = count++,
                        Label = string.Format("Transkacja {0:dd.MM.yyyy} na kwotę {1} została już zaimportowana",
                        poz.DataKsiegowania,
                        Converters.LongToStr(poz.Kwota, ","))
                    });
                    continue;
                }
                // Picks the first report whose RaportOd..RaportDo range contains the booking date,
                // with both ends inclusive, so list order decides between overlapping reports; for
                // example, a booking date of 15.03 matches a report running from 01.03 to 31.03.
                var raport = par.RaportyKB.FirstOrDefault(a => a.RaportOd <= poz.DataKsiegowania && a.RaportDo >= poz.DataKsiegowania);
                if (raport == null)
                {
                    // With no report the transaction is skipped and keeps its DONT_IMPORT status,
                    // so a later run picks it up once a matching report exists.
                    var error = string.Format("Brak raportu KB z datą {0:dd.MM.yyyy} na kwotę {1}", poz.DataKsiegowania, Converters.LongToStr(poz.Kwota, ","));
                    this.AddEvent(progress, new ProgressItem(ProgressDialogFlag.INFOR)
                    {
                        Value = count++,
                        Label = error
                    });
                    this.Messages.Add(error);
                    continue;
                }

                var zapisKB = new ZapisKBItem();
                // Keeps only the digits, so "PL12 3456-7890" becomes "1234567890". The cleaned
                // number is used for validation, counterparty creation and the entry; the raw
                // number is used for the program lookups and for linking the account.
                string bankAccount = ClearBankAccount(poz.NrKontaBankowego);
                if (NaRachunkuBankowegoValidator.IsValidBankAccountNumber(bankAccount))
                {
                    // GetPodmiot returns null when there is no match, when the ID is not in
                    // KontrahenciList, or when the lookup throws; any of these falls through to
                    // CreatePodmiot, which can also return null.
                    var kontrahent = this.GetPodmiot(par.ProgramFK, poz.NrKontaBankowego)
                        ?? this.CreatePodmiot(kntCreator, bankAccount, poz.DataOperacji);
                    // A null counterparty stays null and the entry is posted without one; a
                    // non-null one must be a KontrahentItem for this cast to succeed.
                    zapisKB.Podmiot = (KontrahentItem)kontrahent;
                    // Adds the bank account to the counterparty only when the program does not
                    // already have it for that ID, so repeated imports do not add it twice.
                    if (kontrahent != null && !par.ProgramFK.KontoBankoweExistByPodmiot(poz.NrKontaBankowego, kontrahent.ID))
                    {
                        ((IPodmiotCreatorItem)kntCreator).UpdateKontaBankowe(kontrahent, poz.NrKontaBankowego);
                    }
                }
                // Incoming payments use the KP document type from the parameters; every other
                // transaction type uses KW.
                zapisKB.TypDokumentu = poz.TypTransakcji == TypTransakcjiMt940.Wplata ? par.KP : par.KW;
                zapisKB.Data = poz.DataKsiegowania;
                zapisKB.IdRaportKB = raport.Wartosc;
                zapisKB.RachunekBankowy = bankAccount;
                zapisKB.Kwota = Converters.LongToDecimal(poz.Kwota);
                zapisKB.Rozlicz = true;
                zapisKB.Opis = poz.Tytul;

                string kwota = Converters.DecimalToString(zapisKB.Kwota);
                // A failed creation is not written to Messages and leaves the status at
                // DONT_IMPORT, so the transaction is tried again on the next run.
                if (creator.Create(zapisKB))
                {
                    this.SetMt940BankTransStatus(poz);
                    this.AddEvent(progress, new ProgressItem(ProgressDialogFlag.UPDATE)
                    {
                        Value = count++,
                        Label = string.Format("Zaimportowano zapis z datą {0:dd.MM.yyyy} na kwotę {1}", zapisKB.Data, kwota)
                    });
                }
                else
                {
                    this.AddEvent(progress, new ProgressItem(ProgressDialogFlag.INFOR)
                    {
                        Value = count++,
                        Label = string.Format("Błąd importu zapisu z datą {0:dd.MM.yyyy} na kwotę {1}", zapisKB.Data, kwota)
                    });
                }
            }
            Thread.Sleep(500);
            this.AddEvent(progress, new ProgressItem(ProgressDialogFlag.END_LOOP) { Label = "Koniec importu" });
        }
        /// <summary>
        /// Returns an empty string for null or empty input; otherwise it drops every non-digit
        /// character, so spaces, dashes and a country prefix disappear.
        /// </summary>
        private static string ClearBankAccount(string n)
        {
            if (string.IsNullOrEmpty(n))
            {
                return string.Empty;
            }
            string result = string.Empty;
            for (int i = 0; i < n.Length; i++)
            {
                if (char.IsDigit(n[i]))
                {
                    result += n[i].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when the program reports no match or when any exception is thrown, and the
        /// caller then tries to create the counterparty instead.
        /// </summary>
        private IKontrahentItem GetPodmiot(IProgramFKClass program, string nrKonta)
        {
            try
            {
                GetKontrahentNipByBankResult podmiot = program.GetKontrahentNipByBank(nrKonta);
                if (podmiot.IsExist == false)
                {
                    return null;
                }
                // For an ODBIORCA match, a minimal item is built from the lookup result (ID,
                // Akronim and type) instead of searching KontrahenciList.
                if (podmiot.TypPodmiotu == ZapisKBTypPodmiotu.ODBIORCA)
                {
                    return new KontrahentItem()
                    {
                        ID = podmiot.Id,
                        Akronim = podmiot.Akronim,
                        TypPodmiotu = Common.Enums.TypPodmiotu.Odbiorca
                    };
                }
                // Any other match is looked up by ID in the program's KontrahenciList; the result
                // is null if that ID is not in the list.
                return program.KontrahenciList.FirstOrDefault(a => a.ID == podmiot.Id);

            }
            catch
            {
                return null;
            }
        }

        private IKontrahentItem CreatePodmiot(Fk.Core.Interfaces.ICreatorItem kntCreator, string bankAccount, DateTime dataZap)
        {
            try
            {
                var data = this.rejestrWLApi.GetPodmiotByAccount(bankAccount, dataZap);
                // Only the first subject returned for the account is used; if there are no
                // subjects or the NIP is empty, no counterparty is created.
                var getNip = data.Result.Subjects.Count > 0 ? data.Result.Subjects[0].Nip : string.Empty;
                if (string.IsNullOrEmpty(getNip))
                {
                    return null;
                }
                var search = this.gusService.GetCompanyDataByNipId(getNip);
                if (search.IsError)
                {
                    return null;
                }

                IKontrahentItem knt = search.ToKontrahentItem();
                knt.InitDefault = true;
                if (kntCreator.Create(knt) == false)
                {
                    // A rejected creation is turned into an exception, so the catch below records
                    // it the same way as a network or lookup error.
                    throw new Exception(kntCreator.Error);
                }
                this.Messages.Add("[OK] Dodano kontrahenta " + knt.Akronim);
                return knt;
            }
            catch (Exception e)
            {
                // Failures go to Messages and the application log, but the caller only receives
                // null and carries on.
                this.Messages.Add("[ERR] Błąd dodania kontrahenta dla rachunku " + bankAccount);
                context.AddLogEx("Błąd Mt940ImportToFkWrapper->CreatePodmiot", e);

                return null;
            }
        }

        private void SetMt940BankTransStatus(Mt940BankTransaction trans)
        {
            // Uses its own transaction per call and commits it at once, separate from the rest of
            // the import loop.
            using (var tran = this.context.DbSession.BeginTransaction())
            {
                trans.StatusTrans = StatusTransakcjiMt940.IMPORTED;
                this.context.DbSession.Update(trans);
                tran.Commit();
            }
        }

    }
}
