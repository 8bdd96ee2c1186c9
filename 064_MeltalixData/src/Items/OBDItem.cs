/*
 * Carries a title, a description, a file path, and the RvatId and KontrahentId keys as an
 * IAddedObject.
 */
using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    public class OBDItem: IAddedObject
    {
        public object RvatId { get; set; }

        public string Tytul { get; set; } = string.Empty;
        public string Opis { get; set; } = string.Empty;

        /// <summary>
        /// Typed as object but initialised to an empty string.
        /// </summary>
        public object KontrahentId { get; set; } = string.Empty;

        public string FilePath { get; set; } = string.Empty;
    }
}
