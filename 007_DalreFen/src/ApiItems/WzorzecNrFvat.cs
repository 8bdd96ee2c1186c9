/*
 * Pattern record returned by SlownikApi.GetWzorceFvat for a tax number and held in
 * IItemAnalizer.FvatPatterns. ToString prints Wzorzec and Czestotliwosc joined by an arrow.
 */
using System.Collections.Generic;

namespace DalreFen.ApiItems
{
    public class WzorzecNrFvat
    {
        public List<int> Dlugosci { get; set; } = new List<int>();
        public string Wzorzec { get; set; }
        public int Czestotliwosc { get; set; }
        public List<string> FakturaItems { get; set; } = new List<string>();

        public override string ToString()
        {
            return string.Format("{0} -> {1}", Wzorzec, Czestotliwosc);
        }
    }
}
