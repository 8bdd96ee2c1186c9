namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// Licensed modules of an accounting program, passed to its operator login.
    /// </summary>
    public interface IModuleClass
    {
    }
}
