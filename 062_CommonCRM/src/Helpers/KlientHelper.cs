/*
 * Checks that a client record has the data required before work on it, and collects each missing
 * item into one newline-joined message. When client validation is switched off in the context
 * settings, the check passes at once with an empty message.
 */
using Common.Functions;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.Helpers
{
    public static class KlientHelper
    {
        public static bool CheckClientMustBeParams(ContextApp context, DateTime okres_roboczy, Kontrahenci knt, out string err)
        {
            if (!context.Vars.ValidateClient)
            {
                err = string.Empty;
                return true;
            }

            List<string> list = new List<string>();
            if (knt.Users == null)
                list.Add(MainLang.Opiekun);

            if (string.IsNullOrEmpty(knt.Email))
                list.Add("E-mail");

            if (string.IsNullOrEmpty(knt.Telefon))
                list.Add(MainLang.Telefon);

            // A payment entry counts only when the current time falls between its DataOd and
            // DataDo, with both bounds included.
            if (knt.PlatnosciKnt.Count(q => q.DataOd <= DateTime.Now && q.DataDo >= DateTime.Now) == 0)
                list.Add(MainLang.PlatnoscKlienta);

            // The receipt confirmation is required only when the setting asks for it, and it is
            // matched to the working period converted to its year-month key.
            if (context.Vars.WymaganeDostarczenieDokumentow && knt.PotwierdzeniaOdbDok.Count(q => q.RokMiesiac == Converters.DateToRokMiesiac(okres_roboczy)) == 0)
                list.Add(MainLang.BrakPotwOdbDokumentow);

            err = string.Join("\n", list);

            return list.Count == 0;
        }
    }
}
