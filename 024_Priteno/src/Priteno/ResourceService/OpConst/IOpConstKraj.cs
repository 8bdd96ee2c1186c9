/*
 * COM-visible record for one country, holding an integer Id, the text fields Skrot, Nazwa and
 * NazwaPL, and an integer Rodzaj.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Opis pojedynczego obiektu - Kraj
    /// </summary>
    [ComVisible(true)]
    [Guid("57B70026-BBDD-4638-B873-05744B85DE29")]
    public interface IOpConstKraj
    {
        int Id { get; set; }
        String Skrot { get; set; }
        String Nazwa { get; set; }
        String NazwaPL { get; set; }
        int Rodzaj { get; set; }
    }
}
