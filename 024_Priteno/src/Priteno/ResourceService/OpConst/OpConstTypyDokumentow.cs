/*
 * Loads document type definitions from the embedded XML resource
 * ResourceServer.Resources.TypyDokumentow.xml into itemsDictionary, keyed by each row's ID
 * attribute, and serves lookups by that key. For every /data/row element it reads the attributes
 * into a new OpConstTypDokumentow. When a resource key can be built, the Typ text is replaced by a
 * localized string from constTypyDokumentow_Resources. Loading happens once, in the constructor;
 * getItemByKey only reads the dictionary and returns null for unknown keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml;
using System.Globalization;
using System.IO;
using ResourceServer.Resources;
using System.Resources;

namespace Priteno.ResourceService.OpConst
{
    [ComVisible(true)]
    [Guid("CA74BC04-450C-1A9A-1B74-7618D17ABCA1")]
    [ProgId("Priteno.ResourceService.OpConst.TypyDokumentow")]
    [ComDefaultInterface(typeof(IOpConstTypyDokumentow))]
    public class OpConstTypyDokumentow : IOpConstTypyDokumentow
    {
        public Dictionary<int, IOpConstTypDokumentow> itemsDictionary;

        private Dictionary<int, string> _TypyDokumentow;

        public OpConstTypyDokumentow(CultureInfo culture)
        {
            itemsDictionary = new Dictionary<int, IOpConstTypDokumentow>();
            _TypyDokumentow = new Dictionary<int, string>();
            
            initTypyDokumentow(culture);
        }

        public IOpConstTypDokumentow getItemByKey(int _itemKey)
        {
            IOpConstTypDokumentow item;

            if (itemsDictionary.TryGetValue(_itemKey, out item))
            {
                return item;
            }
            return null;
        }

        void initTypyDokumentow(CultureInfo culture)
        {
            // Handles a null field, although the constructor already creates it; Clear empties it
            // so a reload does not collide with old keys.
            if (itemsDictionary == null)
            {
                itemsDictionary = new Dictionary<int, IOpConstTypDokumentow>();
            }
            itemsDictionary.Clear();

            // Declared outside the try so the catch can put the last resource key built into its
            // message.
            string nazwaZasobu = string.Empty;
            try
            {
                ResourceManager rm = constTypyDokumentow_Resources.ResourceManager;
                using (Stream stream = GetType().Assembly.GetManifestResourceStream("ResourceServer.Resources.TypyDokumentow.xml"))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // A missing resource leaves itemsDictionary empty without raising an error.
                    if (stream == null)
                    {
                        return;
                    }
                    xmlDocument.Load(stream);

                    XmlNodeList xlmRootList;
                    xlmRootList = xmlDocument.SelectNodes("/data/row");
                    if (xlmRootList != null)
                    {
                        foreach (XmlNode node in xlmRootList)
                        {
                            if (node != null)
                            {
                                string nazwa = GetXMLItemAttribute.getXMLItemAttribute(node, "Typ");

                                // Characters handed to StringHelper.ReplaceAll together with "_"
                                // to derive the resource key name from the Typ text.
                                char[] chars = new char[] { ' ', ';', ',', '+', '-', '–', '.', '/', '!', '(', ')' };

                                nazwaZasobu = StringHelper.ReplaceAll(nazwa, chars, "_");
                                //Pobieramy nazwe zasobu zawierajaca nazwe systemu i nazwe stalej
                                if (node.Attributes != null)
                                {
                                    // ID is read directly rather than through GetXMLItemAttribute,
                                    // so a row without an ID attribute raises
                                    // NullReferenceException, which the catch rewraps.
                                    int ID = Convert.ToInt32(node.Attributes["ID"].Value);
                                    // Typ falls back to the raw XML text when there is no
                                    // ResourceManager or the derived key is blank; otherwise
                                    // ResourceManager.GetString returns null for an unknown key,
                                    // leaving Typ null.
                                    OpConstTypDokumentow item = new OpConstTypDokumentow
                                    {
                                        ID = ID,
                                        //Pobieranie nazwy typu dokumentu z zasobów stringowych
                                        Typ = (rm == null || string.IsNullOrWhiteSpace(nazwaZasobu)) ? nazwa : rm.GetString(nazwaZasobu),
                                        Klasa = Convert.ToInt32(GetXMLItemAttribute.getXMLItemAttribute(node, "Klasa")),
                                        Definicja = Convert.ToInt32(GetXMLItemAttribute.getXMLItemAttribute(node, "Definicja")),
                                        ZmiennaDefinicja = GetXMLItemAttribute.getXMLItemAttribute(node, "ZmiennaDefinicja").ToString(),
                                        Seria = GetXMLItemAttribute.getXMLItemAttribute(node, "Seria").ToString(),
                                        ZmiennaSeria = GetXMLItemAttribute.getXMLItemAttribute(node, "ZmiennaSeria").ToString(),
                                        Schemat = Convert.ToInt32(GetXMLItemAttribute.getXMLItemAttribute(node, "Schemat")),
                                        ZmiennaSchemat = GetXMLItemAttribute.getXMLItemAttribute(node, "ZmiennaSchemat").ToString(),
                                        WOddziale = Convert.ToInt32(GetXMLItemAttribute.getXMLItemAttribute(node, "WOddziale"))
                                    };
                                    if (node.Attributes != null)
                                    {
                                        // Add throws on a duplicate ID; the catch wraps that
                                        // exception and no further rows are loaded.
                                        itemsDictionary.Add(item.ID, item);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception whose message is the last resource key plus the
                // original message, without the original as inner exception.
                throw new Exception(nazwaZasobu + " " + ex.Message);
            }
        }
    }
}
