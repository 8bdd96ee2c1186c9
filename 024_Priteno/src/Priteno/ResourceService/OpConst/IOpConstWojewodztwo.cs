/*
 * COM-visible record with an integer Id plus Nazwa and Kod strings, all settable by COM clients.
 */
namespace Priteno.ResourceService.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("671FF4FF-51E9-4f86-A377-1BBF91B7464E")]
    public interface IOpConstWojewodztwo
    {
        int Id { get; set; }
        string Nazwa { get; set; }
        string Kod { get; set; }

    }
}
