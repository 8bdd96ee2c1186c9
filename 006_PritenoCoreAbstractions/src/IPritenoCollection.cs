/*
 * Enumerable collection that adds new items and deletes items by integer id.
 */
using System.Collections;

namespace Priteno.Core.Abstractions;

public interface IPritenoCollection<out T> : IEnumerable
{
    T AddNew();

    void Delete(int id);
}
