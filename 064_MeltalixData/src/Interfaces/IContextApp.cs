using System;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.Data.Interfaces
{
    /// <summary>
    /// What the accounting adapters need from the running program: the database session, the
    /// logged-in user and the log.
    /// </summary>
    public interface IContextApp
    {
        ISession DbSession { get; }
        Users LoginUser { get; }
        void AddLog(string msg);
        void AddLogEx(string msg, Exception ex);
        /// <summary>
        /// Sends the document number pattern of a supplier (by NIP) to the pattern service.
        /// </summary>
        void SendWzorceSoap(string nip, string dok);
    }
}
