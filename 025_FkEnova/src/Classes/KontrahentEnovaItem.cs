/*
 * Adds two RodzajPodmiotuEnov properties to KontrahentItem; PodmiotEnovaCreator accepts only this
 * exact type.
 */
using Meltalix.Data.Items;

namespace Fk.Enova.Classes
{
   public class KontrahentEnovaItem:KontrahentItem
    {
        public RodzajPodmiotuEnov RodzajPodmiotuZakup { get; set; }
        public RodzajPodmiotuEnov RodzajPodmiotu { get; set; }
    }
}
