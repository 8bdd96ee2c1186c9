/*
 * Holds the office's client list for the JPK program, read from the database through DataLoaders.
 * Klienci loads the list on first access and keeps it. AddKlient and UpdateKlient change only that
 * cached copy, keyed by Akronim, while LoadKlienci builds a new list from the database on every
 * call.
 */
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Meltalix.Data.Interfaces;

namespace Common.JpkProgram
{
    public class MasterJpkProgram
    {
        private readonly IContextApp contextApp;
        private List<KontrahentItem> klienci;

        public List<KontrahentItem> Klienci { get => klienci ??= LoadKlienci(); }

        public MasterJpkProgram(IContextApp contextApp)
        {
            this.contextApp = contextApp;
        }

        public void AddKlient(KontrahentItem k)
        {
            if (Klienci.Any(x => x.Akronim == k.Akronim))
            {
                throw new Exception($"Istnieje już klient z kodem {k.Akronim}");
            }
            Klienci.Add(k);
        }

        public void UpdateKlient(KontrahentItem k)
        {
            if (!Klienci.Any(x => x.Akronim == k.Akronim))
            {
                throw new Exception($"Nie istnieje klient z kodem {k.Akronim}");
            }

            // Removes the first match and appends k, so the updated client moves to the end of the
            // list.
            var u = Klienci.FirstOrDefault(x => x.Akronim == k.Akronim);
            Klienci.Remove(u);
            Klienci.Add(k);
        }

        public List<KontrahentItem> LoadKlienci()
        {
            // Akronim is taken from PritenoLogin, which JpkProgramClass compares with the firm
            // name. ID and Poczta are left unset.
            return DataLoaders.LoadKontrahenci(contextApp.DbSession, true, false).Select(x => new KontrahentItem(x.Nazwa)
            {
                Akronim = x.PritenoLogin,
                NIP = x.NIP,
                Ulica = x.Ulica,
                Miejscowosc = x.Miejscowosc,
                NrDomu = x.NrDomu,
                NrLokalu = x.NrLokalu,
                KodPocztowy = x.KodPocztowy,
            }).ToList();

        }
    }
}
