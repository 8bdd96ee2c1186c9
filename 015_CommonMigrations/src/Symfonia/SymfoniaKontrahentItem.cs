/*
 * Holds one contractor read from a Symfonia "Kontrahent" section. GetPodmiot maps it to a
 * KontrahentItem. SymfoniaZapisyKBMain parses these records and links them to payment documents by
 * ID.
 */
using System;

namespace Common.Migrations.Symfonia
{
    public class SymfoniaKontrahentItem : SymfoniaItemCore, ISymfoniaItem
    {

        string nip = string.Empty;

        [SymfoniaElement("nip")]
        public string Nip
        {
            // Hyphens and spaces are removed on read, so "123-456-78 90" is returned as
            // "1234567890".
            get
            {
                return nip.Replace("-", "").Replace(" ", "");
            }

            set
            {
                nip = value;
            }
        }

        [SymfoniaElement("id")]
        public int ID { get; set; } = -1;

        [SymfoniaElement("kod")]
        public string Kod { get; set; } = string.Empty;

        [SymfoniaElement("nazwa")]
        public string Nazwa { get; set; } = string.Empty;

        [SymfoniaElement("miejscowosc")]
        public string Miejscowosc { get; set; } = string.Empty;

        [SymfoniaElement("ulica")]
        public string Ulica { get; set; } = string.Empty;

        [SymfoniaElement("kodpocz")]
        public string KodPocztowy { get; set; } = string.Empty;

        [SymfoniaElement("rejon")]
        public string Rejon { get; set; } = string.Empty;

        [SymfoniaElement("tel1")]
        public string Telefon1 { get; set; } = string.Empty;

        [SymfoniaElement("tel2")]
        public string Telefon2 { get; set; } = string.Empty;

        [SymfoniaElement("email")]
        public string Email { get; set; } = string.Empty;
                
        public SymfoniaKontrahentItem(string[] lines) : base(lines)
        {
        }

        /// <summary>
        /// The normalized NIP fills both NIP and Akronim. Rejon goes to Wojewodztwo and only
        /// Telefon1 becomes the phone number. Kod and Telefon2 are not carried over.
        /// </summary>
        public Meltalix.Data.Items.KontrahentItem GetPodmiot()
        {
            Meltalix.Data.Items.KontrahentItem k = new Meltalix.Data.Items.KontrahentItem()
            {
                NIP = Nip,
                Akronim = Nip,
                ID = ID
            };

            k.UstawNazwe(Nazwa);            
            k.Email = Email;
            k.KodPocztowy = KodPocztowy;
            k.Miejscowosc = Miejscowosc;
            k.Wojewodztwo = Rejon;
            k.Telefon = Telefon1;
            k.Ulica = Ulica;

            return k;
        }
    }
}
