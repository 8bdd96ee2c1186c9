// Stand-in for the nexo Sfera SDK: a company database of InsERT nexo, kept in memory for the life of the
// process. What Sfera saves into it can be read back by every later Sfera opened on the same database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;

namespace InsERT.Mox
{
    public class Baza
    {
        private static readonly Dictionary<string, Baza> bazy = new Dictionary<string, Baza>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Type, IList> tabele = new Dictionary<Type, IList>();

        public string Nazwa { get; }

        public Podmiot MojaFirma { get; set; }

        public DateTime Utworzona { get; } = DateTime.Now;

        /// <summary>
        /// The launcher's entry of the nexo product the database was made for (Version, the product's licence and
        /// level), and when it was written; empty for a database a login made.
        /// </summary>
        public Dictionary<string, string> Produkt { get; } = new Dictionary<string, string>();

        public DateTime ProduktZapisany { get; set; }

        private Baza(string nazwa)
        {
            Nazwa = nazwa;
        }

        /// <summary>
        /// The databases made so far, in the order they were made.
        /// </summary>
        public static List<Baza> Wszystkie()
        {
            lock (bazy)
            {
                return bazy.Values.OrderBy(b => b.Utworzona).ToList();
            }
        }

        public static Baza Znajdz(string nazwa)
        {
            lock (bazy)
            {
                return bazy.TryGetValue(nazwa ?? string.Empty, out Baza baza) ? baza : null;
            }
        }

        /// <summary>
        /// A database that does not exist yet is made with the dictionaries a new nexo company starts with.
        /// </summary>
        public static Baza Otworz(string nazwa)
        {
            lock (bazy)
            {
                if (!bazy.TryGetValue(nazwa, out Baza baza))
                {
                    baza = new Baza(nazwa);
                    DaneStartowe.Wypelnij(baza);
                    bazy.Add(nazwa, baza);
                }
                return baza;
            }
        }

        public List<T> Tabela<T>()
        {
            lock (tabele)
            {
                if (!tabele.TryGetValue(typeof(T), out IList lista))
                {
                    lista = new List<T>();
                    tabele.Add(typeof(T), lista);
                }
                return (List<T>)lista;
            }
        }

        public List<T> Wiersze<T>()
        {
            lock (tabele)
            {
                return Tabela<T>().ToList();
            }
        }

        /// <summary>
        /// A new row gets the next number (or a new Guid) as its Id; a row already stored keeps its place.
        /// </summary>
        public void Zapisz<T>(T encja)
        {
            lock (tabele)
            {
                var tabela = Tabela<T>();
                if (tabela.Contains(encja))
                {
                    return;
                }
                var id = typeof(T).GetProperty("Id");
                if (id != null && id.PropertyType == typeof(int) && (int)id.GetValue(encja) == 0)
                {
                    id.SetValue(encja, tabela.Select(a => (int)id.GetValue(a)).DefaultIfEmpty(0).Max() + 1);
                }
                else if (id != null && id.PropertyType == typeof(Guid) && (Guid)id.GetValue(encja) == Guid.Empty)
                {
                    id.SetValue(encja, Guid.NewGuid());
                }
                tabela.Add(encja);
            }
        }
    }
}
