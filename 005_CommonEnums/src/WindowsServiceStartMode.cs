/*
 * Service start modes: Manual is 0, so it is the default value.
 */
namespace Common.Enums
{
    public enum WindowsServiceStartMode
    {
        Manual,
        Automatic
    }
}
