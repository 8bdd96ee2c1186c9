using System;
using System.Text;
using Common.Synchronizacja.Classes;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.Core.Sign
{
    /// <summary>
    /// What every declaration sent to the portal shares: the declaration, the service, the signer
    /// and the status of the last send.
    /// </summary>
    public abstract class BaseDocument
    {
        protected readonly Signer signer;
        protected readonly IProgramFKClass program;
        protected readonly SynchronizationClass synch;
        protected readonly Podatek podatek;
        protected readonly string data_dir;
        protected readonly SOAPMeltalix soap;
        protected int status;

        protected BaseDocument(Signer signer, IProgramFKClass program, SynchronizationClass synch, Podatek podatek, string data_dir, SOAPMeltalix soap)
        {
            this.signer = signer;
            this.program = program;
            this.synch = synch;
            this.podatek = podatek;
            this.data_dir = data_dir;
            this.soap = soap;
        }

        protected string GetBase64String(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        protected string GetSignedXml(string xml)
        {
            return signer.SignXml(xml);
        }
    }
}
