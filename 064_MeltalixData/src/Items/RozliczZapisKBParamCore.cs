/*
 * Property bag implementing IRozliczZapisKBParam. It holds the record ids, the FromRvat flag, and
 * untyped Session and PodmiotId values.
 */
using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    public class RozliczZapisKBParamCore : IRozliczZapisKBParam
    {
        public int ZapisKbId { get; set; }
        public int IdZdarzenieBnk { get; set; }
        public int IdRvat { get; set; }
        public bool FromRvat { get; set; }
        public object Session { get; set; }
        public object PodmiotId { get; set; }
    }
}
