/*
 * Builds a fixed, COM-visible catalogue of five bank data formats keyed 0 to 4 and answers lookups
 * by key or by name. The constructor first fills _Formaty with localized names from
 * constFormatyDanychBankowych_Resources. It then wraps each name in an
 * OpConstFormatDanychBankowych stored in itemsDictionary under the same key. Lookups only read
 * itemsDictionary and return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using ResourceServer.Resources;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    [ComVisible(true)]
    [Guid("6E73FB83-9A26-441b-A1EB-93F3762CD9AD")]
    [ProgId("Priteno.ResourceService.OpConst.FormatyDanychBankowych")]
	[ComDefaultInterface(typeof(IOpConstFormatyDanychBankowych))]
    public class OpConstFormatyDanychBankowych : IOpConstFormatyDanychBankowych
    {
        /// <summary>
        /// Public and mutable, so callers can change the catalogue after construction, and both
        /// lookups see those changes.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, IOpConstFormatDanychBankowych> itemsDictionary;

        /// <summary>
        /// Key to localized name staging map, read only by initFormaty.
        /// </summary>
        private Dictionary<int, string> _Formaty;

		public OpConstFormatyDanychBankowych()
        {
            itemsDictionary = new Dictionary<int, IOpConstFormatDanychBankowych>();
            _Formaty = new Dictionary<int, string>();
            
            initFormaty();
        }

        /// <summary>
        /// Metoda zwraca typ formatu na podstawie klucza
        /// </summary>
        /// <param name="_itemKey">Klucz</param>
        /// <returns></returns>
        public IOpConstFormatDanychBankowych getItemByKey(int _itemKey)
        {
            IOpConstFormatDanychBankowych item;

            // TryGetValue makes a missing key give null rather than a KeyNotFoundException.
            if (itemsDictionary.TryGetValue(_itemKey, out item))
            {
                return item;
            }
            return null;
        }

        /// <summary>
        /// Metoda zwraca typ formatu na podstawie nazwy
        /// </summary>
        /// <param name="_itemName">Nazwa</param>
        /// <returns></returns>
        public IOpConstFormatDanychBankowych getItemByName(string _itemName)
        {
            // Linear scan comparing upper-cased names, so matching ignores case; the first match
            // in enumeration order wins, and _itemName must not be null.
            foreach (KeyValuePair<int, IOpConstFormatDanychBankowych> item in itemsDictionary)
            {
                string nazwa = _itemName.ToUpper();
                if (item.Value.name.ToUpper()==nazwa)
                {
                    return item.Value;
                }
            }
            return null;
        }

        void initFormatyTekst()
        {
			
            // Cleared first so a second call rebuilds the map instead of failing on duplicate keys
            // in Add.
            _Formaty.Clear();
			
            _Formaty.Add(0, constFormatyDanychBankowych_Resources.nazwa__brak_); 
            _Formaty.Add(1, constFormatyDanychBankowych_Resources.nazwa_Elixir); 
            _Formaty.Add(2, constFormatyDanychBankowych_Resources.nazwa_Bresok); 
            _Formaty.Add(3, constFormatyDanychBankowych_Resources.nazwa_Kredyt_Bank); 
            _Formaty.Add(4, constFormatyDanychBankowych_Resources.nazwa_Videotel); 
        }

        void initFormaty()
        {
            // Must run before the lookups below, otherwise TryGetValue finds nothing and every
            // name would be null.
            initFormatyTekst();
            
			string nazwa;
			itemsDictionary.Clear(); 
			int klucz;
			
			klucz = 0;
			_Formaty.TryGetValue(klucz, out nazwa);
			itemsDictionary.Add(klucz, new OpConstFormatDanychBankowych(klucz, nazwa)); 
			
			klucz = 1;
			_Formaty.TryGetValue(klucz, out nazwa);
			itemsDictionary.Add(klucz, new OpConstFormatDanychBankowych(klucz, nazwa)); 
			
			klucz = 2;
			_Formaty.TryGetValue(klucz, out nazwa);
			itemsDictionary.Add(klucz, new OpConstFormatDanychBankowych(klucz, nazwa)); 
			
			klucz = 3;
			_Formaty.TryGetValue(klucz, out nazwa);
			itemsDictionary.Add(klucz, new OpConstFormatDanychBankowych(klucz, nazwa)); 
			
			klucz = 4;
			_Formaty.TryGetValue(klucz, out nazwa);
			itemsDictionary.Add(klucz, new OpConstFormatDanychBankowych(klucz, nazwa)); 
			
		}
    }
}
