using System.ComponentModel;

namespace Fk.InsertNexo
{
    /// <summary>
    /// The nexo products the program signs in to: Rachmistrz (simplified accounting) and Rewizor (full accounting).
    /// </summary>
    public enum NexoProducts
    {
        [Description("Rachmistrz nexo")]
        Rachmistrz = 1,

        [Description("Rewizor nexo")]
        Rewizor = 2
    }
}
