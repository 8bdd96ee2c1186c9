namespace Common.Enums
{
    /// <summary>
    /// Kind of an entry of the office calendar, kept in the appointment's custom field.
    /// </summary>
    public enum AppointmentTypes
    {
        Normal = 0
    }
}
