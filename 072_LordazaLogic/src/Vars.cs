/*
 * Caches the embedded info CSV records on first access to InfoItems, so the file is parsed only
 * once.
 */
using Lordaza.Logic.Items;
using System.Collections.Generic;

namespace Lordaza.Logic
{
    public static class Vars
    {
        private static List<InfoItem> infoItems;
        public static List<InfoItem> InfoItems { get {
                if (infoItems == null) {
                    infoItems = InfoHelper.GetInfoItems();
                } 
                return infoItems;
            } }
    }
}
