using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// How often tax advances are paid.
    /// </summary>
    public enum MetodaWplatyZaliczki
    {
        [Description("Miesięcznie")]
        Miesieczna = 0,
        [Description("Kwartalnie")]
        Kwartalna = 1
    }
}
