/*
 * Item types for a VAT register and a VAT transaction, both built on DaneIdKodClass; the register
 * can hold a transaction number.
 */
using System;
using Meltalix.Data.Items;

namespace Common.InsertNexo.Items
{
    public class RejestrVatNexoItem : DaneIdKodClass
    {
        public Int32? Transakcja { get; set; }
    }

    public class TransakcjaVatNexoItem : DaneIdKodClass
    {
        public Int32 RodzajZakupu { get; set; }

        /// <summary>
        /// Passes null as the fourth base argument and keeps the given purchase kind.
        /// </summary>
        public TransakcjaVatNexoItem(int id, string kod, string nazwa,Int32 rodzajZakupu) : base(id, kod, nazwa, null)
        {
            RodzajZakupu = rodzajZakupu;
        }
    }
}
