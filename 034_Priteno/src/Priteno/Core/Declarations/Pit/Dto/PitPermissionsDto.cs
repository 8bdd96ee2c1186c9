/*
 * Carries whether PIT-36 and PIT-36L calculations are each allowed.
 */
namespace Priteno.Core.Declarations.Pit.Dto
{
    public class PitPermissionsDto
    {
        public bool IsPit36CalculationAllowed { get; set; }
        public bool IsPit36LCalculationAllowed { get; set; }
    }
}
