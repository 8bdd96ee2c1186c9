/*
 * Company name, NIP and report period dates; the text fields start empty rather than null.
 */
using System;

namespace Lordaza.Schema.Core
{
    public class JednostkaDane
    {
        public string NazwaFirmy { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public DateTime DataSprOd { get; set; }
        public DateTime DataSprDo { get; set; }
    }
}
