/*
 * Converts a Symfonia export file into ZapisKBItem entries on the inherited zapisy_kb list. Load
 * parses contractors first, because payment documents are linked to them by ID right after
 * parsing. It then parses the payment documents and calls ToZapisKB, which writes one entry per
 * settlement line.
 */
using Common.Functions;
using Common.Migrations.Classes;
using Common.Migrations.Helpers;
using Common.Migrations.Interfaces;
using Common.Migrations.Symfonia;
using Common.SimpleLogger;
using Common.UI;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Migrations.ZapisyKBConverters.Symfonia2Priteno
{
    public class SymfoniaZapisyKBMain : MainZapisKBConverterCore, IZapisKBMigration
    {
        private List<SymfoniaKontrahentItem> kontrahenci;
        private List<SymfoniaRaportPlatnosciItem> raporty;
       
        public SymfoniaZapisyKBMain(IProgramFKClass program, IContextApp context) : base(program,context)
        {
        }

        public void Load(string file)
        {
            // Reset on every Load, so contractors from a previous file are dropped.
            kontrahenci = new List<SymfoniaKontrahentItem>();

            var all_lines = Helper.GetFileLines(file,1250);
           
            var kontrancenci = Helper.FindEnd("Kontrahent", all_lines);

            foreach ( var item in kontrancenci)
            {
                var item_k = new SymfoniaKontrahentItem(item.CurrentLines.ToArray());
                item_k.LoadData();
                kontrahenci.Add(item_k);
            }

            raporty = new List<SymfoniaRaportPlatnosciItem>();

            var raporty_p = Helper.FindEnd("Z oddziału. Dok. pieniężny", all_lines);

            foreach (var item in raporty_p)
            {
                // CurrentLines are the document's own lines. Lines is passed as the scope searched
                // for its Handel_RL sections.
                var r = new SymfoniaRaportPlatnosciItem(item.CurrentLines.ToArray(), item.Lines.ToArray());
                r.LoadData();

                // No matching ID leaves Kontrahent null, and the resulting entries get a null
                // Podmiot.
                r.Kontrahent = kontrahenci.FirstOrDefault(q => q.ID == r.ID_Knt);
                raporty.Add(r);
            }

            ToZapisKB();            
        }

        /// <summary>
        /// Appends to zapisy_kb without clearing it, so calling it again after Load adds the same
        /// entries a second time. A document without settlement lines adds nothing.
        /// </summary>
        public void ToZapisKB()
        {
            foreach (var item in raporty)
            {
                foreach (var item_rl in item.HandelRL)
                {
                    ZapisKBItem k = new ZapisKBItem()
                    {
                        Podmiot = AddPodmiot(item.Kontrahent),
                        IdRaportKB = item.ID,
                        Data = item.Data,
                        Kwota = Math.Round(item_rl.Kwota, 2),
                        TypDokumentu = item.TypDokumentu,
                        KodDok = item.KodSystemowy,
                        Termin = item.Termin
                    };

                    // KP and KW swap the roles of Kod1 and Kod2. For an empty type neither number
                    // is set.
                    switch (item.TypDokumentu.ToUpper())
                    {
                        case "KP":
                            k.NumerObcy = item_rl.Kod2;
                            k.NumerDokKasowego = item_rl.Kod1;
                            break;

                        case "KW":
                            k.NumerObcy = item_rl.Kod1;
                            k.NumerDokKasowego = item_rl.Kod2;
                            break;
                    }

                    zapisy_kb.Add(k);
                }
            }
        }

        /// <summary>
        /// A new KontrahentItem is built for every entry, even when several entries share a
        /// contractor. Unlike GetPodmiot, ID is not copied.
        /// </summary>
        private KontrahentItem AddPodmiot(SymfoniaKontrahentItem knt)
        {
            KontrahentItem p = new KontrahentItem();

            if (knt == null)
                return null;

            p.NIP = knt.Nip;
            p.Akronim = knt.Nip;
            p.UstawNazwe(knt.Nazwa);
            p.Email = knt.Email;            
            p.KodPocztowy = knt.KodPocztowy;
            p.Miejscowosc = knt.Miejscowosc;
            p.Wojewodztwo = knt.Rejon;
            p.Telefon = knt.Telefon1;
            p.Ulica = knt.Ulica;

            return p;
        }
    }
}
