using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Implicit values 0 to 2; inserting a member shifts every later number.
    /// </summary>
    public enum TypPodmiotu
    {
        [Description("Osoba fizyczna")]
        OsobaFizyczna,
        Firma,
        Pracownik
    }
}
