using System;
using System.Runtime.InteropServices;
using ResourceServer.Resources;
using System.Resources;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// One financial document type row loaded from the embedded XML list.
    /// </summary>
    [ComVisible(true)]
    [Guid("52660AA1-7273-A512-ADC1-C11066233718")]
    [ProgId("Priteno.ResourceService.OpConst.TypDokumentow")]
    [ComDefaultInterface(typeof(IOpConstTypDokumentow))]
    public class OpConstTypDokumentow : IOpConstTypDokumentow
    {
        /// <summary>
        /// Fields use a double underscore so they don't clash with the single-underscore
        /// constructor parameters.
        /// </summary>
        private int __ID ;

        private string __Typ ;

        private int __Klasa ;

        private int __Definicja ;

        private string __ZmiennaDefinicja ;

        private string __Seria ;

        private string __ZmiennaSeria;

        private int __Schemat ;

        private string __ZmiennaSchemat ;

        private int __WOddziale ;

        // Klucz jednoznacznie definiujacy wiersz tabeli
        public int ID
        {
            get
            {
                return __ID;
            }
            set
            {
                __ID = value;
            }
        }

        // Opis typu dokumentu finansowego
        public string Typ
        {
            get
            {
                return __Typ;
            }
            set
            {
                __Typ = value;
            }
        }

        // Klasa typu dokumentu finansowego
        public int Klasa
        {
            get
            {
                return __Klasa;
            }
            set
            {
                __Klasa = value;
            }
        }

        // Definicja dokumentu finansowego, jezeli nie wskazuje na konkretna
        // definicje, to przyjmuje wartosc zero. Pracuje w polaczeniu z kluczem(ID)
        public int Definicja
        {
            get
            {
                return __Definicja;
            }
            set
            {
                __Definicja = value;
            }
        }

        // Nazwa zmiennej w ktorej przechowywana jest informacja o definicji
        // dokumentu finansowego
        public string ZmiennaDefinicja
        {
            get
            {
                return __ZmiennaDefinicja;
            }
            set
            {
                __ZmiennaDefinicja = value;
            }
        }

        // Seria dokumentu finansowego, jezeli nie wskazuje na konkrtrena serie, to
        // przyjmue wartosc pusty tekst bez spacji "". Dopuszczalna maksymalna
        // dlugosc serii dokumentow finansowych
        public string Seria
        {
            get
            {
                return __Seria;
            }
            set
            {
                __Seria = value;
            }
        }

        // Nazwa zmiennej w ktorej przechowywana jest informacja o serii
        // dokumentu finansowego, zmienna musi byc lokalna dla procedury
        // wykorzystujacy informajce z tej tabeli
        public string ZmiennaSeria
        {
            get
            {
                return __ZmiennaSeria;
            }
            set
            {
                __ZmiennaSeria = value;
            }
        }

        // Schemat numercji dokumentu finansowego, jezeli nie wskazuje na
        // konkrtrn¹ serie, to przyjmue wartosc zero
        public int Schemat
        {
            get
            {
                return __Schemat;
            }
            set
            {
                __Schemat = value;
            }
        }

        // Nazwa zmiennej w ktorej przechowywana jest informacja o schemacie
        // numeracja dokumentu, zmienna musi byc lokalna dla procedury
        // wykorzystujacy informajce z tej tabeli.
        public string ZmiennaSchemat
        {
            get
            {
                return __ZmiennaSchemat;
            }
            set
            {
                __ZmiennaSchemat = value;
            }
        }

        // Znacznik wskazujacy czy dla danego typu, definicji, serii, schematu
        // numeracja ma sie wyswietlac w danym oddziale danej firmy czy nie ma
        // sie wyswietla. 0 oznacza ze dany typ dokumenty moze sie wyswietlac
        // w kazdym oddziale. 1 oznacza ze dokument dostepny tylko w
        // wybranarum oddziale. Az zero powoduje wyswitlanie informajci o
        // wszstkichm oddziale.
        public int WOddziale
        {
            get
            {
                return __WOddziale;
            }
            set
            {
                __WOddziale = value;
            }
        }

        /// <summary>
        /// Sets every column in one call. The parameterless constructor serves object initialisers
        /// such as the one in the XML loader.
        /// </summary>
        public OpConstTypDokumentow(int _id, string _typ, int _klasa, int _definicja, string _zmiennaDefinicja, string _seria, string _zmiennaSeria, int _schemat, string _zmiennaSchemat, int _wOddziale)
        {
            ID = _id; 
            Typ = _typ; 
            Klasa = _klasa; 
            Definicja = _definicja; 
            ZmiennaDefinicja = _zmiennaDefinicja; 
            Seria = _seria; 
            ZmiennaSeria = _zmiennaSeria; 
            Schemat = _schemat; 
            ZmiennaSchemat = _zmiennaSchemat; 
            WOddziale = _wOddziale; 
        }

        /// <summary>
        /// Leaves the numeric fields at zero and the strings null until they are set.
        /// </summary>
        public OpConstTypDokumentow()
        {
            
        }
    }
}
