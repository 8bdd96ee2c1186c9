namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Rok obrotowy z tablicy pd_RokObrotowy
    /// </summary>
    public partial class pd_RokObrotowy
    {
        public int robr_Id { get; set; }
        public string robr_Symbol { get; set; }
        public DateTime robr_DataOd { get; set; }
        public DateTime robr_DataDo { get; set; }
    }
}
