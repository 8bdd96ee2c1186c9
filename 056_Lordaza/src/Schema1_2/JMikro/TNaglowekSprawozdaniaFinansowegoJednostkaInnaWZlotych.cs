using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Lordaza.Schema1_2.JMikro
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych : TNaglowekSprawozdaniaFinansowego {
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania _kodSprawozdania;
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania _wariantSprawozdania;

        private static XmlSerializer _serializerXml;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych()
        {
            _kodSprawozdania=new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania();
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania KodSprawozdania {
            get {
                return _kodSprawozdania;
            }
            set {
                _kodSprawozdania = value;
            }
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania WariantSprawozdania {
            get {
                return _wariantSprawozdania;
            }
            set {
                _wariantSprawozdania = value;
            }
        }
        static XmlSerializer SerializerXml
        {
            get
            {
                if (_serializerXml == null)
                {
                    _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych));
                }

                return _serializerXml;
            }
        }
    }
}
