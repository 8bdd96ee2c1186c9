namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Pole deklaracji z tablicy dekl_Pole
    /// </summary>
    public partial class dekl_Pole
    {
        public int dp_Id { get; set; }
        public int dp_IdDeklaracji { get; set; }
        public int dp_NrPola { get; set; }
        public string dp_Wartosc { get; set; }
    }
}
