/*
 * Helpers for CRM screens and documents: a list of tax offices read from an embedded
 * semicolon-separated resource, small mappings from enums to icons and categories, text
 * formatting, and copying contractor data onto a document. OpiekunWrapper keeps a per-type history
 * of a client's advisers. Each change closes the open history row the day before the new
 * assignment takes effect and saves a new open-ended row, using the shared database session from
 * the context.
 */
using Common.CRM.Items;
using Common.Enums;
using Common.Functions;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM
{
    public class CrmSources
    {
        /// <summary>
        /// Reads the embedded resource one line at a time and keeps the file order. Each line must
        /// have at least nine semicolon-separated fields or indexing throws, and fields past the
        /// ninth are ignored. A blank line also throws, because splitting it gives a single
        /// element.
        /// </summary>
        public static List<USClass> USList()
        {
            List<USClass> listaUS = new List<USClass>();
            System.IO.MemoryStream stream = new System.IO.MemoryStream(Properties.Resources.USCodes);
            System.IO.StreamReader reader = new System.IO.StreamReader(stream);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                USClass us = new USClass();
                var wartosci = line.Split(';');
                us.Nazwa = wartosci[0];
                us.KodPocztowy = wartosci[1];
                us.Miejscowosc = wartosci[2];
                us.Ulica = wartosci[3];
                us.Telefon = wartosci[4];
                us.Faks = wartosci[5];
                us.Email = wartosci[6];
                us.Kod = wartosci[7];
                us.Wojewodztwo = wartosci[8];
                listaUS.Add(us);
            }
            return listaUS;
        }
    }

    public static class Extensions
    {
        /// <summary>
        /// Values not listed here return null, so callers showing the image must allow for a
        /// missing icon.
        /// </summary>
        public static System.Drawing.Image GetImage(this Enums.BoolDeklFlag f)
        {
            switch (f)
            {
                case Enums.BoolDeklFlag.Ready:
                    return Properties.Resources.do_wslania;
                case Enums.BoolDeklFlag.None:
                    return Properties.Resources.nie_dotyczy;
                case Enums.BoolDeklFlag.NotReady:
                    return Properties.Resources.nie_gotowy;
                case Enums.BoolDeklFlag.Sent:
                    return Properties.Resources.wyslany;
                case Enums.BoolDeklFlag.Confirmed:
                    return Properties.Resources.potwierdzony;
                case Enums.BoolDeklFlag.Error:
                    return Properties.Resources.wykrzyknik_;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only the name, tax number and address fields are copied; other document fields are left
        /// as they were.
        /// </summary>
        public static void InitKnt(this SyraFen.Logic.DokumentObject dokument, Kontrahenci knt)
        {
            dokument.KlientKodPocztowy = knt.KodPocztowy;
            dokument.KlientNazwa = knt.Nazwa;
            dokument.KlientNip = knt.NIP;
            dokument.KlientNrDomu = knt.NrDomu;
            dokument.KlientNrLokalu = knt.NrLokalu;
            dokument.KlientUlica = knt.Ulica;
            dokument.KlientMiejscowosc = knt.Miejscowosc;
        }

        public static string USNazwaFormat(this USClass us)
        {
            // Turns the office name into the genitive case, e.g. "Pierwszy Urząd Skarbowy" becomes
            // "Pierwszego Urzędu Skarbowego". Replace is case-sensitive and changes every
            // occurrence, including text inside longer words.
            return us.Nazwa.Replace("Urząd Skarbowy", "Urzędu Skarbowego")
                .Replace("Pierwszy", "Pierwszego")
                .Replace("Drugi", "Drugiego")
                .Replace("Trzeci", "Trzeciego");
        }


        //Czy deklaracja deklaracja dotyczy pracowników czy firmy (czy jej działalności)
        public static TypDeklaracjiDzialFirmy GetTypDekl(this TypDeklaracji t)
        {
            // Only these three types count as employee declarations; every other value, including
            // any added to the enum later, is treated as a company declaration.
            switch (t)
            {
                case TypDeklaracji.PIT4_R:
                case TypDeklaracji.PIT8_AR:
                case TypDeklaracji.PIT11:
                    return TypDeklaracjiDzialFirmy.Pracownicy;
                default:
                    return TypDeklaracjiDzialFirmy.Firma;
            }

        }

        public static string RokMiesiacToFriendly(this string s)
        {
            // Expects a four-digit year followed by the month. Null or empty input throws here.
            // Input shorter than four characters throws in Substring, and a month outside 1–12
            // throws in the DateTime constructor.
            if (string.IsNullOrEmpty(s))
                throw new Exception("Nieprawidłowy cią danych");

            string rok = s.Substring(0, 4);
            // The month is everything after the year and is parsed as a number, so both "7" and
            // "07" give month 7.
            string miesiac = s.Substring(4);
            // The friendly formatter's null result becomes an empty string.
            return new DateTime(Convert.ToInt32(rok), Convert.ToInt32(miesiac), 1).DateTimeToFriendlyMonthYear() ?? "";
        }
    }

    

    public class OpiekunWrapper
    {
        private readonly Kontrahenci klient;
        private readonly ContextApp context;

        public OpiekunWrapper(Kontrahenci klient, ContextApp context)
        {
            this.klient = klient;
            this.context = context;
        }


        /// <summary>
        /// Aktualizacja historii
        /// </summary>
        public void UpdateHistoriaOpiekuna(TypOpiekuna typOpiekuna, Users user, DateTime data_aktualnosci)
        {
            // Reloads the client from the database so the current advisers and the history
            // collection match stored state. Any unsaved in-memory changes to the client are
            // discarded.
            context.DbSession.Refresh(klient);

            // The current adviser for the requested type. Any type other than TypUsers reads
            // OpiekunKadry.
            var nowy_opiekun = typOpiekuna == Enums.TypOpiekuna.TypUsers ? klient.Users : klient.OpiekunKadry;

            // The open (non-historical) row for this type. If more than one exists, only the first
            // is closed below.
            var historyczny = klient.Opiekunowie.FirstOrDefault(
                q => q.TypOpiekuna == typOpiekuna && !q.Historyczny);


            // The open row is closed only when the adviser really changes. If no open row exists,
            // one is created starting at the client's creation date, or a year before today when
            // that is unknown, so the history has no gap. A change effective on the 10th closes
            // the previous row on the 9th.
            if (nowy_opiekun != null && nowy_opiekun != user)
            {
                if (historyczny == null)
                {
                    historyczny = new KlientOpiekun()
                    {
                        DataPoczatkowa = klient.CreateDate ?? DateTime.Today.AddYears(-1),
                        Klient = klient,
                        TypOpiekuna = typOpiekuna,
                        User = nowy_opiekun
                    };
                    context.DbSession.Save(historyczny);
                }
                historyczny.Historyczny = true;
                historyczny.DataKoncowa = data_aktualnosci.AddDays(-1);
                context.DbSession.Update(historyczny);
            }

            // For a type that matches neither case, the client is left as is, but a new history
            // row is still saved below.
            switch (typOpiekuna)
            {
                case TypOpiekuna.TypUsers:
                    // Returns before the new row is saved; the open row is left untouched above
                    // when the same adviser is assigned again, so it stays current for this type.
                    if (klient.Users == user)
                        return;
                    klient.Users = user;
                    break;
                case TypOpiekuna.TypKadry:
                    if (klient.OpiekunKadry == user)
                        return;
                    klient.OpiekunKadry = user;
                    break;
            }

            // DateTime.MaxValue as the end date marks the row as still in force.
            var nowy = new KlientOpiekun()
            {
                DataKoncowa = DateTime.MaxValue,
                DataPoczatkowa = data_aktualnosci,
                Historyczny = false,
                Klient = klient,
                TypOpiekuna = typOpiekuna,
                User = user,

            };
            context.DbSession.Save(nowy);


        }
    }
}
