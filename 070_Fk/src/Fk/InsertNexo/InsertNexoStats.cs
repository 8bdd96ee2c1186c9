using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Data.Common;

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
                Parametr(command, "@start", start.Date);
                Parametr(command, "@stop", stop.Date);
                Parametr(command, "@typ", (int)typEwidencji);
                conn.Open();
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        private static void Parametr(DbCommand command, string nazwa, object wartosc)
        {
            var parametr = command.CreateParameter();
            parametr.ParameterName = nazwa;
            parametr.Value = wartosc;
            command.Parameters.Add(parametr);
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
