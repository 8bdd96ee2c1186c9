namespace Meltalix.Data.Items
{
    /// <summary>
    /// Settings for turning online invoices into register entries of the accounting program; the
    /// Enova ones pick that program's definitions by id.
    /// </summary>
    public class ImportParams
    {
        /// <summary>
        /// 0 imports every listed invoice, otherwise only the selected ones.
        /// </summary>
        public int RodzajZanzacznia { get; set; }
        public string NazwaRejestru { get; set; } = string.Empty;
        public int? RejestrId { get; set; }
        public int? KategoriaId { get; set; }
        public string FormaPlatnosci { get; set; } = string.Empty;
        public string Opis { get; set; } = string.Empty;
        public int Rodzaj { get; set; }
        public int? Odliczenia { get; set; }
        /// <summary>
        /// Code given to private persons that have no PESEL.
        /// </summary>
        public string AkronimOsFizyczna { get; set; } = string.Empty;
        public int DefDokumentuEnova { get; set; }
        public int PowstanieObowiazkuEnova { get; set; }
        public int EwidencjaSPEnova { get; set; }
        public int SposobZaplaty { get; set; }
    }
}
