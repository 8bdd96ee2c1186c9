/*
 * Describes an owner whose declaration is always PIT_DRR_ZK, version 26.
 */
using CDNDeklaracje;

namespace Priteno.Core.Declarations.Pit.Dto
{
    public class OwnerForPit28 : IOwner
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public TypDeklarEnum TaxReturnType => TypDeklarEnum.PIT_DRR_ZK;
        public int TaxReturnVersion => 26;
    }
}
