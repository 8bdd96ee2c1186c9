/*
 * Sending kinds: SMS is 0 and Email is 1, so casting from TypSzablonu by number swaps them.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypWysylki
    {
        SMS,

        [Description("E-mail")]
        Email,
    }
}
