using Common.Enums;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// One JPK VAT file read from disk: its header and its sales and purchase rows.
    /// </summary>
    public class JpkItem
    {
        public string NazwaPliku { get; set; } = string.Empty;
        public int Rok { get; set; }
        public int Miesiac { get; set; }
        public JpkCelZlozenia CelZlozenia { get; set; }
        public DateTime DataUtworzeniaPliku { get; set; }
        /// <summary>
        /// The file's database record, set by the loader; null for a file not registered.
        /// </summary>
        public JpkFile JpkFile { get; set; }
        public List<JpkRowItem> Items { get; set; } = new List<JpkRowItem>();
    }

    /// <summary>
    /// One sales or purchase row of a JPK file.
    /// </summary>
    public class JpkRowItem
    {
        public TypRejestru TypRejestru { get; set; }
        public string NumerDokumentu { get; set; } = string.Empty;
        public string NazwaKontahenta { get; set; } = string.Empty;
        public string NipKontrahenta { get; set; } = string.Empty;
        public string KrajKontrahent { get; set; } = string.Empty;
        /// <summary>
        /// Sale date of a sales row (issue date when it has none), purchase date of a purchase row
        /// (receipt date when it has none).
        /// </summary>
        public DateTime DataZakupu { get; set; }
        public DateTime? DataWplywu { get; set; }
        public string KodyJpk { get; set; } = string.Empty;
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
        public decimal Brutto => Netto + Vat;
    }
}
