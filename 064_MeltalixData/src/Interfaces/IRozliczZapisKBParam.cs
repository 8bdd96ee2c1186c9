/*
 * Holds the arguments that the RozliczZapisKB methods of IZdarzeniaBnkManager receive.
 */
namespace Meltalix.Data.Interfaces
{
    public interface IRozliczZapisKBParam
    {
        int ZapisKbId { get; set; }
        int IdZdarzenieBnk { get; set; }
        int IdRvat { get; set; }
        bool FromRvat { get; set; }
        /// <summary>
        /// Typed as object, so what a session is depends only on the implementation.
        /// </summary>
        object Session { get; set; }

        object PodmiotId { get; set; }
    }
}
