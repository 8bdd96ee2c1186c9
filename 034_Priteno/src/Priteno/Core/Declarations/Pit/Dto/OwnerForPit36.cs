/*
 * Describes an owner for PIT-36, where the Linear flag selects the declaration form.
 */
using CDNDeklaracje;

namespace Priteno.Core.Declarations.Pit.Dto
{
    public class OwnerForPit36 : IOwner
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Linear true gives "PIT-36L", PIT_DRR_L and version 20; false gives "PIT-36", PIT_DRR and
        /// version 31.
        /// </summary>
        public bool Linear { get; set; }
        public bool Quarterly { get; set; }
        public bool Rental1 { get; set; }
        public bool Rental2 { get; set; }

        public string DeclarationName => Linear ? "PIT-36L" : "PIT-36";

        public TypDeklarEnum TaxReturnType => Linear ? TypDeklarEnum.PIT_DRR_L : TypDeklarEnum.PIT_DRR;
        public int TaxReturnVersion => Linear ? 20 : 31;
    }
}
