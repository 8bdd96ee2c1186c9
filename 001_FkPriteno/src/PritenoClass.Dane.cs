using CDNHeal;
using CDNHlmn;
using Common.Enums;
using Fk.Priteno.Classes;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using OP_KASBOLib;
using System;
using System.Collections.Generic;

namespace Fk.Priteno
{
    public partial class PritenoClass
    {
        /// <summary>
        /// Zdarzenie preliminarza po id; null gdy go nie ma
        /// </summary>
        public PreliminarzItem GetPrzeliminarzItemById(string id)
        {
            ZdarzenieKB z;
            try
            {
                z = (ZdarzenieKB)Sesja.CreateObject("CDN.ZdarzeniaKB", string.Format("BZd_BZdID='{0}'", SqlText(id)));
            }
            catch
            {
                return null;
            }
            var item = new PreliminarzItem()
            {
                ZdarzenieId = z.ID,
                DokumentId = z.DokumentID,
                NumerFaktury = z.NumerPelny,
                TerminPlatnosci = z.Termin,
                DataWystawienia = z.DataDok,
                DataRealizacji = z.DataReal,
                KwotaFakury = z.Kwota,
                KwotaPozostalo = z.Kwota - z.KwotaRoz,
                PoTerminie = z.Rozliczono == 2 ? 0 : Math.Max(0, (DateTime.Today - z.Termin.Date).Days),
                DataZaplaty = z.Rozliczono == 2 ? z.DataRoz : (DateTime?)null
            };
            if (z.Podmiot != null)
            {
                item.PodmiotID = z.Podmiot.ID;
                item.PodmiotNazwa = z.Podmiot.NazwaPelna;
            }
            if (z.Podmiot is IKontrahent knt)
            {
                item.PodmiotKod = knt.Akronim;
                item.PodmiotNip = knt.Nip;
                item.PodmiotEmail = knt.Email;
                item.PodmiotTelefon = knt.Telefon;
            }
            // Kwoty netto i VAT faktury (dokumentu handlowego), której płatnością jest zdarzenie
            if (z.DokumentTyp == 1 && GetFaktura(z.DokumentID) is IDokumentHaMag dok)
            {
                item.KwotaNetto = dok.RazemNetto;
                item.KwotaVat = dok.RazemVAT;
            }
            return item;
        }
    
        /// <summary>
        /// Kategorie zakupu (Typ 1) i sprzedaży (Typ 2); z tylkoAktywne bez nieaktywnych
        /// </summary>
        public void GetKategorie(bool tylkoAktywne)
        {
            this.KategorieListZakup = new List<KategoriaKodOpisClass>();
            this.KategorieListSprzedaz = new List<KategoriaKodOpisClass>();
            foreach (IKategoria item in (CDNBase.ICollection)Sesja.CreateObject("CDN.Kategorie", null))
            {
                if (tylkoAktywne && item.Nieaktywna == 1)
                {
                    continue;
                }
                var kat = new KategoriaKodOpisClass()
                {
                    ID = item.ID,
                    Kod = item.KodSzczegol,
                    Opis = item.Opis,
                    KolumnaKPiR = item.KolumnaKPR,
                    Rodzaj = item.RodzajZakupu,
                    Odliczenia = item.Odliczenia,
                    Active = item.Nieaktywna == 0
                };
                if (item.Typ == 1)
                {
                    this.KategorieListZakup.Add(kat);
                }
                else if (item.Typ == 2)
                {
                    this.KategorieListSprzedaz.Add(kat);
                }
            }
        }

        /// <summary>
        /// Rejestry (rachunki) bankowe firmy
        /// </summary>
        public void GetRejestryBankowe()
        {
            this.RachunkiBankowe = new List<RachunekBnkItem>();
            foreach (IRachunek item in (CDNBase.ICollection)Sesja.CreateObject("CDN.Rachunki", null))
            {
                this.RachunkiBankowe.Add(new RachunekBnkItem()
                {
                    Id = item.ID,
                    NrRachunku = item.RachunekNr,
                    NazwaBanku = item.Bank?.Nazwa1 ?? string.Empty
                });
            }
        }

        /// <summary>
        /// Atrybuty dokumentów (Typ 1), JPK_VAT (Typ 2) i JPK_FA (Typ 3)
        /// </summary>
        public void GetAtrybutyDoc()
        {
            this.AtrybutyDoc = new List<AttributePritenoClass>();
            this.AtrybutyJpkVAT = new List<AttributePritenoClass>();
            this.AtrybutyJpkFA = new List<AttributePritenoClass>();
            foreach (IDefAtrybut item in (CDNBase.ICollection)Sesja.CreateObject("CDN.DefAtrybuty", null))
            {
                var atr = new AttributePritenoClass(item.ID, item.Kod, item.Nazwa, null, (AtrybutPritenoFormat)item.Format, this.GetAttributeWartosci(item.Elementy));
                switch (item.Typ)
                {
                    case 1:
                        this.AtrybutyDoc.Add(atr);
                        break;
                    case 2:
                        this.AtrybutyJpkVAT.Add(atr);
                        break;
                    case 3:
                        this.AtrybutyJpkFA.Add(atr);
                        break;
                }
            }
        }
    }
}
