/*
 * COM-visible record keyed by an integer ID, in which the integer Definicja and Schemat members
 * and the string Seria member each sit beside a string Zmienna member, all readable and writable
 * by COM clients.
 */
namespace Priteno.ResourceService.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("71A71D37-AAB7-9018-131A-A1211CB98688")]
    public interface IOpConstTypDokumentow
    {
        int ID { get; set; }

        string Typ { get; set; }

        int Klasa { get; set; }

        int Definicja { get; set; }

        string ZmiennaDefinicja { get; set; }

        string Seria { get; set; }

        string ZmiennaSeria { get; set; }

        int Schemat { get; set; }

        string ZmiennaSchemat { get; set; }

        int WOddziale { get; set; }
    }
}
