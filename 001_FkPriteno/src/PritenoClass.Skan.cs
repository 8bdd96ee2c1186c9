using Common.ApiServices;
using Common.Enums;
using Common.FK.Items;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Linq;

namespace Fk.Priteno
{
    public partial class PritenoClass
    {
        /// <summary>
        /// Średni kurs NBP waluty (Nazwa: symbol) z danego dnia
        /// </summary>
        public decimal PobierzKursDnia(DaneClass waluta, DateTime data)
        {
            return new NBPRestApi().GetKursFromDate(waluta.Nazwa, data).Kurs;
        }

        /// <summary>
        /// Kategoria (kod) jako domyślna kategoria kontrahenta (akronim) dla rejestru zakupu lub sprzedaży
        /// </summary>
        public bool AddKategoriaToKnt(string akronim, string kodKategorii, TypRejestru typ)
        {
            IKontrahentItem knt = KontrahenciList.FirstOrDefault(k => k.Akronim == akronim) ?? new KontrahentItem { Akronim = akronim };
            KategoriaKodOpisClass kat = KategorieAll.FirstOrDefault(k => k.Kod == kodKategorii) ?? new KategoriaKodOpisClass { Kod = kodKategorii };
            return AddKategoriaToKnt(knt, kat, typ);
        }
    }
}
