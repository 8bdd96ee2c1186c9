/*
 * Converts one row of Priteno bank-record columns (BZp_*) into a ZapisKBItem. The conversions run
 * field by field, so a missing column or a value that can't be converted, such as DBNull in a
 * numeric field, throws and no item is built.
 */
using Common;
using Common.FK;
using Common.FK.Items;
using Common.PritenoConst;
using CDNBase;
using CDNHeal;
using Meltalix.Data.Items;
using Meltalix.Logic;
using OP_KALBLib;
using OP_KASBOLib;
using Priteno;
using System;
using System.Data;
using System.Data.SqlClient;
using Meltalix.App;
using Meltalix.Logic.Core;
using Common.Enums;

namespace Fk.Priteno.Extensions
{
    public static class ZapisyKBExt
    {
        public static ZapisKBItem ToZapisKBItem(this DataRow r)
        {
            return new ZapisKBItem
            {
                ID = Convert.ToInt32(r["BZp_BZpID"]),
                Opis = r["BZp_Opis"].ToString(),
                IdRaportKB = Convert.ToInt32(r["BZp_BRpID"].ToString()),
                Data = Convert.ToDateTime(r["BZp_DataDok"]),
                Kwota = Convert.ToDecimal(r["BZp_KwotaSys"]),
                KwotaRozliczona = Convert.ToDecimal(r["BZp_KwotaRozSys"]),
                Numer = r["BZp_NumerPelny"].ToString(),
                PodmiotId = Convert.ToInt32(r["BZp_PodmiotID"].ToString()),
                Rozliczono = r["BZp_Rozliczono2"].ToString()=="1"?
                ZapisKBRozliczono.NieRozliczony : ZapisKBRozliczono.CzesciowoRozliczony,
                Kierunek = r["BZp_Kierunek"].ToString()=="1"?
                ZakipKBKierunek.Wplata:ZakipKBKierunek.Wyplata
            };
        } 
    }
}
