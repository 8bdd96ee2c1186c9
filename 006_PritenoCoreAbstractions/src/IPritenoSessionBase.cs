/*
 * Creates objects and collections by type, by integer id, by nullable id or by class id string,
 * and exposes Save.
 */
namespace Priteno.Core.Abstractions;

public interface IPritenoSessionBase
{
    T CreateObject<T>();

    T CreateObject<T>(int objectId);

    T CreateObject<T>(int? objectId) where T : class;

    T CreateObject<T>(string sClsid, object? where = null);

    IPritenoCollection<T> CreateCollection<T>();

    IPritenoCollection<T> CreateCollection<T>(string sClsid);

    void Save();
}
