// Stand-in for enova365's Soneta.Deklaracje library (tax and ZUS declarations). The stand-in calculates
// no declarations, so a company's list stays empty until one is added to it.
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;

namespace Soneta.Deklaracje
{
    public enum TypDeklaracji
    {
        Vat7,
        Cit8,
        Pit4,
        Pit5,
        Pit5L,
        ZUS_DRA
    }

    public class DeklaracjeModule
    {
        private readonly Session session;

        private DeklaracjeModule(Session session)
        {
            this.session = session;
        }

        public static DeklaracjeModule GetInstance(Session session) => new DeklaracjeModule(session);

        public Table<Deklaracja> Deklaracje => new Table<Deklaracja>(session);

        public DeklaracjeConfig Config { get; } = new DeklaracjeConfig();
    }

    public class DeklaracjeConfig
    {
    }

    public abstract class Deklaracja : Row
    {
        private readonly Dictionary<string, object> pola = new Dictionary<string, object>();

        public abstract TypDeklaracji Typ { get; }
        public string Symbol { get; set; } = string.Empty;
        public Numeracja Numer { get; } = new Numeracja();
        public YearMonth RokMiesiac { get; set; }
        public int Rok => RokMiesiac.Year;
        public Date Data { get; set; } = Date.Today;
        public Date DataRozliczenia { get; set; } = Date.Today;
        public bool Zatwierdzona { get; set; }

        /// <summary>
        /// The value of a field of a block of the form; null when the field is not filled.
        /// </summary>
        public object GetWartoscPola(string blok, string pole)
        {
            return pola.TryGetValue(blok + "." + pole, out object value) ? value : null;
        }

        public void SetWartoscPola(string blok, string pole, object value)
        {
            pola[blok + "." + pole] = value;
        }
    }
}

namespace Soneta.Deklaracje.VAT
{
    public class VAT7 : Deklaracja
    {
        public override TypDeklaracji Typ => TypDeklaracji.Vat7;
        public Currency Wartosc { get; set; }
        public string UrządSkarbowy { get; set; } = string.Empty;
        public decimal DoPrzeniesienia { get; set; }
        public decimal NaKonto { get; set; }
        public decimal DoZaplaty { get; set; }
    }
}

namespace Soneta.Deklaracje.PIT
{
    public class PIT4 : Deklaracja
    {
        public override TypDeklaracji Typ => TypDeklaracji.Pit4;
        public Currency Wartosc { get; set; }
        public string UrządSkarbowy { get; set; } = string.Empty;
    }

    public class PIT5 : Deklaracja
    {
        public PIT5(bool liniowy)
        {
            Typ = liniowy ? TypDeklaracji.Pit5L : TypDeklaracji.Pit5;
        }

        public override TypDeklaracji Typ { get; }
        public IPodmiot Wlasciciel { get; set; }
        public decimal DoZaplaty { get; set; }
        public string UrządSkarbowy { get; set; } = string.Empty;
    }
}

namespace Soneta.Deklaracje.ZUS
{
    public class DRA : Deklaracja
    {
        public override TypDeklaracji Typ => TypDeklaracji.ZUS_DRA;
        public string Ident { get; set; } = string.Empty;
        public IPodmiot Podmiot { get; set; }
        public Currency Wartosc { get; set; }
        public Currency Społeczne { get; set; }
        public Currency Zdrowotne { get; set; }
        public Currency FEP { get; set; }

        /// <summary>
        /// The owner's history record when the payer is an owner, else null.
        /// </summary>
        public PracHistoria GetWłaściciel()
        {
            return Podmiot is Pracownik p && p.Typ != TypPracownika.Etatowy ? p[Date.Today] : null;
        }
    }
}
