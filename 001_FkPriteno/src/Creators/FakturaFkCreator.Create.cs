using CDNBase;
using CDNHeal;
using CDNHlmn;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Runtime.InteropServices;

namespace Fk.Priteno.Creators
{
    public partial class FakturaFkCreator
    {
        /// <summary>
        /// Wystawia w Optimie fakturę sprzedaży (dokument handlowy o definicji item.DefDokumentu) dla kontrahenta
        /// pozycji: towary i usługi po kodach z NazwaTowaruUslugi, płatność w podanej formie do terminu
        /// </summary>
        public override bool Create(IAddedObject add_object)
        {
            var item = (RejestrVatItem)add_object;
            try
            {
                AdoSession sesja = ProgramFK.CreateAdoSession();
                var definicja = PritenoFunctions.GetDefDokumnentu(sesja, item.DefDokumentu?.Symbol)
                    ?? throw new Exception("Brak definicji dokumentu " + item.DefDokumentu?.Symbol);
                var dokument = (DokumentHaMag)((ICollection)sesja.CreateObject("CDN.DokumentyHaMag", null)).AddNew(null);
                dokument.Definicja = definicja;
                dokument.Podmiot = (IPodmiot)sesja.CreateObject("CDN.Kontrahenci", string.Format("Knt_KntId='{0}'", item.Kontrahent.ID));
                dokument.DataDok = item.DataOperacji.Value;
                dokument.DataWys = item.DataOperacji.Value;
                dokument.Termin = item.Termin.Value;
                dokument.FormaPlatnosci = ProgramFK.GetFormaPlatnosci(item.FormaPlatnosci, sesja);
                if (item.Magazyn?.Id != null)
                {
                    dokument.MagazynZrodlowyID = Convert.ToInt32(item.Magazyn.Id);
                }

                foreach (var pozycja in item.Pozycje)
                {
                    var element = (ElementHaMag)dokument.Elementy.AddNew(null);
                    element.Towar = (Towar)sesja.CreateObject("CDN.Towary", "Twr_Kod='" + pozycja.NazwaTowaruUslugi?.Replace("'", "''") + "'");
                    element.Ilosc = pozycja.Ilosc;
                    element.Cena0 = pozycja.Netto;
                }
                sesja.Save();

                item.StatusDodania = StatusDodaniarejestruVAT.Poprawne;
                item.NumerDokumentu = dokument.NumerPelny;
                item.ID = dokument.ID;
                ReturnObject = item;
                IdFk = dokument.ID.ToString();
                return true;
            }
            catch (COMException e)
            {
                Error = "Błąd: " + (e.InnerException ?? e).Message + "\n" + PritenoClass.ToPritenoMessageId(e.ErrorCode);
            }
            catch (Exception e)
            {
                Error = ErrorText(e);
            }
            item.StatusDodania = StatusDodaniarejestruVAT.Niepoprawne;
            return false;
        }
    }
}
