namespace Fk.Insert.DB.V180
{
    using System;

    public partial class im_SchematImportuPozDekretu
    {
        /// <summary>
        /// Id
        /// </summary>
        public int sid_Id { get; set; }

        /// <summary>
        /// Id onJoin
        /// </summary>
        public Nullable<int> sid_IdSchematImportu { get; set; }

        /// <summary>
        /// ID konta
        /// </summary>
        public Nullable<int> sid_IdKonta { get; set; }

        /// <summary>
        /// numer konta
        /// </summary>
        public string sid_NrKonta { get; set; }

        /// <summary>
        /// Strona
        /// </summary>
        public Nullable<int> sid_Strona { get; set; }

        /// <summary>
        /// Id kwoty
        /// </summary>
        public Nullable<int> sid_IdKwoty { get; set; }

        /// <summary>
        /// Procent kwoty
        /// </summary>
        public decimal sid_ProcentKwoty { get; set; }

        /// <summary>
        /// Used only with amount id 14; null falls back to total VAT.
        /// </summary>
        public Nullable<int> sid_IdStawkiVAT { get; set; }
        public Nullable<int> sid_IdKategoriiVAT { get; set; }

        public Nullable<int> sid_IdTypuEwidVAT { get; set; }

        public string sid_NrKontoA { get; set; }

        public virtual im_SchematImportu im_SchematImportu { get; set; }
    }
}
