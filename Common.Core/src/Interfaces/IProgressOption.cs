namespace Common.Core.Interfaces
{
    /// <summary>
    /// The options a progress dialog hands to the task it runs.
    /// </summary>
    public interface IProgressOption
    {
    }
}
