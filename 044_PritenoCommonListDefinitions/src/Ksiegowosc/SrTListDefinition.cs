/*
 * Lists CDN.Trwale rows keyed by SrT_SrTID under SrTLista, with no mandatory filter. The FROM
 * clause is rebuilt on each call, so its date conditions always use the current day.
 */
using System;
using Priteno.Common.Extensions;

namespace Priteno.Common.ListDefinitions.Ksiegowosc
{
    public class SrTListDefinition : ListDefinitionBase
    {
        /// <summary>
        /// Static, so the FROM text can be read without an instance. It calls DateTime.Today on
        /// every read, so two reads on different days give different text.
        /// </summary>
        public static string From
        {
            get
            {
                var now = DateTime.Today.ToSql();
                var min = DateTimeExtensions.DefaultMinValue.ToSql();
                var max = DateTimeExtensions.DefaultMaxValue.ToSql();

                // TrwaleOsobyOdpowiedzialne and TrwaleMiejscaUzytkowania rows are joined only when
                // today falls between their DataOd and DataDo. IsNull replaces a missing start
                // with the default minimum and a missing end with the default maximum, so an
                // open-ended range counts as covering today.
                return
                    $"CDN.Trwale A LEFT OUTER JOIN CDN.Kategorie B ON B.Kat_KatID = A.SrT_KatID LEFT OUTER JOIN cdn.TrwaleOsobyOdpowiedzialne O ON O.SrOO_SrTID = A.SrT_SrTID AND {now} BETWEEN IsNull(O.SrOO_DataOd, {min}) AND IsNull(O.SrOO_DataDo, {max}) LEFT OUTER JOIN cdn.TrwaleMiejscaUzytkowania M ON M.SrMU_SrTID = A.SrT_SrTID AND {now} BETWEEN IsNull(M.SrMU_DataOd, {min}) AND IsNull(M.SrMU_DataDo, {max}) LEFT OUTER JOIN CDN.Zaklady Z ON Z.Zak_ZakID = A.SrT_ZakID";
            }
        }

        public override string GetKeyField()
        {
            return "SrT_SrTID";
        }

        public override string GetFrom()
        {
            return From;
        }

        public override string GetMandatoryFilter()
        {
            return string.Empty;
        }

        protected override ProcedureId GetProcedureIdCore()
        {
            return ProcedureId.SrTLista;
        }
    }
}
