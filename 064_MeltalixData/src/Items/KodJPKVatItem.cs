using Common.Enums;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// JPK marking (GTU code, procedure, document type) as the accounting program keeps it.
    /// </summary>
    public class KodJPKVatItem
    {
        public int Id { get; set; }

        public string Kod { get; set; } = string.Empty;

        public string Nazwa { get; set; } = string.Empty;

        public JpkKodRodzaj Rodzaj { get; set; }

        public JpkKodTyp Typ { get; set; }

        public string ZjeId { get; set; } = string.Empty;

        /// <summary>
        /// Contractor the code is assigned to by default.
        /// </summary>
        public int KntId { get; set; }

        public override string ToString()
        {
            return Kod;
        }
    }
}
