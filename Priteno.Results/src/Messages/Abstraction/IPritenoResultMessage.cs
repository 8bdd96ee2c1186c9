namespace Priteno.Results.Messages.Abstraction
{
    /// <summary>
    /// One message carried by a result: information, warning or error.
    /// </summary>
    public interface IPritenoResultMessage
    {
        string Message { get; }
    }
}
