// Stand-in for Optima's COM library CDNDeklaracje (declarations, e-declarations, KEDU).
// A declaration keeps what is written to it; Policz fills the due date from the period, as the
// library does before it fills the form.
using System;
using System.Collections.Generic;

namespace CDNDeklaracje
{
    public enum DeclarationWebEditModeEnum
    {
        _Pozostale = 0,
        webedit_Disabled = 1,
        deWebEditModeUpdate = 2,
        dwemViewPL = 3
    }

    public enum StatusEDeklaracji
    {
        NieDotyczy = 0,
        Przetworzona = 1
    }

    /// <summary>
    /// Named values of the form, read and written by name.
    /// </summary>
    public class WartosciDeklaracji
    {
        private readonly Dictionary<string, object> _wartosci = new Dictionary<string, object>();

        public object this[string nazwa]
        {
            get => _wartosci.TryGetValue(nazwa, out var wartosc) ? wartosc : null;
            set => _wartosci[nazwa] = value;
        }
    }

    public interface IDeklaracja2
    {
        int ID { get; }

        TypDeklarEnum TypDeklar { get; set; }

        int Wersja { get; set; }

        int Rok { get; set; }

        int Miesiac { get; set; }

        int Numer { get; set; }

        int Seryjna { get; set; }

        int Zablokowana { get; set; }

        DateTime Termin { get; set; }

        CDNPrac.Pracownik Pracownik { get; set; }

        Kedu Kedu { get; set; }

        object Stempel { get; }

        int BR_ModulPlace { get; set; }

        int RodzajAdresu { get; set; }

        int SystemWeb { get; set; }

        string Transformata { get; set; }

        string FilledFormJson { get; set; }

        DeclarationWebEditModeEnum DeclarationWebEditMode { get; set; }

        int DeclarationWebCallOnCalculate { get; set; }

        int DeclarationWebCallAfterCalculate { get; set; }

        int EDekl_Status { get; set; }

        string EDekl_StatusOpis { get; set; }

        StatusEDeklaracji EDekl_StatusPrzetwarzania { get; set; }

        WartosciDeklaracji Wartosc { get; }

        string Symbol { get; }

        string NumerPelny { get; }

        DateTime DataDok { get; }

        int Zatwierdzony { get; set; }

        decimal KwotaCalkowita { get; set; }

        CDNHeal.IPodmiot Podmiot { get; set; }

        OP_KASBOLib.PlatnoscDokumentu PlatnoscDokumentu { get; }

        object get_Wartosc(string nazwa);

        void set_Wartosc(string nazwa, object wartosc);

        void executeJS(string funkcja);

        void Policz();
    }

    public class DeklaracjaClass : IDeklaracja2, CDNBase.IObiekt
    {
        public int ID { get; set; }

        public TypDeklarEnum TypDeklar { get; set; }

        public int Wersja { get; set; }

        public int Rok { get; set; }

        public int Miesiac { get; set; }

        public int Numer { get; set; }

        public int Seryjna { get; set; }

        public int Zablokowana { get; set; }

        public DateTime Termin { get; set; }

        public CDNPrac.Pracownik Pracownik { get; set; }

        public Kedu Kedu { get; set; }

        public object Stempel { get; } = new CDNBase.Stempel();

        public int BR_ModulPlace { get; set; }

        public int RodzajAdresu { get; set; }

        public int SystemWeb { get; set; }

        public string Transformata { get; set; }

        public string FilledFormJson { get; set; }

        public DeclarationWebEditModeEnum DeclarationWebEditMode { get; set; }

        public int DeclarationWebCallOnCalculate { get; set; }

        public int DeclarationWebCallAfterCalculate { get; set; }

        public int EDekl_Status { get; set; }

        public string EDekl_StatusOpis { get; set; }

        public StatusEDeklaracji EDekl_StatusPrzetwarzania { get; set; }

        public WartosciDeklaracji Wartosc { get; } = new WartosciDeklaracji();

        public string Symbol => TypDeklar.ToString();

        public string NumerPelny => Symbol + "/" + Numer + "/" + Rok;

        /// <summary>
        /// The day the declaration was made.
        /// </summary>
        public DateTime Date { get; set; } = DateTime.Today;

        public DateTime DataDok => Date;

        public int Zatwierdzony { get; set; }

        public decimal KwotaCalkowita { get; set; }

        public CDNHeal.IPodmiot Podmiot { get; set; }

        public OP_KASBOLib.PlatnoscDokumentu PlatnoscDokumentu { get; } = new OP_KASBOLib.PlatnoscDokumentuClass();

        /// <summary>
        /// Form scripts that ran, in order.
        /// </summary>
        public List<string> WykonaneSkrypty { get; } = new List<string>();

        /// <summary>
        /// Times the declaration was calculated.
        /// </summary>
        public int Przeliczona { get; private set; }

        public object get_Wartosc(string nazwa)
        {
            return Wartosc[nazwa];
        }

        public void set_Wartosc(string nazwa, object wartosc)
        {
            Wartosc[nazwa] = wartosc;
        }

        public void executeJS(string funkcja)
        {
            WykonaneSkrypty.Add(funkcja);
        }

        /// <summary>
        /// The due date is the 25th of the month after the period.
        /// </summary>
        public void Policz()
        {
            if (Rok < 1 || Miesiac < 1 || Miesiac > 12)
                throw new InvalidOperationException("Deklaracja nie ma okresu.");
            Termin = new DateTime(Rok, Miesiac, 25).AddMonths(1);
            Przeliczona++;
        }
    }

    public interface IKedu
    {
        string Nazwa { get; set; }
    }

    public interface Kedu : IKedu
    {
    }

    /// <summary>
    /// A KEDU set of declarations (CDNDeklaracje.KeduKolekcja).
    /// </summary>
    public class KeduClass : Kedu, CDNBase.IObiekt
    {
        public int ID { get; set; }

        public string Nazwa { get; set; } = string.Empty;
    }

    /// <summary>
    /// Sends declarations to the tax office and fetches their receipts.
    /// </summary>
    public class EDeklaracjaClass
    {
        public CDNBase.ILogin Login { get; set; }

        public string PobierzXml(IDeklaracja2 deklaracja, string transformata)
        {
            throw new NotSupportedException("Zastępstwo biblioteki Optimy nie tworzy e-deklaracji.");
        }

        public void WyslijDeklaracjeXML(IDeklaracja2 deklaracja, string sciezka)
        {
            throw new NotSupportedException("Zastępstwo biblioteki Optimy nie wysyła e-deklaracji.");
        }

        public void PobierzUPO(IDeklaracja2 deklaracja)
        {
            throw new NotSupportedException("Zastępstwo biblioteki Optimy nie pobiera UPO.");
        }
    }
}
