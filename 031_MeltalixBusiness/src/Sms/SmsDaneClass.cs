namespace Meltalix.Business.Sms
{
    /// <summary>
    /// A message template offered for sending: its kind, the template text, the message filled in
    /// for the recipient, the template's name and the title.
    /// </summary>
    public class SmsDaneClass
    {
        public SmsDaneClass(string rodzaj, string tresc, string wiadomosc, string nazwa, string title)
        {
            Rodzaj = rodzaj;
            Tresc = tresc;
            Wiadomosc = wiadomosc;
            Nazwa = nazwa;
            Title = title;
        }

        public string Rodzaj { get; set; }
        public string Tresc { get; set; }
        public string Wiadomosc { get; set; }
        public string Nazwa { get; set; }
        public string Title { get; set; }
    }
}
