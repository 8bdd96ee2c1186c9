/*
 * COM-visible record with integer Id, Lp, Aktywny and UpdateBazyKonfiguracyjnej members and string
 * Opis, Licencje and AkronimSkryptu members, all read-write for COM clients.
 */
namespace ResourceServer.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("E773AF8E-4A34-4919-8C5E-4E1133EEB143")]
    public interface IOpConstSkladnikImportu
    {
        int Id { get; set; }
        int Lp { get; set; }
        int Aktywny { get; set; }
        string Opis { get; set; }
        string Licencje { get; set; }
        string AkronimSkryptu { get; set; }
        int UpdateBazyKonfiguracyjnej { get; set; }
    }
}
