/*
 * Describes an item by name, path, description and an optional catalog label. Its chained
 * constructors add the catalog label and then a resources flag, and that flag can be set only
 * through the constructor.
 */
using System;

namespace Aml.Items
{
    public class Pismo
    {
        public bool FromResources { get; private set; }
        public string Nazwa { get; set; } = string.Empty;
        public string Path { get; set; } = string.Empty;
        public string Opis { get; set; } = string.Empty;
        public string Katalog { get; set; } = string.Empty;

        public Pismo(string pName, string pPath, string pDescription)
        {
            Nazwa = pName;
            Path = pPath;
            Opis = pDescription;
        }
        public Pismo(string pName, string pPath, string pDescription, string pKatalogName) : this(pName, pPath, pDescription)
        {
            // Double underscores are replaced first, so "A__B_C" becomes "A, B C"; in the other
            // order "__" would turn into two spaces.
            Katalog = pKatalogName.Replace("__", ", ").Replace("_", " ");
        }
        public Pismo(string pName, string pPath, string pDescription, string pKatalogName, bool from_resources) : this(pName, pPath, pDescription, pKatalogName)
        {
            FromResources = from_resources;
        }
    }
}
