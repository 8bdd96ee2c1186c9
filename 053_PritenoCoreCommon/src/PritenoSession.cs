/*
 * Wraps one ADO session as an IPritenoSession. Object and collection creation is forwarded through
 * the ISession view of the same instance, while Save and Dispose go to its IAdoSession view. The
 * constructor requires the passed session to implement both interfaces and throws
 * InvalidOperationException otherwise.
 */
using System;
using Priteno.Core.Abstractions;
using Priteno.Core.Common.Extensions;
using CDNBase;

namespace Priteno.Core.Common
{
    /// <inheritdoc/>
    public sealed class PritenoSession : IPritenoSession
    {
        private readonly IAdoSession _adoSession;
        private readonly ISession _session;

        /// <summary>
        /// Initializes a new instance of <see cref="PritenoSession"/>.
        /// </summary>
        /// <param name="adoSession">An active session.</param>
        public PritenoSession(IAdoSession adoSession)
        {
            _adoSession = adoSession;

            // The as-cast yields null instead of throwing, so the ?? throw turns a session without
            // ISession into an immediate constructor failure rather than a later
            // NullReferenceException.
            _session = (adoSession as ISession) ??
                throw new InvalidOperationException($"Failed to cast {typeof(IAdoSession)} to {typeof(ISession)}");
        }

        /// <summary>
        /// Disposing the wrapper disposes the wrapped session, so the wrapper owns it.
        /// </summary>
        public void Dispose()
        {
            _adoSession.Dispose();
        }

        public T CreateObject<T>()
        {
            return _session.CreateObject<T>();
        }

        public T CreateObject<T>(int objectId)
        {
            return _session.CreateObject<T>(objectId);
        }

        public T CreateObject<T>(int? objectId) where T : class
        {
            return _session.CreateObject<T>(objectId);
        }

        public T CreateObject<T>(string sClsid, object where = null)
        {
            return _session.CreateObject<T>(sClsid, where);
        }

        public IPritenoCollection<T> CreateCollection<T>()
        {
            return _session.CreateCollection<T>();
        }

        public IPritenoCollection<T> CreateCollection<T>(string sClsid)
        {
            return _session.CreateCollection<T>(sClsid);
        }

        public void Save()
        {
            _adoSession.Save();
        }
    }
}
