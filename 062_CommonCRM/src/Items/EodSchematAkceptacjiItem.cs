/*
 * Holds an id, a name and a list of Users. UzytkownicyStr joins their Name values with newlines:
 * users A and B give "A\nB", and an empty list gives an empty string.
 */
using Meltalix.DB.Model;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.Items
{
    public class EodSchematAkceptacjiItem
    {
        public int Id { get; set; }
        public string Nazwa { get; set; } = string.Empty;
        public List<Users> Uzytkownicy { get; set; } = new List<Users>();
        public string UzytkownicyStr
        {
            get
            {
                return string.Join("\n", Uzytkownicy.Select(a => a.Name));             
            }
        }
    }
}
