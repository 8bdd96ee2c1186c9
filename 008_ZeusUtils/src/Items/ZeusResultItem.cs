using Meltalix.DB.Model;

namespace Zeus.Utils.Items
{
    /// <summary>
    /// Wiersz listy modułu ZeUS: plik KEDU (zestaw) płatnika klienta.
    /// </summary>
    public class ZeusResultItem
    {
        public KlientPlatnik Klient { get; set; }
        public PlikKedu PlikKedu { get; set; }
    }
}
