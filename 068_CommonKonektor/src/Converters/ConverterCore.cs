/*
 * Base for the file exporters. The constructor stores the invoice list, context and SOAP client
 * and fetches a session key once. Subclasses call FileExist before writing and SetOnlineStatus for
 * each invoice afterwards.
 */
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using Common.Konektor.Interfaces;
using System.Collections.Generic;
using System.IO;
using Meltalix.Lang;
using Common.UI;
using System.Windows.Forms;
namespace Common.Konektor.Converters
{
    public class ConverterCore
    {
        protected FileInfo file_info = null;
        protected List<FakturyOnline> faktury_online = null;
        protected ContextApp context = null;
        protected SOAPMeltalix soap = null;

        public FileInfo FileInfo { get => file_info; }
        protected string session_key = string.Empty;

        public ConverterCore(List<FakturyOnline> faktury_online, ContextApp context,SOAPMeltalix soap)
        {
            this.faktury_online = faktury_online;
            this.context = context;
            this.soap = soap;
            // Fetched once per converter, and every SetOnlineStatus call reuses this key.
            session_key = soap.GetSessionKey();
        }

        /// <summary>
        /// Returns true only when the file exists and the user declines to replace it, which tells
        /// the caller to stop. A missing file or a Yes answer returns false.
        /// </summary>
        protected bool FileExist(string file)
        {
            if (File.Exists(file))
            {
                if (CommonDialogs.MessageBoxYesNo(string.Format(MainLang.FileExistsReplaceQuery,
                    Path.GetFileName(file))) == DialogResult.Yes)
                    return false;
                else
                    return true;
            }
            return false;
        }

        protected void SetOnlineStatus(string id)
        {
            try
            {
                string status = string.Empty;
                // Any exception from this call is swallowed, so one failed update does not stop
                // the caller's loop.
                soap.Service.setInvoiceStatus(session_key, ContextApp.API_KEY, id, ref status);
            }
            catch { }
        }
    }
}
