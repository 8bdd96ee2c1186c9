using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Common.Core.Sign
{
    /// <summary>
    /// Signs a declaration's XML with the office's certificate (an enveloped XML signature).
    /// </summary>
    public class Signer
    {
        private readonly X509Certificate2 certificate;

        public Signer(X509Certificate2 certificate)
        {
            this.certificate = certificate;
        }

        public string SignXml(string xml)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            var signed = new SignedXml(doc) { SigningKey = certificate.PrivateKey };
            var reference = new Reference { Uri = string.Empty };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            return doc.OuterXml;
        }
    }
}
