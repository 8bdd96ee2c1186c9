namespace Fk.Insert.DB.V180
{
    using System;
    using System.Collections.Generic;

    public partial class im_SchematImportu
    {
        public im_SchematImportu()
        {
            this.im_SchematImportuPozDekretu = new HashSet<im_SchematImportuPozDekretu>();
        }

        /// <summary>
        /// Id
        /// </summary>
        public int si_Id { get; set; }

        /// <summary>
        /// Symbol
        /// </summary>
        public string si_Symbol { get; set; }

        /// <summary>
        /// Nazwa
        /// </summary>
        public string si_Nazwa { get; set; }

        /// <summary>
        /// Id rejestru ks
        /// </summary>
        public Nullable<int> si_IdRejestruKs { get; set; }

        /// <summary>
        /// Typ dok zrodla
        /// </summary>
        public Nullable<int> si_TypDokZrodlowego { get; set; }

        /// <summary>
        /// Id katalogu dok zrodlowego
        /// </summary>
        public Nullable<int> si_IdKatDokZrodlowego { get; set; }

        /// <summary>
        /// Dodac note
        /// </summary>
        public string si_DodacNote { get; set; }

        /// <summary>
        /// stan operacji
        /// </summary>
        public bool si_StanOperacji { get; set; }

        /// <summary>
        /// Tymczasowy
        /// </summary>
        public bool si_Tymczasowy { get; set; }

        /// <summary>
        /// Kontrola bilansowania
        /// </summary>
        public bool si_KontrolaBilansowania { get; set; }

        /// <summary>
        /// Typ koorekty
        /// </summary>
        public Nullable<int> si_TypKorekty { get; set; }

        /// <summary>
        /// Id faktury do korety
        /// </summary>
        public int si_IdFakturyDoKorekty { get; set; }

        /// <summary>
        /// Redukcja
        /// </summary>
        public bool si_RedukcjaSchematuKwotaZrodla { get; set; }

        /// <summary>
        /// Id ewid vatu
        /// </summary>
        public Nullable<int> si_IdEwidVATDokZrodlowego { get; set; }

        /// <summary>
        /// num
        /// </summary>
        public Nullable<int> si_NumerPacerzySchematu { get; set; }

        /// <summary>
        /// Transakcja vat
        /// </summary>
        public Nullable<int> si_TransakcjaVATDokZrodlowego { get; set; }

        public virtual ICollection<im_SchematImportuPozDekretu> im_SchematImportuPozDekretu { get; set; }
    }
}
