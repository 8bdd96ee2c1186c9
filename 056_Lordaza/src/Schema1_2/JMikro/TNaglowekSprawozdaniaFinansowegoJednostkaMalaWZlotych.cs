using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Lordaza.Schema1_2.JMikro
{
#pragma warning disable 1591

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/JednostkaMalaStruktury")]
        public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych : TNaglowekSprawozdaniaFinansowego {
            private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania _kodSprawozdania;
            private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychWariantSprawozdania _wariantSprawozdania;


            private static XmlSerializer _serializerXml;

            public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych()
            {
                _kodSprawozdania=new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania();
            }

            /// <remarks/>
            public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania KodSprawozdania {
                get {
                    return _kodSprawozdania;
                }
                set {
                    _kodSprawozdania = value;
                }
            }

            /// <remarks/>
            public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychWariantSprawozdania WariantSprawozdania {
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
                        _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych));
                    }

                    return _serializerXml;
                }
            }
        }
}
