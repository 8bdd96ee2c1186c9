using System;

namespace Mt940.Models
{
    public class CheckBiuroMV
    {
        public string BiuroId { get; set; }
    }

    public class GenerateZgodyUrlMV
    {
        public string Id { get; set; }
        public bool ZgodyAccept { get; set; }
        public string Email { get; set; }
    }

    public class ClientCheckKeyMV
    {
        public string ApiKey { get; set; }
        public string BiuroApiKey { get; set; }
    }

    public class GetAccountsMV
    {
        public string ClientId { get; set; }
    }

    public class GetWyciagBankowyMV
    {
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public string NrKonta { get; set; }
    }
}
