/*
 * Describes the decree template that GetShematDekret builds from an import schema. SzablonDekretu
 * holds the ledger register symbol, a balancing flag and an ordered list of KontoItem lines. Each
 * line gives an account, a side, an amount kind and a percentage of that amount. Konta, Symbol and
 * ProcentKwoty read and write the same fields under other names, and KontrolaBilansowania turns
 * the flag into 1 or 0.
 */
using System.Collections.Generic;

namespace Fk.Insert.Classes
{
    public class SzablonDekretu
    {
        public string TypDekretu { get; set; }

        public bool LeavePositionBalanced { get; set; } = false;

        public List<KontoItem> KontoItems { get; set; } = new List<KontoItem>();

        public List<KontoItem> Konta => KontoItems;

        public string Symbol => TypDekretu;

        public int KontrolaBilansowania => LeavePositionBalanced ? 1 : 0;

        public SzablonDekretu()
        {
        }

        public SzablonDekretu(string TypDekretu, List<KontoItem> KontoItems, bool LeavePositionBalanced)
        {
            this.TypDekretu = TypDekretu;
            this.KontoItems = KontoItems;
            this.LeavePositionBalanced = LeavePositionBalanced;
        }
    }

    public class KontoItem
    {
        public string Konto { get; set; }

        public decimal Kwota { get; set; }

        public decimal Procent { get; set; }

        public decimal KwotaWaluta { get; set; }

        public string Opis { get; set; }

        public StronaKonta Strona { get; set; }

        public KontoItemType Typ { get; set; }

        public bool IsBreakTransaction { get; set; }

        public int? IdStawkaVat { get; set; }

        public decimal ProcentKwoty
        {
            get { return Procent; }
            set { Procent = value; }
        }

        /// <summary>
        /// Chains to the four-argument constructor with an empty account, zero amount, the Wn side
        /// and Procent 100.
        /// </summary>
        public KontoItem()
            : this(string.Empty, 0, StronaKonta.Wn, 100)
        {
        }

        /// <summary>
        /// Also sets Procent to 100, the same default as the parameterless constructor.
        /// </summary>
        public KontoItem(string KontoKsiegowe, decimal Kwota, StronaKonta StronaKonta)
            : this(KontoKsiegowe, Kwota, StronaKonta, 100)
        {
        }

        /// <summary>
        /// GetShematDekret uses this overload and passes the schema's sid_ProcentKwoty, with Kwota
        /// always 0.
        /// </summary>
        public KontoItem(string KontoKsiegowe, decimal Kwota, StronaKonta StronaKonta, decimal Procent)
        {
            this.Konto = KontoKsiegowe;
            this.Kwota = Kwota;
            this.Strona = StronaKonta;
            this.Procent = Procent;
        }
    }
}
