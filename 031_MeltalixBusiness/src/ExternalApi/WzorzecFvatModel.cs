/*
 * Request body that SlownikApi.AddWzorzec fills and posts as JSON. Its string members start empty,
 * so unset ones go out as empty text rather than null.
 */
namespace Meltalix.Business.ExternalApi
{
    public class WzorzecFvatModel
    {
        public string NIP { get; set; } = string.Empty;
        public string Pattern { get; set; } = string.Empty;
        public string Dodal { get; set; } = string.Empty;
        public int Lenght { get; set; }
        public string NrFaktury { get; set; } = string.Empty;
        public bool ProgramFk { get; set; }
    }
}
