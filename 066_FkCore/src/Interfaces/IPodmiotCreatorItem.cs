/*
 * Extends the creator contract with updating a contractor's bank account numbers.
 */
using Meltalix.Data.Interfaces;

namespace Fk.Core.Interfaces
{
    public interface IPodmiotCreatorItem : ICreatorItem
    {
        void UpdateKontaBankowe(IKontrahentItem knt, params string[] konta);
    }
}
