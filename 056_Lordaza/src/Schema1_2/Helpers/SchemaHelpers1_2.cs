using System;
using System.IO;
using System.Xml.Serialization;
using Lordaza.Schema.Core;

namespace Lordaza.Schema1_2.Helpers
{
    /// <summary>
    /// Sprawozdanie w schemie 1_2 przechodzi do klas schemy 1_3 (te same elementy, przestrzenie nazw
    /// z 2025/01/01 zamiast 2018/07/09; typy wspólne DefinicjeTypySprawozdaniaFinansowe są w obu wersjach
    /// te same), a dokumenty generuje helper schemy 1_3.
    /// </summary>
    internal static class Konwersja1_3
    {
        public static object DoSchemy1_3(object jednostka, Type typ1_3)
        {
            var xml = new StringWriter();
            new XmlSerializer(jednostka.GetType()).Serialize(xml, jednostka);
            var xml1_3 = xml.ToString().Replace("/2018/07/09/Jednostka", "/2025/01/01/Jednostka");
            return new XmlSerializer(typ1_3).Deserialize(new StringReader(xml1_3));
        }
    }

    public class JednostkaInnaExt : Schema1_3.Helpers.JednostkaInnaExt, ISchemaHelper
    {
        public new void Init(object item)
        {
            base.Init(Konwersja1_3.DoSchemy1_3(item, typeof(Schema1_3.JI.JednostkaInna)));
        }
    }

    public class JednostkaInnaWTysExt : Schema1_3.Helpers.JednostkaInnaWTysExt, ISchemaHelper
    {
        public new void Init(object item)
        {
            base.Init(Konwersja1_3.DoSchemy1_3(item, typeof(Schema1_3.JIT.JednostkaInnaWTys)));
        }
    }

    public class JednostkaMalaExt : Schema1_3.Helpers.JednostkaMalaExt, ISchemaHelper
    {
        public new void Init(object item)
        {
            base.Init(Konwersja1_3.DoSchemy1_3(item, typeof(Schema1_3.JM.JednostkaMala)));
        }
    }

    public class JednostkaMikroExt : Schema1_3.Helpers.JednostkaMikroExt, ISchemaHelper
    {
        public new void Init(object item)
        {
            base.Init(Konwersja1_3.DoSchemy1_3(item, typeof(Schema1_3.JMikro.JednostkaMikro)));
        }
    }

    public class JednostkaOpZloteExt : Schema1_3.Helpers.JednostkaOpZloteExt, ISchemaHelper
    {
        public new void Init(object item)
        {
            base.Init(Konwersja1_3.DoSchemy1_3(item, typeof(Schema1_3.JOP.JednostkaOp)));
        }
    }
}
