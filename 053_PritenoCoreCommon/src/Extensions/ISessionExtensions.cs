using System;
using CDNBase;
using IAdoCollection = CDNBase.IAdoCollection;
using Priteno.Core.Abstractions;

namespace Priteno.Core.Common.Extensions;

public static class ISessionExtensions
{
    /// <summary>
    /// Creates object T using ISession.CreateObject.
    /// </summary>
    /// <param name="session"></param>
    /// <typeparam name="T">See ComObject class.</typeparam>
    /// <returns>Created object NOT IN EDIT MODE</returns>
    public static T CreateObject<T>(this ISession session)
    {
        return CreateObject<T>(session, ComObject.GetByType<T>().ProgId);
    }

    /// <summary>
    /// Creates object T using ISession.CreateObject. The object will be in edit mode having specified by Id.
    /// </summary>
    /// <param name="session"></param>
    /// <param name="objectId">Id of object to be put in edit mode.</param>
    /// <typeparam name="T">See ComObject class.</typeparam>
    /// <returns>Created object record in edit mode.</returns>
    public static T CreateObject<T>(this ISession session, int objectId)
    {
        // The ProgId and IdKey for T come from the ComObject lookup, so T must be registered
        // there.
        var com = ComObject.GetByType<T>();

        // Without an IdKey no filter can be built, so opening by id is refused rather than
        // creating an object that is not in edit mode.
        if (com.IdKey == null)
            throw new System.Collections.Generic.KeyNotFoundException($"Id key for this object is null. If you think it shouldn't be please update class {nameof(ComObject)}.");

        // The filter takes the form "IdKey=objectId", for example an IdKey of X with id 42 gives
        // "X=42".
        return CreateObject<T>(session, com.ProgId, $"{com.IdKey}={objectId}");
    }

    /// <summary>
    /// Creates object T using ISession.CreateObject. The object will be in edit mode having specified by Id.
    /// </summary>
    /// <param name="session"></param>
    /// <param name="objectId">Id of object to be put in edit mode.</param>
    /// <typeparam name="T">See ComObject class.</typeparam>
    /// <returns>Created object record in edit mode.</returns>
    public static T CreateObject<T>(this ISession session, int? objectId) where T : class
    {
        // Null, zero and negative ids give null instead of opening a record, so callers can pass
        // optional foreign keys straight through.
        if (objectId is null or <= 0)
            return null;

        return CreateObject<T>(session, objectId.Value);
    }

    /// <summary>
    /// Generic version of official ISession.CreateObject method.
    /// </summary>
    /// <param name="session"></param>
    /// <param name="sClsid"></param>
    /// <param name="where">If specified the object will be created in edit mode using sentence as condition to filter.</param>
    /// <typeparam name="T">Type of created object - in generic version this should always be known and set.</typeparam>
    /// <returns></returns>
    /// <exception cref="ArgumentException">If returned value is not the requested type or null</exception>
    public static T CreateObject<T>(this ISession session, string sClsid, object where = null)
    {
        // The one-argument overload is used when there is no filter, so a null where gives a new
        // object rather than an edit.
        var obj = where == null ? session.CreateObject(sClsid) : session.CreateObject(sClsid, where);

        if (obj is T value)
            return value;

        // A null result also ends up here, because the pattern match fails on null.
        throw new ArgumentException("Can't cast `" + sClsid + "` to type `" + typeof(T).Name + "`");
    }

    public static IPritenoCollection<T> CreateCollection<T>(this ISession session)
    {
        var com = ComObject.GetByType<T>();
        return CreateCollection<T>(session, com.ProgId);
    }

    public static IPritenoCollection<T> CreateCollection<T>(this ISession session, string sClsid)
    {
        // The ProgId must yield an IAdoCollection, which is then wrapped so its records are
        // exposed as T.
        if (session.CreateObject(sClsid) is IAdoCollection cdnCollection)
            return new PritenoCollection<T>(cdnCollection);

        throw new ArgumentException("Can't cast `" + sClsid + "` to type `IAdoCollection`");
    }
}
