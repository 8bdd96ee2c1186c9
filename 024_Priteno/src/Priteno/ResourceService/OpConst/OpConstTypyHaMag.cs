/*
 * Loads the embedded XML resource ResourceServer.Resources.TypyHaMag.xml once, from the
 * constructor, into a dictionary of OpConstTypHaMag entries keyed by ID. Each /data/row element
 * becomes one entry, with its integer attributes copied into the matching properties. Its Opis
 * text is turned into a resource key, and looking that key up in a ResourceManager supplies the
 * description. getItemByKey reads only the dictionary built during construction. Any failure while
 * loading surfaces as an exception whose message starts with the last resource key computed.
 */
namespace Priteno.ResourceService.OpConst
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Xml;

    [Guid("887ABC0A-A00A-A895-ABA4-A61BD17A1CA9"), ComVisible(true), ComDefaultInterface(typeof(IOpConstTypyHaMag)), ProgId("Priteno.ResourceService.OpConst.TypyHaMag")]
    public class OpConstTypyHaMag : IOpConstTypyHaMag
    {
        /// <summary>
        /// Public and mutable, so outside code can change the loaded set after construction.
        /// </summary>
        public Dictionary<int, IOpConstTypHaMag> itemsDictionary;
        private Dictionary<int, string> descriptions;

        public OpConstTypyHaMag()
        {
            this.itemsDictionary = new Dictionary<int, IOpConstTypHaMag>();
            this.descriptions = new Dictionary<int, string>();
            this.LoadItems();
        }

        /// <summary>
        /// Returns null instead of throwing when no row had that ID.
        /// </summary>
        public IOpConstTypHaMag getItemByKey(int _itemKey)
        {
            IOpConstTypHaMag item;
            if (this.itemsDictionary.TryGetValue(_itemKey, out item))
            {
                return item;
            }
            return null;
        }

        private void LoadItems()
        {
            this.itemsDictionary.Clear();
            // Declared outside the try so the catch can report the key of the row being processed
            // when the failure happened; it stays empty if the failure comes before the first row.
            string resourceKey = string.Empty;
            try
            {
                // Created once before the stream opens; GetString lookups against it happen once
                // per row.
                ResourceManager resourceManager = new ResourceManager("ResourceServer.Resources.constTypyHaMag.Resources", typeof(OpConstTypyHaMag).Assembly);
                // A missing resource name yields a null stream, which the check below turns into
                // an empty dictionary rather than an error.
                using (Stream resourceStream = base.GetType().Assembly.GetManifestResourceStream("ResourceServer.Resources.TypyHaMag.xml"))
                {
                    XmlDocument document = new XmlDocument();
                    if (resourceStream != null)
                    {
                        document.Load(resourceStream);
                        // Only row elements that are direct children of a root element named data
                        // are read.
                        XmlNodeList elementsByTagName = document.SelectNodes("/data/row");
                        if (elementsByTagName != null)
                        {
                            foreach (XmlNode node in elementsByTagName)
                            {
                                if (node != null)
                                {
                                    string opis = XmlHelper.GetAttributeValue(node, "Opis");
                                    char[] separator = new char[] { ' ', ';', ',', '+', '-', '.', '/', '!', '(', ')' };
                                    // The Opis text, with the separator characters replaced
                                    // through StringHelper.ReplaceChars, becomes the resource key.
                                    resourceKey = StringHelper.ReplaceChars(opis, separator, "_");
                                    // ID is read directly from the Attributes collection, so a row
                                    // without an ID attribute throws, and Convert.ToInt32 throws
                                    // FormatException on non-numeric text. For the other settings,
                                    // Convert.ToInt32 gives 0 for a null result from
                                    // XmlHelper.GetAttributeValue. An empty key keeps the raw
                                    // Opis; otherwise GetString returns null for a key the
                                    // resources lack, leaving Opis null.
                                    OpConstTypHaMag value = new OpConstTypHaMag {
                                        ID = Convert.ToInt32(node.Attributes["ID"].Value),
                                        Opis = StringHelper.IsEmpty(resourceKey) ? opis : resourceManager.GetString(resourceKey),
                                        n_put_podmiot = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_put_podmiot")),
                                        n_put_odbiorca = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_put_odbiorca")),
                                        n_put_vatlink = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_put_vatlink")),
                                        n_put_paragonlink = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_put_paragonlink")),
                                        n_put_faidlink = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_put_faidlink")),
                                        n_put_bufor = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_put_bufor")),
                                        n_put_fiskalna = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_put_fiskalna")),
                                        n_przelicz_agregaty = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_przelicz_agregaty")),
                                        n_zmiana_nb = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "_n_zmiana_nb")),
                                        n_zmiana_numeratora = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_zmiana_numeratora")),
                                        n_kopiowanie_dokumentow = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_kopiowanie_dokumentow")),
                                        n_zmiana_rabatu_naglowka = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_zmiana_rabatu_naglowka")),
                                        n_sprawdzanie_dostaw = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_sprawdzanie_dostaw")),
                                        n_fiskalizacja = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_fiskalizacja")),
                                        n_autonum_lp = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_autonum_lp")),
                                        i_put_towar = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "i_put_towar")),
                                        i_put_stawka_vat = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "i_put_stawka_vat")),
                                        i_put_cena_towaru = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "i_put_cena_towaru")),
                                        i_put_ilosc = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "i_put_ilosc")),
                                        i_put_jm = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "i_put_jm")),
                                        i_put_ilosc_jm = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "i_put_ilosc_jm")),
                                        i_put_rabatu = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "i_put_rabatu")),
                                        n_ustaw_pola = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_ustaw_pola")),
                                        n_ustaw_platnosc = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_ustaw_platnosc")),
                                        n_ustaw_defaultnumeracji = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_ustaw_defaultnumeracji")),
                                        n_generate_subitems = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "n_generate_subitems")),
                                        i_przelicz_wartosczak = Convert.ToInt32(XmlHelper.GetAttributeValue(node, "i_przelicz_wartosczak"))
                                    };
                                    if (node.Attributes != null)
                                    {
                                        // The ID is converted again for the key. A repeated ID
                                        // across rows makes Dictionary.Add throw, which the catch
                                        // rethrows with the current key.
                                        this.itemsDictionary.Add(Convert.ToInt32(node.Attributes["ID"].Value), value);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Wraps any failure in a plain Exception whose message is the resource key, a
                // space and the original message. The original exception is not kept as
                // InnerException, so its type and stack trace are lost.
                throw new Exception(resourceKey + " " + exception.Message);
            }
        }
    }
}
