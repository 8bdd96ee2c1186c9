// Stand-in for Optima's printout engine (Priteno.Common.Logic.Wydruki) and its dynamic parameters. A printout keeps
// its definition, filter and variables; executing or exporting one is what only the real program can do, so it fails.
using System;
using System.Collections.Generic;
using System.IO;

namespace Priteno.Common.Logic.DynamicParametersLanguage
{
    public enum DynamicVariableValueType
    {
        String,
        Integer,
        Decimal,
        Date
    }

    public enum DynamicParameterValueType
    {
        STRING,
        INT,
        DECIMAL,
        DATE
    }

    public class DynamicVariable
    {
        public DynamicVariable()
        {
        }

        public DynamicVariable(string name, object value, DynamicVariableValueType valueType)
        {
            Name = name;
            Value = value;
            ValueType = valueType;
        }

        public string Name { get; set; }

        public object Value { get; set; }

        public DynamicVariableValueType ValueType { get; set; }
    }

    public class DynamicParameter
    {
        public string Name { get; set; }

        public DynamicParameterValueType ValueType { get; set; }
    }
}

namespace Priteno.Common.Logic.Wydruki
{
    using Priteno.Common.Logic.DynamicParametersLanguage;

    public enum RodzajWydruku
    {
        Wydruk,
        Zestaw
    }

    public enum TypWydruku
    {
        twCrystal,
        twGeneratorRaportow
    }

    public enum WydrukTypOkna
    {
        twoStandardowe,
        twoGenerujBezZapytania
    }

    public enum UrzadzenieWydrukuFormatEksportu
    {
        PDF,
        weofPDF = PDF
    }

    public enum UrzadzenieWydrukuTyp
    {
        Drukarka,
        Plik
    }

    public enum UrzadzenieWydrukuTypKataloguEksp
    {
        WskazanyKatalog,
        SpecjalnaLokalizacja
    }

    public class UrzadzenieWydrukuParametryPlikuEksp
    {
        public UrzadzenieWydrukuFormatEksportu Format { get; set; }

        public UrzadzenieWydrukuTypKataloguEksp TypKatalogu { get; set; }

        public string NazwaPliku { get; set; }
    }

    public class UrzadzenieWydrukuParametry
    {
        public UrzadzenieWydrukuParametry(UrzadzenieWydrukuParametryPlikuEksp parametryPliku)
        {
            ParametryPliku = parametryPliku;
        }

        public UrzadzenieWydrukuParametryPlikuEksp ParametryPliku { get; }
    }

    public class UrzadzenieWydruku
    {
        public UrzadzenieWydruku(UrzadzenieWydrukuTyp typ, UrzadzenieWydrukuParametry parametry)
        {
            Typ = typ;
            Parametry = parametry;
        }

        public UrzadzenieWydrukuTyp Typ { get; }

        public UrzadzenieWydrukuParametry Parametry { get; }
    }

    /// <summary>
    /// A printout: a standard or own one by id, or a definition imported from a file.
    /// </summary>
    public class Wydruk
    {
        public Wydruk()
        {
        }

        public Wydruk(bool standardowy, int id)
        {
            Standardowy = standardowy;
            Id = id;
        }

        public bool Standardowy { get; }

        public int Id { get; }

        public string Definicja { get; private set; }

        public RodzajWydruku Rodzaj { get; set; }

        public TypWydruku Typ { get; set; }

        public WydrukTypOkna TypOkna { get; set; }

        public int GenRapReportType { get; set; }

        public string FiltrAplikacji { get; set; }

        public IList<object> Zaznaczenia { get; set; }

        public Dictionary<string, DynamicParameter> ParametryDynamiczne { get; } = new Dictionary<string, DynamicParameter>();

        public Dictionary<string, DynamicVariable> ZmienneDynamiczneWydruku { get; } = new Dictionary<string, DynamicVariable>();

        public List<string> WyeksportowanePlikiWynikowePodwydrukow { get; } = new List<string>();

        public void ImportujDefinicjeZPliku(string plik)
        {
            Definicja = File.ReadAllText(plik);
        }

        /// <summary>
        /// The stand-in holds no printout definitions, so a printout has no parameters of its own.
        /// </summary>
        public void ImportujParametryDynamiczneDefinicji()
        {
            ParametryDynamiczne.Clear();
        }

        public void LadujDaneStartowe()
        {
        }

        public void LadujDaneKompletne(bool wszystkie)
        {
        }

        public void Wykonaj(UrzadzenieWydruku urzadzenie, IDictionary<string, DynamicVariable> zmienne)
        {
            UstawZmienne(zmienne);
            throw new NotSupportedException("Zastępstwo Optimy nie wykonuje wydruków.");
        }

        public void EksportujDoPliku(UrzadzenieWydrukuFormatEksportu format, string plik, IDictionary<string, DynamicVariable> zmienne)
        {
            UstawZmienne(zmienne);
            throw new NotSupportedException("Zastępstwo Optimy nie wykonuje wydruków.");
        }

        private void UstawZmienne(IDictionary<string, DynamicVariable> zmienne)
        {
            if (zmienne == null)
                return;
            foreach (var zmienna in zmienne)
                ZmienneDynamiczneWydruku[zmienna.Key] = zmienna.Value;
        }
    }
}
