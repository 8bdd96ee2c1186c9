namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Państwo z tablicy sl_Panstwo
    /// </summary>
    public partial class sl_Panstwo
    {
        public int pa_Id { get; set; }
        public string pa_KodPanstwaISO { get; set; }
        public string pa_Nazwa { get; set; }
    }
}
