/*
 * Builds a fixed lookup of four column entries, with keys 0, 1, 2 and 8, each named by a string
 * from constKolumnyKPSprzedaz_Resources. The constructor first fills a private key-to-text map,
 * then wraps each text in an OpConstKolumnaKPSprzedaz stored in itemsDictionary under the same
 * key. Callers look entries up by number, or by name ignoring case, and get null when nothing
 * matches.
 */
using ResourceServer.Resources;
using System;
using System.Collections.Generic;

namespace Priteno.ResourceService.OpConst
{
    public interface IOpConstKolumnyKPSprzedaz
    {
        IOpConstKolumnaKPSprzedaz getItemByKey(int _itemKey);
        IOpConstKolumnaKPSprzedaz getItemByName(String _itemName);
    }

    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.KolumnyKPSprzedaz")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstKolumnyKPSprzedaz))]
    
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("E61D2E67-8CC4-4CBB-A54A-DEE67231FD22")]
    public class OpConstKolumnyKPSprzedaz : IOpConstKolumnyKPSprzedaz
    {
        /// <summary>
        /// This is a public field, so outside code can change it after construction, and both
        /// lookups read it live.
        /// </summary>
        public Dictionary<int, IOpConstKolumnaKPSprzedaz> itemsDictionary;
        /// <summary>
        /// Staging map from key to resource text, read only while filling itemsDictionary.
        /// </summary>
        private Dictionary<int, String> dictionaryOpKkS;

        public OpConstKolumnyKPSprzedaz()
        {
            itemsDictionary = new Dictionary<int, IOpConstKolumnaKPSprzedaz>();
            dictionaryOpKkS = new Dictionary<int, string>();
            FillItemsDictionary();
        }

        /// <summary>
        /// Example: 8 returns the entry holding the Zaszlosci resource text, while 3 returns null.
        /// </summary>
        public IOpConstKolumnaKPSprzedaz getItemByKey(int _itemKey)
        {
            IOpConstKolumnaKPSprzedaz value;
            if (itemsDictionary.TryGetValue(_itemKey, out value))
                return value;
            else
                return null;
        }

        public IOpConstKolumnaKPSprzedaz getItemByName(String _itemName)
        {
            foreach (KeyValuePair<int, IOpConstKolumnaKPSprzedaz> pair in itemsDictionary)
            {
                // Uppercasing both sides with the current culture makes the match
                // case-insensitive, and the first match the enumeration yields is returned. A null
                // argument throws here, and a null entry name throws on the next line.
                var _itemNameU = _itemName.ToUpper();
                if (pair.Value.name.ToUpper() == _itemNameU)
                    return pair.Value;
            }
            return null;
        }

        private void FillItemsDictionary()
        {
            ResourcesForDictionaryOpKkS();
            // Clearing lets a rerun rebuild the map instead of throwing on duplicate Add keys.
            itemsDictionary.Clear();

            int key = 1;
            String val;
            // The staging map must already be filled; a missing key would leave val null and store
            // an entry with a null name.
            dictionaryOpKkS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstKolumnaKPSprzedaz(key, val));

            key = 2;
            dictionaryOpKkS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstKolumnaKPSprzedaz(key, val));

            key = 8;
            dictionaryOpKkS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstKolumnaKPSprzedaz(key, val));

            key = 0;
            dictionaryOpKkS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstKolumnaKPSprzedaz(key, val));
        }
        private void ResourcesForDictionaryOpKkS()
        {
            dictionaryOpKkS.Clear();
            dictionaryOpKkS.Add(1, constKolumnyKPSprzedaz_Resources.Sprzedaz);
            dictionaryOpKkS.Add(2, constKolumnyKPSprzedaz_Resources.Pozostale);
            dictionaryOpKkS.Add(8, constKolumnyKPSprzedaz_Resources.Zaszlosci);
            dictionaryOpKkS.Add(0, constKolumnyKPSprzedaz_Resources.NieKsiegowac);

        }
    }
}
