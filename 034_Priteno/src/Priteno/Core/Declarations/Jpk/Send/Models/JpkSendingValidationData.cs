/*
 * Holds one CDN.PlikiJPK row, filled by Dapper through matching column names, for the checks done
 * before a JPK is sent.
 */
using System;

namespace Priteno.Core.Declarations.Jpk.Send.Models
{
    public class JpkSendingValidationData
    {
        public string JPK_Typ { get; set; }
        public int JPK_WariantFormularza { get; set; }
        public int? JPK_Status { get; set; }
        public int? JPK_StatusCode { get; set; }
        public DateTime? JPK_OkresOd { get; set; }
        public int? JPK_JPKScaID { get; set; }
        public int? JPK_DkNID { get; set; }
    }
}
