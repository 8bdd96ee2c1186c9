using Common.Core.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace Common.Kadry.Items
{
    /// <summary>
    /// Printouts to make and send, with the employees they are made for.
    /// </summary>
    public class SendReportItem : IProgressOption
    {
        public Dictionary<WydrukKadry, WydrukParam> Wydruk { get; set; } = new Dictionary<WydrukKadry, WydrukParam>();

        public List<PracownikItem> Pracownicy { get; set; } = new List<PracownikItem>();
    }

    public class WydrukParam
    {
        public Dictionary<string, string> Parametry { get; set; } = new Dictionary<string, string>();

        public List<ListaPlacItem> ListyPlac { get; set; } = new List<ListaPlacItem>();
    }

    /// <summary>
    /// Parameters handed to the printer program as JSON.
    /// </summary>
    public class WydrykParams
    {
        public int IdWydruk { get; set; }

        public Dictionary<string, WydrukVar> Vars { get; set; }

        public IList<object> Zaznaczenia { get; set; }
    }

    public class DownloadKadryFilesParam : IProgressOption
    {
        public Kontrahenci Klient { get; set; }

        public System.DateTime Start { get; set; }

        public System.DateTime End { get; set; }
    }

    public class KadrySynchroResult
    {
        public bool IsError { get; set; }

        public string ResultId { get; set; } = string.Empty;

        public string ErrorMsg { get; set; } = string.Empty;
    }
}
