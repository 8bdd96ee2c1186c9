// Stand-in for Optima's COM library OP_KASBOLib (cash and bank (banks, accounts, bank reports and events, payment forms)).
using System;
using System.Linq;
using CDNBase;
using CDNHeal;

namespace OP_KASBOLib
{
    public interface Bank : IBank
    {
        [Kolumna("BNa_Numer")]
        string Numer { get; set; }

        string Akronim { get; set; }
    }

    public class BankClass : Bank, IObiekt
    {
        public int ID { get; set; }

        public string Numer { get; set; } = string.Empty;

        public string Akronim { get; set; } = string.Empty;

        public string Nazwa1 { get; set; } = string.Empty;
    }

    public interface IRenumeracjaRaportowKBCOM
    {
    }

    public interface RenumeracjaRaportowKBCOM : IRenumeracjaRaportowKBCOM
    {
    }

    public interface IRaportKB
    {
        int ID { get; }
    }

    public interface RaportKB : IRaportKB
    {
    }

    public interface IRachunek
    {
        int ID { get; }

        string Akronim { get; set; }

        string RachunekNr { get; set; }

        Bank Bank { get; set; }
    }

    public interface Rachunek : IRachunek
    {
    }

    public class RachunekClass : Rachunek, IObiekt
    {
        public int ID { get; set; }

        public string Akronim { get; set; } = string.Empty;

        public string RachunekNr { get; set; } = string.Empty;

        public Bank Bank { get; set; }
    }

    /// <summary>
    /// A document of the cash and bank module that settlements join: a bank event or a cash/bank entry.
    /// </summary>
    public interface IDokumentKB
    {
        int ID { get; }

        decimal Kwota { get; set; }

        decimal KwotaRoz { get; set; }

        /// <summary>
        /// 1 unsettled, 2 settled, 3 partly settled.
        /// </summary>
        int Rozliczono { get; set; }

        IPodmiot Podmiot { get; set; }
    }

    public interface IZdarzenieKB : IDokumentKB
    {
        DateTime DataDok { get; set; }

        DateTime DataReal { get; set; }

        DateTime Termin { get; set; }

        string NumerPelny { get; set; }

        /// <summary>
        /// The document the event is the payment of: 1 a trade document, 2 a VAT register entry; and its id.
        /// </summary>
        int DokumentTyp { get; }

        int DokumentID { get; }

        /// <summary>
        /// The day the event was settled in full (an empty date, 1899-12-30, while it is not).
        /// </summary>
        DateTime DataRoz { get; }

        ICollection RozliczeniaKB { get; }
    }

    public interface ZdarzenieKB : IZdarzenieKB
    {
    }

    public interface IZapisKB : IDokumentKB
    {
    }

    public interface ZapisKB : IZapisKB
    {
    }

    public class DokumentKBClass : ZdarzenieKB, ZapisKB, IObiekt
    {
        public DokumentKBClass()
        {
            RozliczeniaKB = new AdoCollectionClass(() => new RozliczenieKBClass());
        }

        public int ID { get; set; }

        public decimal Kwota { get; set; }

        public decimal KwotaRoz { get; set; }

        public int Rozliczono { get; set; } = 1;

        public IPodmiot Podmiot { get; set; }

        public DateTime DataDok { get; set; } = DateTime.Today;

        public DateTime DataReal { get; set; } = DateTime.Today;

        public DateTime Termin { get; set; } = DateTime.Today;

        public string NumerPelny { get; set; } = string.Empty;

        public ICollection RozliczeniaKB { get; }

        /// <summary>
        /// The document the event is the payment of: 1 a trade document, 2 a VAT register entry; and its id.
        /// </summary>
        public int DokumentTyp { get; set; }

        public int DokumentID { get; set; }

        /// <summary>
        /// 1 a receipt (receivable), -1 a payment (liability).
        /// </summary>
        public int Kierunek { get; set; } = 1;

        /// <summary>
        /// 1 a contractor, 3 an employee.
        /// </summary>
        public int PodmiotTyp { get; set; } = 1;

        /// <summary>
        /// The day the event was settled in full.
        /// </summary>
        public DateTime? DataRoz { get; set; }

        DateTime IZdarzenieKB.DataRoz => DataRoz ?? new DateTime(1899, 12, 30);

        public string RachunekNr { get; set; } = string.Empty;

        public string Opis { get; set; } = string.Empty;

        /// <summary>
        /// The bank report of a cash/bank entry.
        /// </summary>
        public int RaportID { get; set; }
    }

    public interface IRozliczenieKB
    {
        /// <summary>
        /// Settles the two documents against each other with the amount both still lack.
        /// </summary>
        void UstawDokumentyKB(IDokumentKB dokument, IDokumentKB dokumentRozliczany, int tryb);
    }

    public class RozliczenieKBClass : IRozliczenieKB, IObiekt
    {
        public int ID { get; set; }

        public decimal Kwota { get; private set; }

        public void UstawDokumentyKB(IDokumentKB dokument, IDokumentKB dokumentRozliczany, int tryb)
        {
            Kwota = Math.Min(Math.Abs(dokument.Kwota) - dokument.KwotaRoz, Math.Abs(dokumentRozliczany.Kwota) - dokumentRozliczany.KwotaRoz);
            if (Kwota <= 0)
                throw new InvalidOperationException("Dokumenty są już rozliczone.");
            // Settled on the date of the later of the two documents.
            var data = new[] { dokument, dokumentRozliczany }.OfType<DokumentKBClass>().Select(d => d.DataDok).DefaultIfEmpty(DateTime.Today).Max();
            foreach (var d in new[] { dokument, dokumentRozliczany })
            {
                d.KwotaRoz += Kwota;
                d.Rozliczono = d.KwotaRoz >= Math.Abs(d.Kwota) ? 2 : 3;
                if (d.Rozliczono == 2 && d is DokumentKBClass z)
                    z.DataRoz = data;
            }
        }
    }

    /// <summary>
    /// The payment of a document and the bank events it made.
    /// </summary>
    public interface PlatnoscDokumentu
    {
        ICollection ZdarzeniaKB { get; }

        decimal SumaKwotRoz { get; }
    }

    public class PlatnoscDokumentuClass : PlatnoscDokumentu
    {
        public ICollection ZdarzeniaKB { get; } = new AdoCollectionClass(() => new DokumentKBClass());

        public decimal SumaKwotRoz => ZdarzeniaKB.Cast<IZdarzenieKB>().Sum(z => z.KwotaRoz);
    }

    public interface IFormaPlatnosci
    {
        int ID { get; }

        string Nazwa { get; set; }

        /// <summary>
        /// 1 cash, 2 transfer.
        /// </summary>
        int Typ { get; set; }

        Rachunek Rachunek { get; set; }
    }

    public interface FormaPlatnosci : IFormaPlatnosci
    {
    }

    public class FormaPlatnosciClass : FormaPlatnosci, IObiekt
    {
        public int ID { get; set; }

        public string Nazwa { get; set; } = string.Empty;

        public int Typ { get; set; }

        public Rachunek Rachunek { get; set; }
    }

    public interface NotaOdsetkowa
    {
        int ID { get; }

        DateTime DataDok { get; }

        string NumerPelny { get; }

        DateTime Termin { get; }

        FormaPlatnosci FormaPlatnosci { get; }

        PlatnoscDokumentu PlatnoscDokumentu { get; }

        IPodmiot Podmiot { get; }

        decimal KwotaCalkowita { get; }

        ICollection Elementy { get; }
    }

    public class NotaOdsetkowaElementClass
    {
        public string Numer { get; set; } = string.Empty;

        public DateTime DataOd { get; set; }

        public DateTime DataDo { get; set; }

        public int Zwloka { get; set; }

        public decimal Podstawa { get; set; }

        public decimal OdsetkiKwota { get; set; }

        public decimal OdsetkiStopa { get; set; }

        public string Opis { get; set; } = string.Empty;
    }
}
