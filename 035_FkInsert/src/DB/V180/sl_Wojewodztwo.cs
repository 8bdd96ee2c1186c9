namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Województwo z tablicy sl_Wojewodztwo
    /// </summary>
    public partial class sl_Wojewodztwo
    {
        public int woj_Id { get; set; }
        public string woj_Nazwa { get; set; }
    }
}
