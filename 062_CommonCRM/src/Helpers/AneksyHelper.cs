/*
 * Resolves paths to annex document templates in one folder that is read from configuration when
 * the helper is built. GetFileName maps each annex type to a fixed .doc name in that folder.
 * GetAneksyFiles lists the .doc files actually present. IsFilesExist checks that every annex type
 * has its file.
 */
namespace Common.CRM.Helpers;

using Common.CRM.Items;
using Common.Enums;
using Meltalix.Business;
using Meltalix.DB;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public class AneksyHelper
{
    private readonly string folderAneksow = string.Empty;

    public AneksyHelper(ContextApp contextApp)
    {
        this.folderAneksow = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.PathAneksyDir, contextApp.DbSession, string.Empty);
    }

    public string GetFileName(TypAneksu t)
    {
        switch (t)
        {
            case TypAneksu.KPiR:
                return Path.Combine(this.folderAneksow, "kpir.doc");
            case TypAneksu.Ryczalt:
                return Path.Combine(this.folderAneksow, "ryczalt.doc");
            case TypAneksu.KH:
                return Path.Combine(this.folderAneksow, "kh.doc");
            // Any other enum value gives an empty path. File.Exists returns false for an empty
            // path, so IsFilesExist fails whenever a type has no case here.
            default:
                return string.Empty;
        }
    }

    public List<AneksFileItem> GetAneksyFiles()
    {
        DirectoryInfo directoryInfo = new DirectoryInfo(this.folderAneksow);
        // The "*.doc" pattern also matches files ending in ".docx", because of how three-character
        // extension patterns are matched.
        return (from a in directoryInfo.GetFiles("*.doc")
                select new AneksFileItem
                {
                    File = a.FullName,
                    Name = a.Name.Replace(a.Extension, ""),
                }).ToList();
    }

    public bool IsFilesExist()
    {
        foreach (object value in System.Enum.GetValues(typeof(TypAneksu)))
        {
            if (!File.Exists(GetFileName((TypAneksu)value)))
            {
                return false;
            }
        }
        return true;
    }

    public static string InfoText { get; set; } = string.Empty;
}
