/*
 * Plain data holders with no logic: Dane carries a document's number, date and counterparty
 * details as strings, plus a list of Pozycja entries, each holding net, VAT and rate as text.
 */
using System.Collections.Generic;
namespace Common.Konektor.Classes
{
    public class Dane
    {
        public string Numer { get; set; }
        public string Data { get; set; }
        public string NIP { get; set; }
        public string NazwaKnt { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public string Miejscowosc { get; set; }
        public string Gmina { get; set; }
        public string Powiat { get; set; }
        public string Wojewodztwo { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Telefon { get; set; }
        public string Faks { get; set; }

        /// <summary>
        /// There is no initializer, so the list stays null until a caller assigns one.
        /// </summary>
        public List<Pozycja> PozycjaVat { get; set; }

    }

    public class Pozycja
    {
        public string Netto { get; set; }
        public string Vat { get; set; }
        public string Stawka { get; set; }

    }

}
