/*
 * Holds one client's purchase and sale document paths, and CountAll gives the total of both lists.
 */
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace DalreFen.Logic.Items
{
    public class ClientOcrDocs
    {
        public List<string> DocZakup { get; set; } = new List<string>(); 
        public List<string> DocSprzedaz { get; set; } = new List<string>();

        public Kontrahenci Klient { get; set; }

        public int CountAll => DocSprzedaz.Count + DocZakup.Count;
    }
   
}
