/*
 * Builds a fixed, COM-visible list of 17 entries and answers lookups by integer key. The
 * constructor first maps one-letter codes to localized names from the Wojewodztwa resources. It
 * then walks those letters in a fixed order, wrapping each name and a two-digit code in an
 * OpConstWojewodztwo stored under keys 1 to 17. Count and getItemByKey only read itemsDictionary.
 */
using System;
using System.Collections.Generic;
using Priteno.ResourceService.OpConst;
using ResourceServer.Resources;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    [ComVisible(true)]
    [Guid("A51C8A70-6C02-4484-B9C1-09DC94AD40C6")]
    [ProgId("Priteno.ResourceService.OpConst.IOpConstWojewodztwa")]
	[ComDefaultInterface(typeof(IOpConstWojewodztwa))]
    public class OpConstWojewodztwa : IOpConstWojewodztwa
    {
        /// <summary>
        /// Number of entries, 17 after construction unless callers edit the public itemsDictionary.
        /// </summary>
        public int Count
        {
            get
            {
                return itemsDictionary.Count;
            }
        }

        public Dictionary<int, IOpConstWojewodztwo> itemsDictionary;

        /// <summary>
        /// Letter to localized name staging map, read only while initializeWojewodztwa builds the
        /// entries.
        /// </summary>
        private Dictionary<string, string> initWojewodztwa;

		public OpConstWojewodztwa()
        {
            itemsDictionary = new Dictionary<int, IOpConstWojewodztwo>();
            initWojewodztwa = new Dictionary<string, string>();
            
            initializeWojewodztwa();
        }

        public IOpConstWojewodztwo getItemByKey(int _itemKey)
        {
            IOpConstWojewodztwo item;

            // Unknown keys, including 0 and anything above 17, return null.
            if (itemsDictionary.TryGetValue(_itemKey, out item))
            {
                return item;
            }
            return null;
        }

        void zwazkiPolskiTekst()
        {
            // Cleared first so a repeated call does not throw on duplicate letters in Add.
            initWojewodztwa.Clear();
			initWojewodztwa.Add("X", Wojewodztwa.puste);
            initWojewodztwa.Add("D", Wojewodztwa.dolnośląskie);
            initWojewodztwa.Add("C", Wojewodztwa.kujawsko_pomorskie);
            initWojewodztwa.Add("L", Wojewodztwa.lubelskie);
            initWojewodztwa.Add("F", Wojewodztwa.lubuskie);
            initWojewodztwa.Add("W", Wojewodztwa.mazowieckie);
            initWojewodztwa.Add("K", Wojewodztwa.małopolskie);
            initWojewodztwa.Add("O", Wojewodztwa.opolskie);
            initWojewodztwa.Add("R", Wojewodztwa.podkarpackie);
            initWojewodztwa.Add("B", Wojewodztwa.podlaskie);
            initWojewodztwa.Add("G", Wojewodztwa.pomorskie);
            initWojewodztwa.Add("N", Wojewodztwa.warmińsko_mazurskie);
            initWojewodztwa.Add("P", Wojewodztwa.wielkopolskie);
            initWojewodztwa.Add("Z", Wojewodztwa.zachodniopomorskie);
            initWojewodztwa.Add("E", Wojewodztwa.łódzkie);
            initWojewodztwa.Add("S", Wojewodztwa.śląskie);
            initWojewodztwa.Add("T", Wojewodztwa.świętokrzyskie);
           }

        void initializeWojewodztwa()
        {
            // Must run first so every TryGetValue below finds its letter; a missing letter would
            // leave nazwa null.
            zwazkiPolskiTekst();


            itemsDictionary.Clear(); 
			// Running counter that becomes both the dictionary key and the entry Id.
			int i = 1;
			String nazwa;
			String kod;
			
			kod = "X";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			// The key argument i is evaluated before i++ in the constructor call, so key and Id
			// match: here both are 1 and i becomes 2. The X entry has an empty Kod.
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, ""));
			
			kod = "D";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			// From here Kod follows the insertion order, not the letter table order: entry n gets
			// 2*(n-1) as two digits, so Id 2 gets "02" and Id 17 gets "32".
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "02")); 
			
			kod = "C";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "04")); 
			
			kod = "L";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "06")); 
			
			kod = "F";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "08")); 
			
			kod = "E";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			// E is inserted sixth, so it gets Id 6 and code "10", though it was added near the end
			// of the letter table.
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "10")); 
			
			kod = "K";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "12")); 
			
			kod = "W";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "14")); 
			
			kod = "O";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "16")); 
			
			kod = "R";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "18")); 
			
			kod = "B";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "20")); 
			
			kod = "G";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "22")); 
			
			kod = "S";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "24")); 
			
			kod = "T";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "26")); 
			
			kod = "N";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "28")); 
			
			kod = "P";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "30")); 
			
			kod = "Z";
			initWojewodztwa.TryGetValue(kod, out nazwa);
			itemsDictionary.Add(i, new OpConstWojewodztwo(i++, nazwa, "32")); 
			
		}

	}
}
