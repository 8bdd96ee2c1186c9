/*
 * Builds a catalogue of eight status entries keyed by integer code and lets callers look them up
 * by code or by name. The constructor creates both dictionaries and then calls LoadItems.
 * LoadItems first fills statusNames with texts from the constStatusyDostawcy_Resources class. It
 * then creates one OpConstStatusDostawcy per code, pairing each key with its text. Lookups read
 * only itemsDictionary; statusNames is used only as an intermediate map during loading.
 */
namespace Priteno.ResourceService.OpConst
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ProgId("Priteno.ResourceService.OpConst.StatusyDostawcy"), Guid("A651E74E-535F-4E78-9563-3C191C492189"), ComVisible(true), ComDefaultInterface(typeof(IOpConstStatusyDostawcy))]
    public class OpConstStatusyDostawcy : IOpConstStatusyDostawcy
    {
        /// <summary>
        /// Public and mutable, so outside code can add or remove entries after construction; after
        /// loading, the keys are the codes 0, 1, 3, 4, 5, 8, 9 and 11.
        /// </summary>
        public Dictionary<int, IOpConstStatusDostawcy> itemsDictionary;
        /// <summary>
        /// Code-to-text map filled by LoadStatusNames and read only inside LoadItems.
        /// </summary>
        private Dictionary<int, string> statusNames;

        public OpConstStatusyDostawcy()
        {
            this.itemsDictionary = new Dictionary<int, IOpConstStatusDostawcy>();
            this.statusNames = new Dictionary<int, string>();
            this.LoadItems();
        }

        /// <summary>
        /// Returns null instead of throwing for a code not in the catalogue, e.g. 2 or 6.
        /// </summary>
        public IOpConstStatusDostawcy getItemByKey(int _itemKey)
        {
            IOpConstStatusDostawcy item;
            if (this.itemsDictionary.TryGetValue(_itemKey, out item))
            {
                return item;
            }
            return null;
        }

        /// <summary>
        /// Linear scan comparing upper-cased texts, so "abc" matches "ABC", with the current
        /// culture's casing rules. The first match in dictionary enumeration order wins and no
        /// match returns null. A null _itemName, or an entry whose name is null, throws
        /// NullReferenceException.
        /// </summary>
        public IOpConstStatusDostawcy getItemByName(string _itemName)
        {
            foreach (KeyValuePair<int, IOpConstStatusDostawcy> pair in this.itemsDictionary)
            {
                if (_itemName.ToUpper() == pair.Value.name.ToUpper())
                {
                    return pair.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Clears first so a repeated call does not fail on Dictionary.Add with a duplicate key;
        /// the non-numeric insertion order has no effect on key lookups.
        /// </summary>
        private void LoadStatusNames()
        {
            this.statusNames.Clear();
            this.statusNames.Add(0, ResourceServer.Resources.constStatusyDostawcy_Resources.Krajowa);
            this.statusNames.Add(3, ResourceServer.Resources.constStatusyDostawcy_Resources.NabycieWewnatrzunijne);
            this.statusNames.Add(4, ResourceServer.Resources.constStatusyDostawcy_Resources.NabycieWewnatrzunijneTrojstronne);
            this.statusNames.Add(1, ResourceServer.Resources.constStatusyDostawcy_Resources.Import);
            this.statusNames.Add(5, ResourceServer.Resources.constStatusyDostawcy_Resources.KrajowaPodatnikiemJestNabywca);
            this.statusNames.Add(8, ResourceServer.Resources.constStatusyDostawcy_Resources.WewnatrzunijnyPodatnikiemJestNabywca);
            this.statusNames.Add(9, ResourceServer.Resources.constStatusyDostawcy_Resources.PozaunijnyPodatnikiemJestNabywca);
            this.statusNames.Add(11, ResourceServer.Resources.constStatusyDostawcy_Resources.ProceduraSME);
        }

        /// <summary>
        /// Each block repeats three steps for one code: set key, read its text, add an entry.
        /// TryGetValue leaves str null when a code has no text, so an entry is still created with a
        /// null name. The codes here must stay unique, or Add throws ArgumentException.
        /// </summary>
        private void LoadItems()
        {
            this.LoadStatusNames();
            this.itemsDictionary.Clear();
            int key = 0;
            string str = null;
            this.statusNames.TryGetValue(key, out str);
            this.itemsDictionary.Add(key, new OpConstStatusDostawcy(key, str));
            key = 3;
            this.statusNames.TryGetValue(key, out str);
            this.itemsDictionary.Add(key, new OpConstStatusDostawcy(key, str));
            key = 4;
            this.statusNames.TryGetValue(key, out str);
            this.itemsDictionary.Add(key, new OpConstStatusDostawcy(key, str));
            key = 1;
            this.statusNames.TryGetValue(key, out str);
            this.itemsDictionary.Add(key, new OpConstStatusDostawcy(key, str));
            key = 5;
            this.statusNames.TryGetValue(key, out str);
            this.itemsDictionary.Add(key, new OpConstStatusDostawcy(key, str));
            key = 8;
            this.statusNames.TryGetValue(key, out str);
            this.itemsDictionary.Add(key, new OpConstStatusDostawcy(key, str));
            key = 9;
            this.statusNames.TryGetValue(key, out str);
            this.itemsDictionary.Add(key, new OpConstStatusDostawcy(key, str));
            key = 11;
            this.statusNames.TryGetValue(key, out str);
            this.itemsDictionary.Add(key, new OpConstStatusDostawcy(key, str));
        }
    }
}
