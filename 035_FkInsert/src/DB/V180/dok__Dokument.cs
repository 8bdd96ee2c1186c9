namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Dokument handlowy z tablicy dok__Dokument
    /// </summary>
    public partial class dok__Dokument
    {
        public int dok_Id { get; set; }
        public decimal dok_WartNetto { get; set; }
        public Nullable<DateTime> dok_DataWyst { get; set; }
        public Nullable<int> dok_OdbiorcaId { get; set; }
    }
}
