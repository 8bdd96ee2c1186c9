/*
 * Template kinds: Email is 0 and SMS is 1, the reverse of TypWysylki's numbering.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypSzablonu
    {
        [Description("E-mail")]
        Email,
        SMS,
    }
}
