using SyraFen.Logic.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace SyraFen.Logic
{
    /// <summary>
    /// The values a document template is filled with: the client's data and extra named fields.
    /// </summary>
    public class DokumentObject
    {
        [PropDok("KlientNazwa")]
        public string KlientNazwa { get; set; }

        [PropDok("KlientNip")]
        public string KlientNip { get; set; }

        [PropDok("KlientUlica")]
        public string KlientUlica { get; set; }

        [PropDok("KlientNrDomu")]
        public string KlientNrDomu { get; set; }

        [PropDok("KlientNrLokalu")]
        public string KlientNrLokalu { get; set; }

        [PropDok("KlientKodPocztowy")]
        public string KlientKodPocztowy { get; set; }

        [PropDok("KlientMiejscowosc")]
        public string KlientMiejscowosc { get; set; }

        public List<DocProperty> DocProperties { get; set; } = new List<DocProperty>();

        /// <summary>
        /// The marker names of the typed properties followed by those of the extra fields.
        /// </summary>
        public static List<string> GetParams(DokumentObject dokument)
        {
            var list = typeof(DokumentObject).GetProperties()
                .SelectMany(p => p.GetCustomAttributes(typeof(PropDokAttribute), true).OfType<PropDokAttribute>().Take(1))
                .Select(a => a.Nazwa)
                .ToList();
            list.AddRange(dokument.DocProperties.Select(a => a.Nazwa));
            return list;
        }
    }

    public class DocProperty
    {
        public string Nazwa { get; set; }
        public object Wartosc { get; set; }
    }
}
