/*
 * Reports which tax declarations a client has filed in a date range. It switches the program to
 * that client, finds declaration records whose period lies inside the range, and maps their
 * template ids to declaration names from the latest-version table. Each status inherited from the
 * base class is then marked Tak or Nie depending on whether its name is in that list. JPK presence
 * comes from a separate count over the JPK file table. The interface region exposes the inherited
 * statuses through IDekalracjeFK by forwarding each get and set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.Settings;
using Meltalix.Data;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using Fk.Insert.DB.V180;
using Common.UI;
using Common.Functions;
using DevExpress.XtraEditors;

namespace Fk.Insert
{
    public class InsertDeklaracje : DeklaracjaCore, IDekalracjeFK
    {
        public InsertDeklaracje(IProgramFKClass program) : base(program)
        {


        }

        /// <summary>
        /// The program passed to the constructor must be an InsertClass; any other type throws
        /// InvalidCastException when this property is read.
        /// </summary>
        private InsertClass Insert
        {
            get
            {
                return (InsertClass)program;
            }
        }

        public void LoadDeklaracje(DateTime start, DateTime stop, string klient)
        {
            var deklaracje = new List<string>();
            // If the client cannot be selected, the method returns before any flag is touched, so
            // every status keeps its earlier value.
            if (!Insert.ZmienFirme(new ZmienFirmeParam(klient)))
                return;
            // Any exception from the queries or the flag updates is caught by the empty catch
            // below. Flags set before the failure stay set, and the rest keep their old values.
            try
            {
                using (var insert = Insert.InitEntities())
                {
                    // A record counts only if its whole period lies inside the range. For a
                    // January–March range, a February record qualifies but one running from
                    // December to January does not. The template ids are materialized first so
                    // that the next query can test membership against them.
                    var d = (from dekl in insert.dekl__Ewid
                             where dekl.de_OkresOd >= start && dekl.de_OkresDo <= stop
                             select dekl).Select(x => x.de_idWzorca).ToList();
                    // Template ids are translated to declaration names. A duplicate id produces a
                    // duplicate name, which does not change the Contains checks below.
                    deklaracje = insert.dekl_WersjaLatest.Where(t => d.Contains(t.dw_Id)).Select(x => x.dw_DeklNazwa).ToList();
                }

                // Names are matched with exact string equality, and "PIT-4R" drives the Pit4
                // status. JpkV7, Vat9M, ZusDRA, PPK, VIU_DO and VAT8 are not set by this method.
                Vat7.Flag = deklaracje.Contains("VAT-7") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                Pit5.Flag = deklaracje.Contains("PIT-5") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                Pit5L.Flag = deklaracje.Contains("PIT-5L") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                Vat27.Flag = deklaracje.Contains("VAT-27") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                VatUE.Flag = deklaracje.Contains("VAT-UE") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                Pit4.Flag = deklaracje.Contains("PIT-4R") ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
                // JPK applies the same inside-the-range rule, but queries through its own context.
                Jpk.Flag = JpkExist(start, stop) ? BoolDeklFlag.Tak : BoolDeklFlag.Nie;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false both when no JPK file matches and when the query throws, so the caller
        /// cannot tell the two apart.
        /// </summary>
        private bool JpkExist(DateTime start, DateTime stop)
        {
            try
            {
                int c = 0;
                using (var insert = Insert.InitEntities())
                {
                    c = insert.jpk_Plik.Where(p => p.jpk_OkresOd >= start && p.jpk_OkresDo <= stop).Count();
                }
                return c > 0;
            }
            catch
            {
                return false;
            }
        }

        #region Interface Part

        /// <summary>
        /// Each explicit implementation forwards to the base-class property of the same name. These
        /// members are reachable only through an IDekalracjeFK reference.
        /// </summary>
        DeklStatus IDekalracjeFK.Vat7
        {
            get
            {
                return Vat7;
            }
            set
            {
                Vat7 = value;
            }
        }

        DeklStatus IDekalracjeFK.Pit4
        {
            get
            {
                return Pit4;
            }
            set
            {
                Pit4 = value;
            }
        }

        DeklStatus IDekalracjeFK.Pit5
        {
            get
            {
                return Pit5;
            }

            set
            {
                Pit5 = value;
            }
        }

        DeklStatus IDekalracjeFK.Vat27
        {
            get
            {
                return Vat27;
            }

            set
            {
                Vat27 = value;
            }
        }

        DeklStatus IDekalracjeFK.Pit5L
        {
            get
            {
                return Pit5L;
            }

            set
            {
                Pit5L = value;
            }
        }

        DeklStatus IDekalracjeFK.VatUE
        {
            get
            {
                return VatUE;
            }
            set
            {
                VatUE = value;
            }
        }

        DeklStatus IDekalracjeFK.Jpk
        {
            get
            {
                return Jpk;
            }
            set
            {
                Jpk = value;
            }
        }

        DeklStatus IDekalracjeFK.JpkV7
        {
            get
            {
                return JpkV7;
            }
            set
            {
                JpkV7 = value;
            }
        }

        DeklStatus IDekalracjeFK.Vat9M
        {
            get
            {
                return Vat9M;
            }

            set
            {
                Vat9M = value;
            }
        }

        DeklStatus IDekalracjeFK.ZusDRA
        {
            get
            {
                return ZusDRA;
            }

            set
            {
                ZusDRA = value;
            }
        }

        DeklStatus IDekalracjeFK.PPK
        {
            get
            {
                return PPK;
            }

            set
            {
                PPK = value;
            }
        }

        DeklStatus IDekalracjeFK.VIU_DO
        {
            get
            {
                return VIU_DO;
            }

            set
            {
                VIU_DO = value;
            }
        }

        DeklStatus IDekalracjeFK.VAT8
        {
            get
            {
                return VAT8;
            }

            set
            {
                VAT8 = value;
            }
        }
        #endregion 
    }
}
