/*
 * Holds a static table that pairs each TypJednostkiKrs value with an instance type and a helper
 * type, taken from the Lordaza.Schema1_2 and Lordaza.Schema1_3 namespaces. The table is built by
 * InitPowiazania on the first read of PowiazaniaSchem, and that same list is returned on every
 * later read.
 */
using Lordaza.Schema.Core;
using System.Collections.Generic;

namespace Lordaza.Schema.Utils
{
    public static class Manager
    {
        /// <summary>
        /// Stays null until PowiazaniaSchem is first read; after that it holds the one list shared
        /// by every caller.
        /// </summary>
        static List<Pozwizanie> powiazaniaSchem;

        public static List<Pozwizanie> PowiazaniaSchem
        {
            get
            {
                // A null field means the table has not been built yet, so InitPowiazania runs only
                // while the field is still null.
                if (powiazaniaSchem == null)
                {
                    powiazaniaSchem = InitPowiazania();
                }
                // Returns the cached list itself, so adding, removing or editing entries through
                // this property changes what every later reader sees.
                return powiazaniaSchem;
            }
        }
        private static List<Pozwizanie> InitPowiazania()
        {
            // Ten entries, five per namespace: each of the five TypJednostkiKrs values here
            // appears once for Schema1_2 and once for Schema1_3, so a search by TypJednostki alone
            // finds two matches, told apart only by TypInstancji and HelperType.
            return new List<Pozwizanie>
            {
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaInna, TypInstancji=typeof(Lordaza.Schema1_2.JI.JednostkaInna) , HelperType=typeof(Lordaza.Schema1_2.Helpers.JednostkaInnaExt)},
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaInnaWTys, TypInstancji=typeof(Lordaza.Schema1_2.JIT.JednostkaInnaWTys), HelperType=typeof(Lordaza.Schema1_2.Helpers.JednostkaInnaWTysExt)},
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaMala, TypInstancji=typeof(Lordaza.Schema1_2.JM.JednostkaMala) , HelperType=typeof(Lordaza.Schema1_2.Helpers.JednostkaMalaExt)},
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaMikro, TypInstancji=typeof(Lordaza.Schema1_2.JMikro.JednostkaMikro), HelperType=typeof(Lordaza.Schema1_2.Helpers.JednostkaMikroExt)},
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaOP, TypInstancji=typeof(Lordaza.Schema1_2.JOP.JednostkaOp), HelperType=typeof(Lordaza.Schema1_2.Helpers.JednostkaOpZloteExt)},

                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaInna, TypInstancji=typeof(Lordaza.Schema1_3.JI.JednostkaInna) , HelperType=typeof(Lordaza.Schema1_3.Helpers.JednostkaInnaExt)},
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaInnaWTys, TypInstancji=typeof(Lordaza.Schema1_3.JIT.JednostkaInnaWTys), HelperType=typeof(Lordaza.Schema1_3.Helpers.JednostkaInnaWTysExt)},
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaMala, TypInstancji=typeof(Lordaza.Schema1_3.JM.JednostkaMala) , HelperType=typeof(Lordaza.Schema1_3.Helpers.JednostkaMalaExt)},
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaMikro, TypInstancji=typeof(Lordaza.Schema1_3.JMikro.JednostkaMikro), HelperType=typeof(Lordaza.Schema1_3.Helpers.JednostkaMikroExt)},
                new Pozwizanie(){ TypJednostki = TypJednostkiKrs.JednostkaOP, TypInstancji=typeof(Lordaza.Schema1_3.JOP.JednostkaOp), HelperType=typeof(Lordaza.Schema1_3.Helpers.JednostkaOpZloteExt)},

            };
        }


       
    }
    
}
