/*
 * A code and name pair, both set by the constructor and writable afterwards.
 */
namespace Common.CRM.Items
{
    public class TempKurs
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }

        public TempKurs(string pKod, string pNazwa)
        {
            Kod = pKod;
            Nazwa = pNazwa;
        }
    }
}
