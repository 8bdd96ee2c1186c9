/*
 * Contract exposing an integer column and a string name, both read-write.
 */
namespace Priteno.ResourceService.OpConst
{
    public interface IOpConstKolumnaKPSprzedaz
    {
        int column { get; set; }
        string name { get; set; }

    }
}
