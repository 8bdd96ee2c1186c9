/*
 * Online sending kinds 0 to 2, matching TypWysylki for SMS and Email.
 */
namespace Common.Enums
{
    public enum TypWysylkiOnline
    {
        SMS,
        Email,
        WWW
    }
}
