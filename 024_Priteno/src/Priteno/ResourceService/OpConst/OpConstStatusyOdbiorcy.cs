/*
 * Builds a fixed lookup of twelve status entries, with keys 0 through 11, each named by a string
 * from constStatusyOdbiorcy_Resources. Construction first fills a private key-to-text map, then
 * wraps each text in an OpConstStatusOdbiorcy stored in itemsDictionary under the same key.
 * Callers look entries up by number or by name ignoring case, and get null when nothing matches.
 */
using ResourceServer.Resources;
using System;
using System.Collections.Generic;

namespace Priteno.ResourceService.OpConst
{
    public interface IOpConstStatusyOdbiorcy
    {
        IOpConstStatusOdbiorcy getItemByKey(int _itemKey);
        IOpConstStatusOdbiorcy getItemByName(String _itemName);
    }

    [System.Runtime.InteropServices.ProgId("Priteno.ResourceService.OpConst.StatusyOdbiorcy")]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(IOpConstStatusyOdbiorcy))]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("4073AA8B-4DD1-43C2-A9DE-4E5B65E83419")]
    public class OpConstStatusyOdbiorcy : IOpConstStatusyOdbiorcy
    {
        /// <summary>
        /// This is a public field, so outside code can add or remove entries, and both lookups see
        /// the change.
        /// </summary>
        public Dictionary<int, IOpConstStatusOdbiorcy> itemsDictionary;
        /// <summary>
        /// Key-to-text staging map, read only by FillItemsDictionary.
        /// </summary>
        private Dictionary<int, String> dictionaryOypIS;

        public OpConstStatusyOdbiorcy()
        {
            itemsDictionary = new Dictionary<int, IOpConstStatusOdbiorcy>();
            dictionaryOypIS = new Dictionary<int, string>();
            FillItemsDictionary();
        }

        /// <summary>
        /// Example: 10 returns the entry named by ProceduraOSS, while 12 or -1 returns null.
        /// </summary>
        public IOpConstStatusOdbiorcy getItemByKey(int _itemKey)
        {
            IOpConstStatusOdbiorcy value;
            if (itemsDictionary.TryGetValue(_itemKey, out value))
                return value;
            else
                return null;
        }

        /// <summary>
        /// Scans every entry and uppercases both names with the current culture, so "abc" matches
        /// "ABC"; the first match the enumeration yields is returned.
        /// </summary>
        public IOpConstStatusOdbiorcy getItemByName(String _itemName)
        {
            foreach (KeyValuePair<int, IOpConstStatusOdbiorcy> pair in itemsDictionary)
            {
                // A null argument throws NullReferenceException here once at least one entry
                // exists, and a null entry name throws on the next line.
                var _itemNameU = _itemName.ToUpper();
                if (pair.Value.name.ToUpper() == _itemNameU)
                    return pair.Value;
            }
            return null;
        }


        /// <summary>
        /// All twelve staging keys must be present, because TryGetValue would otherwise leave val
        /// null and store an entry with a null name. Each key appears once, since Add throws on a
        /// duplicate.
        /// </summary>
        private void FillItemsDictionary()
        {
            ResourcesForDictionaryOypIS();
            // Clearing lets a rerun rebuild the map instead of failing on existing keys.
            itemsDictionary.Clear();
            // Keys are not added in ascending order here; the order matches the staging map and
            // has no effect on getItemByKey.
            int key = 0;
            String val;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 3;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 4;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 1;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 2;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 5;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 6;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 7;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 8;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 9;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 10;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));

            key = 11;
            dictionaryOypIS.TryGetValue(key, out val);
            itemsDictionary.Add(key, new OpConstStatusOdbiorcy(key, val));
        }
        /// <summary>
        /// Runs before any TryGetValue in FillItemsDictionary. Each resource text is read once, at
        /// construction, so existing instances keep the strings captured then.
        /// </summary>
        private void ResourcesForDictionaryOypIS()
        {
            dictionaryOypIS.Clear();
            dictionaryOypIS.Add(0, constStatusyOdbiorcy_Resources.Krajowa);
            dictionaryOypIS.Add(3, constStatusyOdbiorcy_Resources.DostawaWewnatrzunijna);
            dictionaryOypIS.Add(4, constStatusyOdbiorcy_Resources.DostawaWewnatrzunijnaTrojstronna);
            dictionaryOypIS.Add(1, constStatusyOdbiorcy_Resources.Eksport);
            dictionaryOypIS.Add(2, constStatusyOdbiorcy_Resources.EksportZwrotVAT);
            dictionaryOypIS.Add(5, constStatusyOdbiorcy_Resources.KrajowaPodatnikiemJestNabywca);
            dictionaryOypIS.Add(6, constStatusyOdbiorcy_Resources.DostawaPozaTerytoriumKraju);
            dictionaryOypIS.Add(7, constStatusyOdbiorcy_Resources.PozaTerytoriumKraju_StawkaNP);
            dictionaryOypIS.Add(8, constStatusyOdbiorcy_Resources.WewnatrzunijnyPodatnikiemJestNabywca);
            dictionaryOypIS.Add(9, constStatusyOdbiorcy_Resources.PozaunijnyPodatnikiemJestNabywca);
            dictionaryOypIS.Add(10, constStatusyOdbiorcy_Resources.ProceduraOSS);
            dictionaryOypIS.Add(11, constStatusyOdbiorcy_Resources.ProceduraSME);
        }
    }
}
