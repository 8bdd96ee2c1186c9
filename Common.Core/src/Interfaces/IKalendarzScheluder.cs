namespace Common.Core.Interfaces
{
    /// <summary>
    /// The calendar that the scanned-documents screens add appointments to.
    /// </summary>
    public interface IKalendarzScheluder
    {
        void CreateAppointment(string subject, string description, int kontrahentId, string file);
    }
}
