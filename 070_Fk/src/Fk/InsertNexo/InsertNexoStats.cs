using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Data;

namespace Fk.InsertNexo
{
    /// <summary>
    /// Document statistics read from the nexo company databases.
    /// </summary>
    public class InsertNexoStats : StatsFkCore, IStatsFk
    {
        public InsertNexoStats(IProgramFKClass program) : base(program)
        {
        }

        /// <summary>
        /// Counts the VAT records of database baza whose sale or receipt date falls between start and stop;
        /// sales are the company's register and purchases the other one, as in GetIloscDokByOkres.
        /// </summary>
        public int GetFkDocCount(string baza, DateTime start, DateTime stop, TypRejestru typ)
        {
            var typEwidencji = typ == TypRejestru.Sprzedazy ? InsERT.Moria.EwidencjaVAT.TypEwidencjiVAT.NaFirme : InsERT.Moria.EwidencjaVAT.TypEwidencjiVAT.ZaPracownikami;
            using (var conn = ((InsertNexoClass)program).Sfera.PodajPolaczenie())
            using (var command = conn.CreateCommand())
            {
                command.CommandText = $"select count(*) from [{(baza ?? string.Empty).Replace("]", "]]")}].[ModelDanychContainer].[BazoweZapisyWEwidencjiVAT] " +
                    "where DataSprzedazyOtrzymania between @start and @stop and TypEwidencji = @typ";
                command.Parameters.Add("@start", SqlDbType.DateTime).Value = start.Date;
                command.Parameters.Add("@stop", SqlDbType.DateTime).Value = stop.Date;
                command.Parameters.Add("@typ", SqlDbType.Int).Value = (int)typEwidencji;
                conn.Open();
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// nexo's accounting (Rachmistrz, Rewizor) keeps no payroll, so the payroll statistics are empty.
        /// </summary>
        public KadryIloscPracUmowItem GetKadryStat(string firma, DateTime dt)
        {
            return new KadryIloscPracUmowItem();
        }

        /// <summary>
        /// Cash and bank inflows are not read from nexo.
        /// </summary>
        public List<CashInFlowItem> GetDzienneWplywy(DateTime start, DateTime end)
        {
            return new List<CashInFlowItem>();
        }
    }
}
