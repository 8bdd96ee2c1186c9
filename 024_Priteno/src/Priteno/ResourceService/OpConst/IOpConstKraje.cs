/*
 * COM-visible country collection that exposes Count and finds a single country by integer key or
 * by any of its Skrot, Nazwa or NazwaPL texts.
 */
using System;
using System.Runtime.InteropServices;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Kolekcja obiektów IOpConstKraj
    /// </summary>
    [ComVisible(true)]
    [Guid("77C18C32-6C95-41e9-ABEA-4737E616B879")]
    public interface IOpConstKraje
    {
        int Count { get; }
        IOpConstKraj getItemByKey(int _itemKey);
        IOpConstKraj getItemBySkrot(String _skrot);
        IOpConstKraj getItemByNazwa(String _nazwa);
        IOpConstKraj getItemByNazwaPL(String _nazwaPL);
    }
}
