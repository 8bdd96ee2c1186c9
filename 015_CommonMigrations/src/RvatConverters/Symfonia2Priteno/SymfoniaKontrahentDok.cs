/*
 * Maps the kh-prefixed fields of a Symfonia counterparty section onto properties through
 * SymfoniaElement attributes.
 */
using Common.Migrations.Symfonia;
using System;



namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaKontrahentDok : SymfoniaItemCore, ISymfoniaItem
    {
        [SymfoniaElement("khnip")]
        public string Nip
        {
            get
            {
                // Hyphens and spaces are removed only on read, so "123-456 78 90" comes back as
                // "1234567890" while the stored value is unchanged.
                return nip.Replace("-", "").Replace(" ", "");
            }
            set
            {
                nip = value;
            }
        }
        [SymfoniaElement("khid")]
        public int KntID { get; set; } = -1;
        [SymfoniaElement("khkod")]
        public string Kod { get; set; } = string.Empty;
        [SymfoniaElement("khnazwa")]
        public string Nazwa { get; set; } = string.Empty;
        [SymfoniaElement("khmiasto")]
        public string Miasto { get; set; } = string.Empty;
        [SymfoniaElement("khulica")]
        public string Ulica { get; set; } = string.Empty;
        [SymfoniaElement("khdomu")]
        public string NrDomu { get; set; } = string.Empty;
        [SymfoniaElement("khLokal")]
        public string Lokal { get; set; } = string.Empty;
        [SymfoniaElement("kkhodpocz")]
        public string KodPocztowy { get; set; } = string.Empty;
        /// <summary>
        /// Raw NIP as assigned; only the Nip getter normalizes it.
        /// </summary>
        private string nip = string.Empty;
        public SymfoniaKontrahentDok(string[] lines) : base(lines)
        {
        }
    }
}
