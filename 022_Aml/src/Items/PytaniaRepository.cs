/*
 * Maps a question repository XML document onto classes for XmlSerializer, and offers a separate
 * in-memory question type that marks correct answers. The XML classes mirror the document: a root
 * holding a list of Pytanie elements, each with a text, five answer elements and an Lp attribute,
 * all in the same namespace. PytanieItem is built from six plain strings and treats an answer as
 * correct when its text contains '#'.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Common.Settings;

namespace Aml.Items
{
    [XmlRoot(ElementName = "DataSetRepository", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
    public class PytaniaRepository
    {
        /// <summary>
        /// Each Pytanie child element becomes one entry, in document order.
        /// </summary>
        [XmlElement(ElementName = "Pytanie", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public List<Pytanie> Pytanie { get; set; }
        [XmlAttribute(AttributeName = "xmlns")]
        public string Xmlns { get; set; }
    }

    [XmlRoot(ElementName = "Pytanie", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
    public class Pytanie
    {
        [XmlElement(ElementName = "Tresc", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Tresc { get; set; }
        [XmlElement(ElementName = "Odpowiedz1", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Odpowiedz1 { get; set; }
        [XmlElement(ElementName = "Odpowiedz2", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Odpowiedz2 { get; set; }
        [XmlElement(ElementName = "Odpowiedz3", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Odpowiedz3 { get; set; }
        [XmlElement(ElementName = "Odpowiedz4", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Odpowiedz4 { get; set; }
        [XmlElement(ElementName = "Odpowiedz5", Namespace = "http://tempuri.org/DataSetRepository.xsd")]
        public string Odpowiedz5 { get; set; }
        /// <summary>
        /// Lp is kept as a string attribute, so it is not parsed as a number here.
        /// </summary>
        [XmlAttribute(AttributeName = "Lp")]
        public string Lp { get; set; }
    }

    public class PytanieItem
    {
        public string Tresc { get; set; }
        public string Odpowiedz1 { get; set; }
        public string Odpowiedz2 { get; set; }
        public string Odpowiedz3 { get; set; }
        public string Odpowiedz4 { get; set; }
        public string Odpowiedz5 { get; set; }

        /// <summary>
        /// An answer counts as correct if it contains '#' anywhere in it; a null answer throws
        /// NullReferenceException when this is read.
        /// </summary>
        public bool Poprawna1 => Odpowiedz1.Contains("#"); 
        public bool Poprawna2 => Odpowiedz2.Contains("#"); 
        public bool Poprawna3 => Odpowiedz3.Contains("#"); 
        public bool Poprawna4 => Odpowiedz4.Contains("#"); 
        public bool Poprawna5 => Odpowiedz5.Contains("#");
        /// <summary>
        /// Counts the '#'-marked answers, from 0 to 5; for example, answers "a#", "b", "#c", "d"
        /// and "e" give 2.
        /// </summary>
        public int PoprawneCount
        {
            get
            {
                int c = 0;
                if (Poprawna1) c++;
                if (Poprawna2) c++;
                if (Poprawna3) c++;
                if (Poprawna4) c++;
                if (Poprawna5) c++;
                return c;
            }
        }

        /// <summary>
        /// Stores the strings as given, so the '#' marker stays in the answer text.
        /// </summary>
        public PytanieItem(string pTresc, string pOdp1, string pOdp2, string pOdp3, string pOdp4, string pOdp5)
        {
            Tresc = pTresc;
            Odpowiedz1 = pOdp1;
            Odpowiedz2 = pOdp2;
            Odpowiedz3 = pOdp3;
            Odpowiedz4 = pOdp4;
            Odpowiedz5 = pOdp5;
        }
    }
}
