using Common.Functions;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Mailing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zeus.Utils.UI.EmailPattern
{
    /// <summary>
    /// Raport pracy modułu ZeUS (wzorzec ZeusRaport.html).
    /// </summary>
    public class ZeusRaportMail : MailerCore
    {
        public ZeusRaportMail(ContextApp context) : base(context, "ZeusRaport")
        {
        }

        public void SendMsg(string subject, string email, List<ZeusReport> rows)
        {
            values.Add("[_DATA_]", Converters.DateToString(DateTime.Now));
            values.Add("[_ROWS_]", string.Join("<br/>", rows.Select(x => $"{(x.Success ? "OK" : "BŁĄD")} {x.PlatnikNazwa} {x.ZestawNazwa}: {x.Message}")));
            Send(subject, email);
        }
    }
}
