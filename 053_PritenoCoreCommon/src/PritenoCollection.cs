/*
 * Typed wrapper over an ADO collection. AddNew casts the new item to T, Delete builds a filter
 * from the id column that ComObject registers for T, and enumeration passes straight through
 * untyped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Priteno.Core.Abstractions;

namespace Priteno.Core.Common;

public class PritenoCollection<T> : IPritenoCollection<T>
{
    private readonly CDNBase.IAdoCollection _adoCollection;

    public PritenoCollection(CDNBase.IAdoCollection adoCollection)
    {
        _adoCollection = adoCollection;
    }

    public T AddNew()
    {
        var c = _adoCollection.AddNew();
        if (c is T addNew)
            return addNew;

        throw new ArgumentException($"Can't cast `{c.GetType()}` to type `{typeof(T).Name}`");
    }

    public void Delete(int id)
    {
        var comObject = ComObject.GetByType<T>();
        if (comObject.IdKey == null)
            throw new KeyNotFoundException("Id key for this object is null. If you think it shouldn't be please update class ComObject.");
        
        // For T = CDNHeal.IKontrahent, Delete(7) sends the filter "KNT_KNTID = 7".
        _adoCollection.Delete($"{comObject.IdKey} = {id}");
    }

    public IEnumerator GetEnumerator() => _adoCollection.GetEnumerator();
}
