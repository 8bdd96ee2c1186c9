namespace Meltalix.Business.Items
{
    /// <summary>
    /// A module and whether a role may open it; a role keeps the list of these as XML in
    /// Rules.Authority.
    /// </summary>
    public class UserModuleInfo
    {
        public string Name { get; set; } = string.Empty;

        public bool BoolAccess { get; set; }
    }
}
