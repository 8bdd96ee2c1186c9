namespace Common.Enova.Dialogs
{
    /// <summary>
    /// The enova365 login that the modules open; the module reads its filters from DialogItemResult.
    /// </summary>
    public class LoginEnovaDialog : LoginEnovaBaseDialog
    {
    }
}
