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
        "9/JednostkaMalaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacach : TNaglowekSprawozdaniaFinansowego {
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania _kodSprawozdania;
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachWariantSprawozdania _wariantSprawozdania;


        private static XmlSerializer _serializerXml;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacach()
        {
            _kodSprawozdania=new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania();
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania KodSprawozdania {
            get {
                return _kodSprawozdania;
            }
            set {
                _kodSprawozdania = value;
            }
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachWariantSprawozdania WariantSprawozdania {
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
                    _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacach));
                }

                return _serializerXml;
            }
        }
    }
}
