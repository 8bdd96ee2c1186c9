using System.Collections.Generic;

namespace Common.Migrations.Insert
{
    /// <summary>
    /// One section of an EDI++ file: its [NAGLOWEK] line and its [ZAWARTOSC] rows.
    /// </summary>
    public class EppFileContent
    {
        public string Naglowek { get; set; } = string.Empty;
        public List<string> Zawartosc { get; } = new List<string>();

        public void AddZawartosc(string line)
        {
            Zawartosc.Add(line);
        }
    }
}
