/*
 * Declares a printer tied to an IProgramFKClass. Print reports its outcome as a bool and keeps
 * error text in Error, while PrintPrac returns a WydrukResult.
 */
using Common.FK.Items;
using Meltalix.Data.Items;
using System.Collections.Generic;

namespace Meltalix.Data.Interfaces
{
    public interface IWydruk
    {
        string Error { get; set; }
        string FileName { get; set; }
        IProgramFKClass Program { get; set; }

        bool Print(string id_dok, string wydruk_id, string dest_path, string nazwa, string filterName);

        /// <summary>
        /// Takes named WydrukVar values and a list of selected objects instead of a document id and
        /// destination path.
        /// </summary>
        WydrukResult PrintPrac(string wydruk_id, Dictionary<string, WydrukVar> zmienneDyn, IList<object> zaznaczenia);
    }
}
