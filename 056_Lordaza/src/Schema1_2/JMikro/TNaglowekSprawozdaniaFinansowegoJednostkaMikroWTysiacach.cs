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
        "9/JednostkaMikroStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacach : TNaglowekSprawozdaniaFinansowego {
        private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachKodSprawozdania _kodSprawozdania;
        private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachWariantSprawozdania _wariantSprawozdania;

        private static XmlSerializer _serializerXml;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacach()
        {
            _kodSprawozdania=new TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachKodSprawozdania();
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachKodSprawozdania KodSprawozdania {
            get {
                return _kodSprawozdania;
            }
            set {
                _kodSprawozdania = value;
            }
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachWariantSprawozdania WariantSprawozdania {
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
                    _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacach));
                }

                return _serializerXml;
            }
        }
    }
}
