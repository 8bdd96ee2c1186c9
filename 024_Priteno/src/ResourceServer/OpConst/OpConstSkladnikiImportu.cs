/*
 * Builds a COM-visible collection of import components once, in the constructor, from the embedded
 * SkladnikiImportu.xml resource. Each /data/row becomes an OpConstSkladnikImportu stored under a
 * 1-based key in row order. Its Opis is replaced by a localized string whenever the resources hold
 * a key derived from that Opis. Callers then read the items through Count and getItemByKey.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml;
using System.Resources;
using ObjectConversions;
using StringUtils;
using XmlExtensions;

namespace ResourceServer.OpConst
{
    /// <summary>
    /// Zawiera definicję obiektu OpConstSkladnikiImportu - kolekcja składników importu.
    /// </summary>
    [ComVisible(true)]
    [ProgId("Priteno.ResourceServer.OpConst.OpConstSkladnikiImportu")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IOpConstSkladnikiImportu))]
    [Guid("DB11537C-40E3-45F4-9506-EBB32A1F28AC")]
    public class OpConstSkladnikiImportu : IOpConstSkladnikiImportu
    {
        #region Deklaracje zmiennych prywatnych

        /// <summary>
        /// Keys are the row positions 1..n assigned during loading, not the ID attribute each item
        /// carries.
        /// </summary>
        public Dictionary<int, IOpConstSkladnikImportu> itemsDictionary;
        private Dictionary<string, string> _tableOfTexts;

        #endregion Deklaracje zmiennych prywatnych

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public OpConstSkladnikiImportu()
        {
            itemsDictionary = new Dictionary<int, IOpConstSkladnikImportu>();
            _tableOfTexts = new Dictionary<string, string>();
            FillCollection();
        }

        #endregion Konstruktor

        /// <summary>
        /// Aktualna liczba elementow
        /// </summary>
        public int Count
        {
            get
            {
                return itemsDictionary.Count;
            }
        }

        /// <summary>
        /// Pobiera zasób o określonym indexie - jeśli z taką wartością klucza nie istnieje
        /// w collection to null
        /// </summary>
        /// <param name="_itemKey">Klucz</param>
        public IOpConstSkladnikImportu getItemByKey(int _itemKey)
        {
            IOpConstSkladnikImportu tStr;

            // A key outside 1..Count, such as 0, returns null instead of throwing.
            if (itemsDictionary.TryGetValue(_itemKey, out tStr))
                return tStr;
            else
                return null;
        }

        private void FillCollection()
        {
            #region Zasilenie kolekcji

            if (itemsDictionary == null)
                itemsDictionary = new Dictionary<int, IOpConstSkladnikImportu>();
            itemsDictionary.Clear();
            Int32 tIndex = 1;
            string sKey = string.Empty;

            try
            {
                // A missing string makes GetString return null, and the raw Opis is used instead.
                // If no resource set exists at all, GetString throws
                // MissingManifestResourceException, and the catch below rewraps it.
                ResourceManager tResourceManager = new ResourceManager("ResourceServer.Resources.SkladnikiImportu", typeof(OpConstSkladnikiImportu).Assembly);

                using (System.IO.Stream skladnikirod = GetType().Assembly.GetManifestResourceStream("ResourceServer.Resources.SkladnikiImportu.xml"))
                {
                    XmlDocument kolekcjaskladnikow = new XmlDocument();

                    // Without the embedded XML the method returns quietly and the collection stays
                    // empty, so Count is 0.
                    if (skladnikirod == null)
                        return;

                    // Wczytaj XML
                    kolekcjaskladnikow.Load(skladnikirod);

                    // Parsuj wynik w XML
                    XmlNodeList lista = kolekcjaskladnikow.SelectNodes("/data/row");

                    if (lista != null)
                        foreach (XmlNode item in lista)
                        {
                            if (item != null)
                            {
                                string val = item.GetChildText("Opis");
                                // The resource key is built by splitting on the listed punctuation
                                // and dropping empty parts, so "Import (faktury)/VAT" becomes
                                // "Import_faktury_VAT". A row without an Opis child gives null
                                // here and throws.
                                string opis = val.SplitAndJoin(new[] { ' ', ';', ',', '+', '-', '.', '/', '!', '(', ')' }, "_");
                                sKey = opis;

                                IOpConstSkladnikImportu tSkladnik;

                                // Missing LP, Aktywny or UpdateBazyKonfiguracyjnej children give
                                // null text, which ParseInt turns into 0. Licencje must be
                                // present, because ToString is called on it.
                                tSkladnik = new OpConstSkladnikImportu
                                {
                                    Lp = item.GetChildText("LP").ParseInt(),
                                    Licencje = item.GetChildText("Licencje").ToString(),
                                    Opis = tResourceManager == null || sKey.IsBlank() ? val : (tResourceManager.GetString(sKey) ?? val),
                                    AkronimSkryptu = item.GetChildText("AkronimSkryptu"),
                                    Aktywny = item.GetChildText("Aktywny").ParseInt(),
                                    UpdateBazyKonfiguracyjnej = item.GetChildText("UpdateBazyKonfiguracyjnej").ParseInt()
                                };

                                // A row without an ID attribute makes the indexer return null,
                                // which throws and aborts the whole load.
                                if (item.Attributes != null)
                                    tSkladnik.Id = item.Attributes["ID"].Value.ParseInt();

                                // tIndex advances only when a row is added, so the keys stay
                                // contiguous.
                                itemsDictionary.Add(tIndex++, tSkladnik);
                            }
                        }
                }

            }
            catch (Exception ex)
            {
                // Any failure is rewrapped as a plain Exception whose message starts with the last
                // key assigned; the original exception is not attached as InnerException.
                throw new Exception(sKey + " " + ex.Message);
            }

            #endregion Zasilenie kolekcji
        }
    }
}
