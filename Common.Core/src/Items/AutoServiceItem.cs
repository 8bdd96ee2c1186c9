namespace Common.Core.Items
{
    /// <summary>
    /// A background task the service can run: the class the service creates and the name its
    /// schedule (WorkerData) is kept under.
    /// </summary>
    public class AutoServiceItem
    {
        public string Name { get; set; } = string.Empty;
        public string TaskName { get; set; } = string.Empty;
        public string AssemblyName { get; set; } = string.Empty;
        public string ClassName { get; set; } = string.Empty;
    }
}
