/*
 * Three RaportItemCore subclasses that each add a tax office name, which starts empty, plus a
 * period: a date for the VAT-EU and JPK rows, and a year and form type for the PIT-36 row.
 */
using System;

namespace Common.CRM.Items
{
    public class CzynnyZalVatEuItem : RaportItemCore
    {
        public DateTime Okres { get; set; }
        public string UrzadSkarbowy { get; set; } = string.Empty;
    }

    public class CzynnyZalPit36Item : RaportItemCore
    {
        public int RokZeznania { get; set; }
        public string TypFormularza { get; set; } = string.Empty;
        public string UrzadSkarbowy { get; set; } = string.Empty;
    }

    public class CzynnyZalJpkItem : RaportItemCore
    {
        public DateTime OkresJpk { get; set; }
        public string UrzadSkarbowy { get; set; } = string.Empty;
    }
}
