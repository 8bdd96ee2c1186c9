using System;
using Common.Enums;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Filter for reading the payment schedule.
    /// </summary>
    public class LoadPreliminarzParams
    {
        public DokumentTyp DokumentTyp { get; set; }

        public bool Rozliczone { get; set; }

        public DateTime? DataFrom { get; set; }

        public DateTime? DataTo { get; set; }
    }
}
