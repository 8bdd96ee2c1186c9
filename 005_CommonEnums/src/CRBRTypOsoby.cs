using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Role of a person in the beneficial owners register.
    /// </summary>
    public enum CRBRTypOsoby
    {
        [Description("Beneficjent")]
        Beneficjent = 0,
        [Description("Beneficjent rzeczywisty")]
        BeneficjentRzeczywisty = 1,
        [Description("Reprezentant")]
        Reprezentant = 2,
        [Description("Sposób reprezentacji")]
        ReprezentantSposobReprezentacji = 3
    }
}
