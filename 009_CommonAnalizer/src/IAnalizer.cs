/*
 * Contract for one analysis pass: Init binds a session and client, then DoAnalize examines a
 * JpkItem and accumulates findings in ResultsItems.
 */
using Common.Enums;
using Meltalix.DB.Model;
using Meltalix.Data.Items;
using NHibernate;
using System.Collections.Generic;

namespace Common.Analizer
{
    public interface IAnalizer
    {
        AnalizeType AnalizeType { get; }
        string AnalizerName { get; }
        Kontrahenci Klient { get; }
        List<JpkAnalizeResult> ResultsItems { get; }

        void Init(ISession session, Kontrahenci knt);
        void DoAnalize(AnalizParams p, JpkItem jpkItem);
    }
}
