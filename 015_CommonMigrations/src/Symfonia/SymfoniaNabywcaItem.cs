/*
 * Holds buyer data read from keys prefixed with "kh" in a Symfonia section. SearchValue ignores
 * key case, so mixed-case keys such as "KhUlica" still match.
 */
using System;

namespace Common.Migrations.Symfonia
{
    public class SymfoniaNabywcaItem : SymfoniaItemCore, ISymfoniaItem
    {
        string nip = string.Empty;

        public SymfoniaNabywcaItem(string[] lines) : base(lines)
        {
        }

        [SymfoniaElement("khnip")]
        public string Nip
        {
            // Hyphens and spaces are stripped on read, while the raw value is kept in the field.
            get
            {
                return nip.Replace("-", "").Replace(" ", "");
            }

            set
            {
                nip = value;
            }
        }

        /// <summary>
        /// Stays -1 when khid is absent.
        /// </summary>
        [SymfoniaElement("khid")]
        public int ID { get; set; } = -1;

        [SymfoniaElement("khkod")]
        public string Kod { get; set; } = string.Empty;

        [SymfoniaElement("khnazwa")]
        public string Nazwa { get; set; } = string.Empty;

        [SymfoniaElement("khmiasto")]
        public string Miejscowosc { get; set; } = string.Empty;

        [SymfoniaElement("KhUlica")]
        public string Ulica { get; set; } = string.Empty;

        [SymfoniaElement("KhDomu")]
        public string NrDomu { get; set; } = string.Empty;

        [SymfoniaElement("KhLokal")]
        public string NrLokal { get; set; } = string.Empty;

        [SymfoniaElement("khkodpocz")]
        public string KodPocztowy { get; set; } = string.Empty;
    }
}
