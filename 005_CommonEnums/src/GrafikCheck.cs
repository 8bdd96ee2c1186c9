namespace Common.Enums
{
    /// <summary>
    /// Whether the schedule data were fetched.
    /// </summary>
    public enum GrafikCheck
    {
        Nie = 0,
        Tak = 1
    }
}
