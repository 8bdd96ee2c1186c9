/*
 * XML-serialisable shapes for a repository lookup file: a root element holding a list of entries,
 * each with a code, a value and a group, all bound to one XML namespace. Grupa starts as an empty
 * string, so an entry without a group element still has a non-null Grupa.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Aml.Items
{
    [XmlRoot(ElementName = "RepositoryItems", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
    public class RepositoryItems
    {
        [XmlElement(ElementName = "Kod", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Kod { get; set; }

        [XmlElement(ElementName = "Wartosc", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Wartosc { get; set; }

        [XmlElement(ElementName = "Grupa", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Grupa { get; set; } = string.Empty;
    }

    [XmlRoot(ElementName = "DataSetRepository", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
    public class DataSetRepository
    {
        [XmlElement(ElementName = "RepositoryItems", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public List<RepositoryItems> RepositoryItems { get; set; }

        [XmlAttribute(AttributeName = "xmlns")]
        public string Xmlns { get; set; }
    }
}
