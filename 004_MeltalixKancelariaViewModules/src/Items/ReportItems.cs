namespace Meltalix.Kancelaria.Items
{
    /// <summary>
    /// A row of the outgoing mail book ("Lista nadawcza").
    /// </summary>
    public class ReportDziennikOdbiorczyItem
    {
        public int Lp { get; set; }
        public string Data { get; set; }
        public string OdKogo { get; set; }
        public string NrNadawczy { get; set; }
        public string NrOdpowiedzi { get; set; }
        public string Tresc { get; set; }
        public string Uwagi { get; set; }
    }

    /// <summary>
    /// A row of the list handed in at the post office ("Druk na pocztę").
    /// </summary>
    public class DrukNaPoczteItem
    {
        public int Lp { get; set; }
        public string Adresat { get; set; }
        public string MiejsceDoreczenia { get; set; }
        public string Masa { get; set; }
        public string NrNadawczy { get; set; }
    }
}
