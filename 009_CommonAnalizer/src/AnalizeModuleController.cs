/*
 * Reads and replaces the stored analysis results of a JPK file through one NHibernate session. On
 * read, the results are grouped by analysis type. Saving one type swaps out only that type's
 * results, inside a single transaction, and leaves the other types untouched.
 */
using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Common.Analizer
{
    public class AnalizeModuleController
    {
        readonly ISession session;
        public AnalizeModuleController(ISession session)
        {
            this.session = session;
        }
        public Dictionary<AnalizeType,List<JpkAnalizeResult>> GetAnalizeResults(JpkFile jpkFile)
        {
            return jpkFile.AnalizeResults.GroupBy(z => z.AnalizeType).ToDictionary(x => x.Key,x => x.ToList());
        }

        public void SaveAnalizeResults(JpkFile jpkFile, List<JpkAnalizeResult> results, AnalizeType analizeType)
        {
            using (ITransaction tx= session.BeginTransaction())
            {
                results.ForEach(x => { x.AnalizeType = analizeType;x.JpkFile = jpkFile; }) ;
                // ToList takes a snapshot of the matches first, because removing items from
                // AnalizeResults while enumerating it would invalidate the enumeration.
                jpkFile.AnalizeResults.Where(a => a.AnalizeType == analizeType).ToList().ForEach(x => {session.Delete(x); jpkFile.AnalizeResults.Remove(x); });
                results.ForEach(a => { jpkFile.AnalizeResults.Add(a);session.Save(a); });
                tx.Commit();
            }
        }
    }
}
