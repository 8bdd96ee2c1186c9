// Stands in for the serializer of NHibernate.Mapping.Attributes (not served by any registry here): writes the
// classes marked [Class] of an assembly as one NHibernate mapping document (urn:nhibernate-mapping-2.2).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace NHibernate.Mapping.Attributes
{
    public class HbmSerializer
    {
        public const string MappingNamespace = "urn:nhibernate-mapping-2.2";

        public static HbmSerializer Default { get; } = new HbmSerializer();

        /// <summary>
        /// Mappings of every class of the assembly that carries [Class].
        /// </summary>
        public MemoryStream Serialize(Assembly assembly)
        {
            return Serialize(assembly.GetTypes().Where(t => t.IsDefined(typeof(ClassAttribute), false)).OrderBy(t => t.FullName));
        }

        public MemoryStream Serialize(IEnumerable<Type> types)
        {
            var stream = new MemoryStream();
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false };
            using (var writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("hibernate-mapping", MappingNamespace);
                foreach (var type in types)
                    WriteClass(writer, type);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            stream.Position = 0;
            return stream;
        }

        private static void WriteClass(XmlWriter w, Type type)
        {
            var cls = type.GetCustomAttribute<ClassAttribute>(false);
            var members = MappedMembers(type);

            w.WriteStartElement("class", MappingNamespace);
            w.WriteAttributeString("name", cls.Name ?? TypeName(cls.NameType ?? type));
            Attr(w, "table", cls.Table);
            if (!cls.Lazy)
                w.WriteAttributeString("lazy", "false");

            var id = members.FirstOrDefault(m => m.IsDefined(typeof(IdAttribute), true));
            if (id == null)
                throw new MappingException($"Klasa {type.FullName} nie ma pola z atrybutem [Id].");
            WriteId(w, id);

            foreach (var member in members)
            {
                if (member == id)
                    continue;
                if (member.IsDefined(typeof(PropertyAttribute), true))
                    WriteProperty(w, member);
                else if (member.IsDefined(typeof(ManyToOneAttribute), true))
                    WriteManyToOne(w, member);
                else if (member.IsDefined(typeof(BagAttribute), true))
                    WriteBag(w, type, member);
            }
            w.WriteEndElement();
        }

        private static void WriteId(XmlWriter w, MemberInfo member)
        {
            var id = member.GetCustomAttribute<IdAttribute>(true);
            w.WriteStartElement("id", MappingNamespace);
            w.WriteAttributeString("name", id.Name ?? member.Name);
            Attr(w, "column", id.Column);
            Attr(w, "type", id.TypeType != null ? TypeName(id.TypeType) : id.Type);
            Attr(w, "unsaved-value", id.UnsavedValue);
            var generator = member.GetCustomAttribute<GeneratorAttribute>(true);
            w.WriteStartElement("generator", MappingNamespace);
            w.WriteAttributeString("class", generator?.Class ?? "assigned");
            foreach (var param in member.GetCustomAttributes<ParamAttribute>(true).OrderBy(a => a.Position))
            {
                w.WriteStartElement("param", MappingNamespace);
                w.WriteAttributeString("name", param.Name);
                w.WriteString(param.Content);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }

        private static void WriteProperty(XmlWriter w, MemberInfo member)
        {
            var p = member.GetCustomAttribute<PropertyAttribute>(true);
            w.WriteStartElement("property", MappingNamespace);
            w.WriteAttributeString("name", p.Name ?? member.Name);
            Attr(w, "column", p.Column);
            Attr(w, "type", p.TypeType != null ? TypeName(p.TypeType) : p.Type);
            if (p.Length > 0)
                w.WriteAttributeString("length", p.Length.ToString());
            if (p.Precision > 0)
                w.WriteAttributeString("precision", p.Precision.ToString());
            if (p.Scale > 0)
                w.WriteAttributeString("scale", p.Scale.ToString());
            if (p.NotNull)
                w.WriteAttributeString("not-null", "true");
            WriteInsertUpdate(w, p.Insert, p.Update);
            w.WriteEndElement();
        }

        private static void WriteManyToOne(XmlWriter w, MemberInfo member)
        {
            var m = member.GetCustomAttribute<ManyToOneAttribute>(true);
            w.WriteStartElement("many-to-one", MappingNamespace);
            w.WriteAttributeString("name", m.Name ?? member.Name);
            w.WriteAttributeString("class", TypeName(m.ClassType ?? MemberType(member)));
            Attr(w, "column", m.Column);
            if (m.NotNull)
                w.WriteAttributeString("not-null", "true");
            Attr(w, "cascade", m.Cascade?.ToLowerInvariant());
            Attr(w, "foreign-key", m.ForeignKey);
            WriteInsertUpdate(w, m.Insert, m.Update);
            w.WriteEndElement();
        }

        private static void WriteInsertUpdate(XmlWriter w, bool insert, bool update)
        {
            if (!insert)
                w.WriteAttributeString("insert", "false");
            if (!update)
                w.WriteAttributeString("update", "false");
        }

        private static void WriteBag(XmlWriter w, Type type, MemberInfo member)
        {
            var bag = member.GetCustomAttribute<BagAttribute>(true);
            var key = member.GetCustomAttribute<KeyAttribute>(true);
            var oneToMany = member.GetCustomAttribute<OneToManyAttribute>(true);
            if (key == null || oneToMany == null)
                throw new MappingException($"Kolekcja {type.FullName}.{member.Name} potrzebuje atrybutów [Key] i [OneToMany].");

            w.WriteStartElement("bag", MappingNamespace);
            w.WriteAttributeString("name", bag.Name ?? member.Name);
            Attr(w, "table", bag.Table);
            Attr(w, "cascade", bag.Cascade?.ToLowerInvariant());
            if (bag.Inverse)
                w.WriteAttributeString("inverse", "true");
            if (bag.Lazy != CollectionLazy.True)
                w.WriteAttributeString("lazy", bag.Lazy.ToString().ToLowerInvariant());
            if (bag.Fetch != CollectionFetchMode.Select)
                w.WriteAttributeString("fetch", bag.Fetch.ToString().ToLowerInvariant());

            w.WriteStartElement("key", MappingNamespace);
            Attr(w, "column", key.Column);
            Attr(w, "foreign-key", key.ForeignKey);
            w.WriteEndElement();

            w.WriteStartElement("one-to-many", MappingNamespace);
            w.WriteAttributeString("class", TypeName(oneToMany.ClassType ?? MemberType(member).GetGenericArguments().Single()));
            w.WriteEndElement();
            w.WriteEndElement();
        }

        /// <summary>
        /// Properties and fields with mapping attributes, base classes first, each name once.
        /// </summary>
        private static List<MemberInfo> MappedMembers(Type type)
        {
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                chain.Insert(0, t);

            var result = new List<MemberInfo>();
            var names = new HashSet<string>();
            foreach (var t in chain)
            {
                var declared = t.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => (m is PropertyInfo || m is FieldInfo) && m.IsDefined(typeof(BaseAttribute), true))
                    .OrderBy(m => m.MetadataToken);
                foreach (var member in declared)
                {
                    if (names.Add(member.Name))
                        result.Add(member);
                }
            }
            return result;
        }

        private static Type MemberType(MemberInfo member)
        {
            return member is PropertyInfo p ? p.PropertyType : ((FieldInfo)member).FieldType;
        }

        private static string TypeName(Type type)
        {
            if (type.Assembly == typeof(object).Assembly)
                return type.FullName;
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }

        private static void Attr(XmlWriter w, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
                w.WriteAttributeString(name, value);
        }
    }

    public class MappingException : Exception
    {
        public MappingException(string message) : base(message)
        {
        }
    }
}
