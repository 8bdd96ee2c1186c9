/*
 * Lists the clients loaded by DataLoaders.LoadKontrahenci, keeping only those whose DirExist is
 * true. Each is paired with a path built from the configured JPK folder and its cleaned-up
 * PritenoLogin. The folder itself is also returned through jpkDir.
 */
using Common.Analizer.Items;
using Common.Enums;
using Common.Functions;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace Common.Analizer
{
    public static class KlientDirLoader
    {
        public static List<KlientDirItem> Load(ContextApp context, out string jpkDir)
        {
                string dir = Meltalix.DB.ConfiguractionWrapper.GetConfigValue<string>(Enums.KonfiguracjaField.JpkFolder, context.DbSession, null);
                jpkDir = dir;
                var klienci = Meltalix.DB.DataLoaders.LoadKontrahenci(context.DbSession, true, false, TypPodmiotuDB.Wszystkie).Select(a => new KlientDirItem() { Klient = a, Path = Path.Combine(dir, Tools.ClearPath(a.PritenoLogin)) }).Where(a => a.DirExist);
                return klienci.ToList();
        }
    }
}
