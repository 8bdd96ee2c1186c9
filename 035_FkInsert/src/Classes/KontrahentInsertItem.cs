using System;
using System.Collections.Generic;
using Common.FK.Items;
using Meltalix.Data.Items;

namespace Fk.Insert.Classes
{
    /// <summary>
    /// Kontrahent dodawany do Insert GT: domyślne ewidencje, kategorie i odliczenia VAT, grupa, konto analityczne
    /// i rachunki bankowe. Kreator zwraca go jako wynik, a Convert.ToInt32 wyniku daje jego ID.
    /// </summary>
    public class KontrahentInsertItem : KontrahentItem, IConvertible
    {
        /// <summary>
        /// Numer konta analitycznego; null bierze następny wolny.
        /// </summary>
        public string KontoAnalityczne { get; set; }

        public int? RodzajID { get; set; }

        public int? OdliczeniaID { get; set; }

        /// <summary>
        /// Grupa kontrahentów; bez wybranej 0 (żadna).
        /// </summary>
        public DaneClass Grupa { get; set; } = new DaneClass();

        public int? KategoriaKH { get; set; }

        public EwidencjaItem EwidencjaSprzedaz { get; set; }

        public EwidencjaItem EwidencjaZakup { get; set; }

        public CountryItem Panstwo { get; set; }

        public List<KontoBankoweItem> KontaBankowe { get; set; } = new List<KontoBankoweItem>();

        int IConvertible.ToInt32(IFormatProvider provider) => ID;
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException();
        byte IConvertible.ToByte(IFormatProvider provider) => throw new InvalidCastException();
        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException();
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException();
        decimal IConvertible.ToDecimal(IFormatProvider provider) => throw new InvalidCastException();
        double IConvertible.ToDouble(IFormatProvider provider) => throw new InvalidCastException();
        short IConvertible.ToInt16(IFormatProvider provider) => throw new InvalidCastException();
        long IConvertible.ToInt64(IFormatProvider provider) => throw new InvalidCastException();
        sbyte IConvertible.ToSByte(IFormatProvider provider) => throw new InvalidCastException();
        float IConvertible.ToSingle(IFormatProvider provider) => throw new InvalidCastException();
        string IConvertible.ToString(IFormatProvider provider) => ToString();
        object IConvertible.ToType(Type conversionType, IFormatProvider provider) => throw new InvalidCastException();
        ushort IConvertible.ToUInt16(IFormatProvider provider) => throw new InvalidCastException();
        uint IConvertible.ToUInt32(IFormatProvider provider) => throw new InvalidCastException();
        ulong IConvertible.ToUInt64(IFormatProvider provider) => throw new InvalidCastException();
    }

    /// <summary>
    /// Rachunek bankowy kontrahenta
    /// </summary>
    public class KontoBankoweItem
    {
        public string Numer { get; set; }

        public string Bank { get; set; }

        public string Iban { get; set; }

        public bool Domyslne { get; set; }
    }
}
