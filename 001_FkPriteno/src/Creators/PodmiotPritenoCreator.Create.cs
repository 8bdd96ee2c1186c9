using CDNBase;
using CDNHeal;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Runtime.InteropServices;

namespace Fk.Priteno.Creators
{
    public partial class PodmiotPritenoCreator
    {
        /// <summary>
        /// Dodaje kontrahenta do kartoteki; po zapisie ID, IdFk i ReturnObject wskazują nowego kontrahenta
        /// </summary>
        public override bool Create(IAddedObject add_object)
        {
            var knt = (KontrahentItem)add_object;
            try
            {
                AdoSession sesja = ProgramFK.CreateAdoSession();
                var kontrahenci = (ICollection)sesja.CreateObject("CDN.Kontrahenci", null);
                var k = (IKontrahent)kontrahenci.AddNew(null);
                k.Akronim = knt.Akronim;
                k.Nazwa1 = knt.Nazwa1;
                k.Nazwa2 = knt.Nazwa2;
                k.Nip = knt.NIP;
                k.Pesel = knt.PESEL;
                k.Email = knt.Email;
                k.Telefon = knt.Telefon;
                k.Adres.Ulica = knt.Ulica;
                k.Adres.NrDomu = knt.NrDomu;
                k.Adres.NrLokalu = knt.NrLokalu;
                k.Adres.KodPocztowy = knt.KodPocztowy;
                k.Adres.Miasto = knt.Miejscowosc;
                k.Adres.Poczta = knt.Poczta;
                k.Adres.Gmina = knt.Gmina;
                k.Adres.Powiat = knt.Powiat;
                k.Adres.Wojewodztwo = knt.Wojewodztwo;
                k.Adres.Kraj = knt.Kraj;
                k.RachunekNr = knt.KontoBankowe;
                k.Finalny = knt.TypPodmiotu == TypPodmiotu.Firma ? 1 : 0;
                k.Export = knt.Export;
                k.Medialny = knt.Medialny;
                k.SplitPay = knt.SplitPay;
                k.PodatekVat = knt.PodatekVAT;
                k.MetodaKasowa = (knt.MetodaKasowaZak ? 1 : 0) + (knt.MetodaKasowaSpr ? 2 : 0);
                if (knt.KategoriaSprzedazy != null)
                {
                    k.Kategoria = (Kategoria)ProgramFK.GetKategoriaByID(knt.KategoriaSprzedazy.ID, sesja);
                }
                if (knt.KategoriaZakupu != null)
                {
                    k.KategoriaZak = (Kategoria)ProgramFK.GetKategoriaByID(knt.KategoriaZakupu.ID, sesja);
                }
                sesja.Save();

                knt.ID = k.ID;
                AddToList(knt);
                ReturnObject = k.ID;
                IdFk = k.ID.ToString();
                AddEvent($"Dodano kontrahenta: {knt.Akronim}");
                return true;
            }
            catch (COMException e)
            {
                Error = "Błąd: " + (e.InnerException ?? e).Message + "\n" + PritenoClass.ToPritenoMessageId(e.ErrorCode);
                return false;
            }
            catch (Exception e)
            {
                Error = ErrorText(e);
                return false;
            }
        }
    }
}
