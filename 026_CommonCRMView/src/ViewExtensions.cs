using DalreFen.ExtApi;
using DalreFen;
using DevExpress.XtraEditors.DXErrorProvider;
using Common.Enums;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Marks the control with an error.
        /// </summary>
        public static void SetErrorEx(this DXErrorProvider provider, Control control, string errorText)
        {
            provider.SetError(control, errorText);
        }

        /// <summary>
        /// True when the VAT white list gives the taxpayer's status as exempt.
        /// </summary>
        public static bool CzyJestZwolnionyZVat(this RejestrWLApi api, string nip)
        {
            return api.StatusVatPodatnika(nip) == StatusPodatnikVat.Zwolniony;
        }

        /// <summary>
        /// The fee for payroll and HR service in force today (the latest one started), 0 without one.
        /// </summary>
        public static decimal PlatnoscZaObslugeKadry(this List<PlatnosciKnt> platnosci)
        {
            return platnosci.Where(a => a.PlatnoscKntTyp == PlatnoscKntTyp.Kadry && a.DataOd <= DateTime.Today && a.DataDo >= DateTime.Today)
                .OrderByDescending(a => a.DataOd).FirstOrDefault()?.Kwota ?? 0m;
        }
    }
}
