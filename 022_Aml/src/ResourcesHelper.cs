/*
 * Lists and opens document files embedded in this assembly as manifest resources. GetFiles picks
 * the GIIF or RODO catalog map, and GetDirs groups resources under each catalog's display name by
 * matching a name prefix built from the assembly name, the base folder and that display name. Each
 * FileItem keeps the full resource name in Path, the form OpenFile expects: it copies that
 * resource to a temporary file with a matching extension and starts it.
 */
using Common.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Aml
{
    public class ResourcesHelper 
    {
        /// <summary>
        /// Module-to-display-name map; each value is both a result key and, with spaces turned into
        /// underscores, part of the resource prefix.
        /// </summary>
        readonly Dictionary<AmlModuleName, string> catalogs = new Dictionary<AmlModuleName, string>()
        {
           {AmlModuleName.ProceduryBR,"Biuro rachunkowe" },
           {AmlModuleName.ProceduryFundacja,"Fundacja" },
           {AmlModuleName.ProceduryKantor,"Kantor" },
           {AmlModuleName.ProceduryLombard,"Lombard" },
           {AmlModuleName.ProceduryPosrednicyNieruchomosci,"Pośrednicy w obrocie nieruchomości" },
           {AmlModuleName.ProceduryPrzedsJednoosobowy,"Przedsiębiorca jednoosobowy" },
           {AmlModuleName.ProcedurySpolka,"Spółka" },
           {AmlModuleName.ProceduryStowarzyszenie,"Stowarzyszenie" },
        };

        readonly Dictionary<AmlModuleName, string> catalogsRodo = new Dictionary<AmlModuleName, string>()
        {
           {AmlModuleName.ProceduryRodoBiura,"Dla biura pracownika administratora" },
           {AmlModuleName.ProceduryRodoKlient,"Dla klienta" },
           {AmlModuleName.ProceduryRodoRejestrNarszen,"Rejestr naruszeń" },
        };

        /// <summary>
        /// Throws for any type other than GIIF and RODO.
        /// </summary>
        public Dictionary<string, List<Items.FileItem>> GetFiles(RepositoryType t)
        {
            switch (t)
            {
                case RepositoryType.GIIF:
                    return GetDirsGiif();
                case RepositoryType.RODO:
                    return GetDirsRodo();
                default:
                    throw new System.Exception("Błąd pobieranie plików");                  
            }
        }

        public Dictionary<string, List<Items.FileItem>> GetDirsGiif()
        {          
            return GetDirs("GIIF", catalogs);           
        }

        public Dictionary<string, List<Items.FileItem>> GetDirsRodo()
        {            
            return GetDirs("RODO", catalogsRodo);
        }

        private Dictionary<string, List<Items.FileItem>> GetDirs(string base_dir, Dictionary<AmlModuleName, string> c)
        {
            var result = new Dictionary<string, List<Items.FileItem>>();
            var assemby_name = Assembly.GetExecutingAssembly().GetName().Name;
            var res_names = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            var start_name = $"{assemby_name}.{base_dir}";

            foreach (var item in c)
            {
                if (c.ContainsKey(item.Key))
                {
                    // Example: "Biuro rachunkowe" under GIIF gives the prefix "<assembly
                    // name>.GIIF.Biuro_rachunkowe".
                    string end = start_name + "." + c[item.Key].Replace(" ", "_");

                    var catalogs2 = res_names
                           .Where(z => z.StartsWith(end)).ToList();

                    // Every catalog gets a key, so one without matching resources still appears
                    // with an empty list.
                    if (!result.ContainsKey(c[item.Key]))
                    {
                        result.Add(c[item.Key], new List<Items.FileItem>());
                    }

                    foreach (var it in catalogs2)
                    {
                        // Example: "<prefix>.form.pdf" becomes the Name "form.pdf" while Path
                        // keeps the full resource name.
                        string name = it.Replace(end, "").TrimStart('.');
                        result[c[item.Key]].Add(new Items.FileItem
                        {
                            Name = name,
                            Path = it
                        });
                    }
                }
            }
            return result;
        }

        public void OpenFile(string localization)
        {
            var tempFile = System.IO.Path.GetTempFileName();
            var assembly = Assembly.GetExecutingAssembly();

            // A name ending in "docx" does not end in "doc", so this order keeps the two apart;
            // other extensions keep the temporary name's own ".tmp" extension.
            if (localization.EndsWith("doc"))
            {
                tempFile = System.IO.Path.ChangeExtension(tempFile, "doc");
            }
            else if (localization.EndsWith("docx"))
            {
                tempFile = System.IO.Path.ChangeExtension(tempFile, "docx");
            }
            else if (localization.EndsWith("pdf"))
            {
                tempFile = System.IO.Path.ChangeExtension(tempFile, "pdf");
            }


            // localization must be a full manifest resource name, such as FileItem.Path from
            // GetDirs.
            var stream = assembly.GetManifestResourceStream(localization);
            var f = new System.IO.FileStream(tempFile, System.IO.FileMode.Create);
            stream.CopyTo(f);
            // Closed before starting the process so the data is flushed and the file is not held
            // open.
            f.Close();

            try
            {
                // Any exception from starting the file is caught and ignored, so the caller gets
                // no error.
                Common.Functions.FileHelper.StartProcess(tempFile);
            }
            catch
            {
            }
        }


    }
}
