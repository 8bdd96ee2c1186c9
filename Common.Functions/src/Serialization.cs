using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Common.Functions
{
    /// <summary>
    /// Writes and reads the program's XML files (XmlSerializer, UTF-8, indented) and JSON texts.
    /// </summary>
    public static class Serialization
    {
        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }

        private static readonly XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };

        public static void SerializeFile(object obj, string file)
        {
            using (var writer = XmlWriter.Create(file, settings))
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            }
        }

        public static T DeserializeFile<T>(string file)
        {
            return (T)DeserializeFile(typeof(T), file);
        }

        public static object DeserializeFile(Type type, string file)
        {
            using (var reader = XmlReader.Create(file))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        public static string SerializeToString(this object obj)
        {
            using (var sw = new Utf8StringWriter())
            {
                using (var writer = XmlWriter.Create(sw, settings))
                {
                    new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                }
                return sw.ToString();
            }
        }

        public static T DeserializeXmlString<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public static string JsonObjectToString(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T JsonStringToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
