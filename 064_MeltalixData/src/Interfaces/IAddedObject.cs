namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// Marks an object that a creator can add to the accounting program.
    /// </summary>
    public interface IAddedObject
    {
    }
}
