/*
 * Runs every field analyser that reflection finds over a set of recognised text results, all
 * filling one shared Faktura. StartAnalize first collects the classes that implement
 * AnalizeItems.IFakturaItem and carry an AnalizeAttribute, keyed by their data type. It then
 * orders those data types by the OrderIndex on the matching annotated Faktura properties. For each
 * data type in that order it creates a fresh analyser and initialises it with this ItemAnalizer,
 * the invoice, the results, a language object and an AnalizerParams bundle, then runs its search.
 * The OrderIndex values therefore decide which item works on the shared invoice first.
 */
using DalreFen.ApiItems;
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.ExtApi;
using DalreFen.Helpers;
using DalreFen.Interfaces;
using DalreFen.Items;
using DalreFen.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalreFen.Analizers
{
    /// <summary>
    /// Settings handed to every field analyser during Init. StartAnalize fills all of them except
    /// NumerKontaKlienta, which stays an empty string there.
    /// </summary>
    public class AnalizerParams
    {
        public string ClientNip { get; set; } = "";
        public List<string> NipPrefix { get; set; } = new List<string>();
        public bool SaleInvoice { get; set; }
        public List<string> PowiatyNrRej = new List<string>();
        public Languages Lang { get; set; }
        public string NumerKontaKlienta { get; set; } = "";
        public bool FromPdfLayer { get; set; }
    }
    public class ItemAnalizer : IItemAnalizer, IDisposable
    {
        public SlownikApi SlownikService { get; private set; }
        public List<WzorzecNrFvat> FvatPatterns { get; set; } = new List<WzorzecNrFvat>();
        private Faktura faktura;
        private List<string> nips_prefix;
        private List<string> powiaty_nr_rej = new List<string>();

        public ItemAnalizer(Faktura faktura, List<string> nips_prefix, SlownikApi slownik_service, List<string> powiaty_nr_rej)
        {
            this.faktura = faktura;
            this.nips_prefix = nips_prefix;
            this.powiaty_nr_rej = powiaty_nr_rej;
            SlownikService = slownik_service;
        }
        public void StartAnalize(List<ResultsItem> results, string nip, bool sale, bool fromPdfLayer)
        {
            // Requires at least one result. The first result's first Lang entry builds the
            // translation object, while the Lang parameter below comes separately, from detecting
            // the language of the first result's TxtRazem text.
            var languages = results.FirstOrDefault().Lang.FirstOrDefault();
            var lang = new Lang.Lang(languages);
            var detector = new LangDetector();
            AnalizerParams parameters = new AnalizerParams()
            {
                ClientNip = nip,
                NipPrefix = nips_prefix,
                SaleInvoice = sale,
                PowiatyNrRej = powiaty_nr_rej,
                Lang = detector.CheckLang(results[0].TxtRazem),
                FromPdfLayer = fromPdfLayer
            };

            //Found data types
            var types = new Dictionary<AnalizeDataType, Type>();
            // Scans the assembly of the method that called StartAnalize, which need not be this
            // one, for classes implementing IFakturaItem. When two classes claim the same
            // DataType, whichever one GetTypes yields first is kept.
            var types_list = Assembly.GetCallingAssembly().GetTypes().Where(t => typeof(AnalizeItems.IFakturaItem).IsAssignableFrom(t) && t.IsClass).ToList();
            foreach (var type in types_list)
            {
                var attributes = type.GetCustomAttributes(typeof(AnalizeAttribute), true);
                if (attributes.Length > 0)
                {
                    var analizer = (AnalizeAttribute)attributes[0];
                    if (!types.ContainsKey(analizer.DataType)) types.Add(analizer.DataType, type);
                }
            }
            //Sort data types by index
            List<SortItem> list_sort = new List<SortItem>();
            // Only data types that also appear on an annotated Faktura property are run. A
            // DataType placed on two properties yields two entries and so runs twice.
            var fieds_list = typeof(Faktura).GetProperties();
            foreach (var field in fieds_list)
            {
                var attributes = field.GetCustomAttributes(typeof(AnalizeAttribute), true);
                if (attributes.Length > 0)
                {
                    var analizer = (AnalizeAttribute)attributes[0];
                    if (types.ContainsKey(analizer.DataType)) list_sort.Add(new SortItem { DataType = analizer.DataType, Index = analizer.OrderIndex });
                }
            }
            // OrderBy is stable, so equal OrderIndex values keep the order that GetProperties
            // returned.
            list_sort = list_sort.OrderBy(a => a.Index).ToList();

            foreach (var anality_data in list_sort)
            {
                if (!types.ContainsKey(anality_data.DataType)) throw new Exception("Brak analizera dla typu: " + anality_data.DataType.ToString());
                // Each data type gets a new instance, which needs a public parameterless
                // constructor. Init must come before SearchItem, and AfterSearch runs last.
                var analizeItem = (AnalizeItems.IFakturaItem)Activator.CreateInstance(types[anality_data.DataType]);
                analizeItem.Init(this, faktura, results, lang, parameters);
                analizeItem.SearchItem();
                analizeItem.AfterSearch();
            }
        }

        /// <summary>
        /// Drops the references to the invoice and to both lists, and leaves SlownikService as it
        /// is. A StartAnalize call made afterwards would hand a null invoice to the items.
        /// </summary>
        public void Dispose()
        {
            faktura = null;
            nips_prefix = null;
            powiaty_nr_rej = null;
        }
    }
}
