/*
 * Describes recognized words with their pixel boxes and turns them into XML through XmlSerializer.
 * Each ResultWord becomes a Word element inside Words, with X, Y, Width and Height as attributes
 * and the text as the element content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DalreFen.Core.Items
{
    [Serializable]
    public class ResultXML
    {
        public string FileName { get; set; } = string.Empty;
        public int Width { get; set; }
        public int Height { get; set; }
        [XmlArrayItem("Word"), XmlArray("Words")]
        public List<ResultWord> Words { get; set; } = new List<ResultWord>();

        public static string GetXmlString(ResultXML xml)
        {
            XmlSerializer ser = new XmlSerializer(typeof(ResultXML));

            using (StringWriter textWriter = new StringWriter())
            {
                ser.Serialize(textWriter, xml);
                return textWriter.ToString();
            }
        }
    }

    public class ResultWord
    {
        [XmlAttribute]
        public int X { get; set; }
        [XmlAttribute]
        public int Y { get; set; }
        [XmlAttribute]
        public int Width { get; set; }
        [XmlAttribute]
        public int Height { get; set; }
        /// <summary>
        /// Y2 is the bottom edge, so Y 10 with Height 5 gives 15. Because it is computed, it is
        /// left out of the XML.
        /// </summary>
        [XmlIgnore]
        public int Y2 { get { return Y + Height; } }
        [XmlText]
        public string Value { get; set; }
    }
}
