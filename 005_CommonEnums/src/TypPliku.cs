/*
 * File kinds numbered 0 to 3; PDF carries a display description.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypPliku
    {
        Tekstowy,
        Graficzny,
        [Description("Plik PDF")]
        PDF,
        Inny
    }
}
