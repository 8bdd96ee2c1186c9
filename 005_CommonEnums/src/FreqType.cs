namespace Common.Enums
{
    /// <summary>
    /// Unit of a job's interval (WorkerData.Freq counts these units).
    /// </summary>
    public enum FreqType
    {
        Daily = 0,
        MINUTE = 1
    }
}
