/*
 * Holds XML-serializable data for certificates, each stored as raw bytes plus a friendly name, and
 * a simple record of a file's path, size, modification time and read-only flag.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.IO;

internal static class Module1
{
}

namespace RDPFileLib
{
    //'Structure in which to save the data in XML format
    [XmlRoot("Crts")]
    public class ListOfCertificatesData
    {
        /// <summary>
        /// Array entries serialize as repeated "Crt" elements directly under "Crts", with no
        /// wrapper element.
        /// </summary>
        [XmlElement(ElementName = "Crt")]
        public CertificateData[] Certificates;
    }

    [XmlType("Crt")]
    public class CertificateData
    {
        /// <summary>
        /// XmlSerializer writes a byte array as base64 text.
        /// </summary>
        [XmlElement(ElementName = "Dat")]
        public byte[] RawData;
        [XmlElement(ElementName = "FrN")]
        public string FriendlyName;
    }

    public class FileProperties
    {
        public string FilePath;
        public int FileSize;
        public DateTime DateMod;
        public bool IsReadonly;

        public override string ToString()
        {
            // DateMod is formatted with the current culture.
            return "Path: " + FilePath + ", Size: " + FileSize + ", DateMod: " + DateMod + ", IsReadonly: " + IsReadonly;
        }
    }
}
