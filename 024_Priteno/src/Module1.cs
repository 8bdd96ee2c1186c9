/// <summary>
/// Empty holder whose Initialize method does nothing when called.
/// </summary>
internal class Module1
{
    internal static void Initialize()
    {
    }
}
