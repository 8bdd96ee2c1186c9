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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaMalaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania {
        private string _kodSystemowy;
        private string _wersjaSchemy;
        private string _value;

        private static XmlSerializer _serializerXml;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania()
        {
            _kodSystemowy="SFJMAT (1)";
            _wersjaSchemy="1-2";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return _kodSystemowy;
            }
            set {
                _kodSystemowy = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return _wersjaSchemy;
            }
            set {
                _wersjaSchemy = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }

        static XmlSerializer SerializerXml
        {
            get
            {
                if (_serializerXml == null)
                {
                    _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania));
                }

                return _serializerXml;
            }
        }
    }
}
