namespace Common.Enums
{
    /// <summary>
    /// Kind of a line of an event list; the number is the line's image index.
    /// </summary>
    public enum EventType
    {
        Info = 0,
        Error = 1,
        WaitingForDelievery = 2
    }
}
