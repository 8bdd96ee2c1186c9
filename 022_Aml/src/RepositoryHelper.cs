/*
 * Reads XML lists embedded in this assembly as manifest resources and deserializes them: Load
 * picks a resource folder by type, ReadRepository finds the resource by name suffix, and the read
 * text is turned into T.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Enums;

namespace Aml
{
    public class RepositoryHelper
    {
        #region Repository items name

        public const string KRAJE = "Kraje.xml";
        public const string DOKUMENTY = "Dokumenty.xml";
        public const string TYPY_PODMIOTOW = "Podmioty.xml";
        public const string PYTANIA = "Pytania.xml";
        public const string WALUTY = "Waluty.xml";
        public const string TYPY = "Typ.xml";
        public const string RODZAJE_TRANS = "Rodzaj.xml";
        public const string SPOSOBY_WYDANIA = "Sposoby.xml"; 

        #endregion

        public static List<Items.RepositoryItems> LoadRepository(string pFileName)
        {
            // Always reads from the GIIF folder, whatever file is asked for.
            return Load<Items.DataSetRepository>(pFileName, RepositoryType.GIIF).RepositoryItems;
        }


        public static List<Items.Pytanie> LoadPytania(RepositoryType typ)
        {
            return Load<Items.PytaniaRepository>(PYTANIA, typ).Pytanie;
        }

        public static T Load<T>(string pFileName, RepositoryType typ) where T : class
        {
            // Any type other than GIIF maps to RepositoryRodo.
            string base_dir = typ == RepositoryType.GIIF ? "Repository" : "RepositoryRodo";
            return Common.Functions.Serialization.DeserializeXmlString<T>(new StreamReader(ReadRepository(pFileName, base_dir)).ReadToEnd());
        }

        private static Stream ReadRepository(string name, string base_dir)
        {
            var assembly_aml = System.Reflection.Assembly.GetExecutingAssembly();
            var res_aml = assembly_aml.GetManifestResourceNames();
            var end_txt = base_dir + "." + name;
            // Suffix match; e.g. LoadPytania(RepositoryType.RODO) looks for a name ending
            // "RepositoryRodo.Pytania.xml", and the first match wins.
            var resource_aml = res_aml.FirstOrDefault(q => q.EndsWith(end_txt));

            // No matching resource yields null rather than a stream.
            if (string.IsNullOrEmpty(resource_aml)) return null;
            return assembly_aml.GetManifestResourceStream(resource_aml);
        }

    }
}
