/*
 * Holds the data shapes and base classes for importing entries that carry a date, bank account,
 * amount and title. ZapisKB ties a program field to a file column by number and name, and
 * ZapisKBConvert carries one parsed entry. The MainConverterCore classes give derived converters
 * the program, the context, an error text and an empty result list to fill.
 */
using Common.Enums;
using Common.Migrations.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Common.Migrations.Classes
{
    public class ZapisKB
    {
        public string NazwaPola { get; set; } = string.Empty;
        public string NazwaKolumnyPlik { get; set; } = string.Empty;
        public int NumerKolumny { get; set; }
        [XmlIgnore]
        public string WyswietlanaNazwa
        {
            // Joins number and name, so column 3 named Kwota shows as 3|Kwota; the setter splits
            // that back and ignores any value without exactly one '|'.
            get { return string.Format("{0}|{1}", this.NumerKolumny, this.NazwaKolumnyPlik); }
            set
            {
                var wn = value.Split('|');
                if (wn.Length == 2)
                {
                    // A non-numeric part before the '|' makes Convert.ToInt32 throw instead of
                    // being ignored.
                    this.NumerKolumny = Convert.ToInt32(wn[0]);
                    this.NazwaKolumnyPlik = wn[1];
                }
            }
        }

        public ZapisKB(string nazwa_pola, string nazwa_kolumny, int nr_kolumny)
        {
            this.NazwaPola = nazwa_pola;
            this.NazwaKolumnyPlik = nazwa_kolumny;
            this.NumerKolumny = nr_kolumny;
        }

        /// <summary>
        /// Parameterless constructor so the object can be created first and its properties filled
        /// afterwards, as XmlSerializer needs.
        /// </summary>
        public ZapisKB()
        {
        }
    }

    public class ZapisKBConvert
    {
        public DateTime Data { get; set; }
        public string RachunekBankowy { get; set; }
        public decimal Kwota { get; set; }
        public string Tytul { get; set; }
        public TypZapisuKB Typ { get; set; }
    }

    public class MainConverterCore
    {
        protected IProgramFKClass program;
        protected IContextApp context;
        /// <summary>
        /// Starts empty, and only derived classes can set it; the public Error property only reads
        /// it.
        /// </summary>
        protected string error = string.Empty;
        public string Error { get { return error; } }

        public MainConverterCore(
            IProgramFKClass program,
            IContextApp context
        )
        {
            this.program = program;
            this.context = context;
        }
    }

    public class MainRejestrVatConverterCore : MainConverterCore
    {
        protected List<RejestrVatItem> rejestry;
        public List<RejestrVatItem> Rejestry { get { return rejestry; } }

        public MainRejestrVatConverterCore(
            IProgramFKClass program,
            IContextApp context
        )
            : base(program, context)
        {
            this.rejestry = new List<RejestrVatItem>();
        }
    }

    public class MainZapisKBConverterCore : MainConverterCore
    {
        protected List<ZapisKBItem> zapisy_kb;
        public List<ZapisKBItem> ZapisyKB { get { return zapisy_kb; } }

        public MainZapisKBConverterCore(
            IProgramFKClass program,
            IContextApp context
        )
            : base(program, context)
        {
            this.zapisy_kb = new List<ZapisKBItem>();
        }
    }
}
