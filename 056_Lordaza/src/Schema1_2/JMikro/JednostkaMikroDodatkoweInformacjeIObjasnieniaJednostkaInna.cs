using System;
using System.Collections.Generic;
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
        "9/JednostkaMikroWZlotych")]
    public class JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaInna {
        private System.Collections.Generic.List<TInformacjaDodatkowa> _dodatkoweInformacjeIObjasnienia;
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;
        private static XmlSerializer _serializerXml;

        /// <remarks/>
        public JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaInna()
        {
            _informacjaDodatkowaDotyczacaPodatkuDochodowego=new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            _dodatkoweInformacjeIObjasnienia=new List<TInformacjaDodatkowa>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia {
            get {
                return _dodatkoweInformacjeIObjasnienia;
            }
            set {
                _dodatkoweInformacjeIObjasnienia = value;
            }
        }

        /// <remarks/>
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return _informacjaDodatkowaDotyczacaPodatkuDochodowego;
            }
            set {
                _informacjaDodatkowaDotyczacaPodatkuDochodowego = value;
            }
        }

        static XmlSerializer SerializerXml
        {
            get
            {
                if (_serializerXml == null)
                {
                    _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaInna));
                }

                return _serializerXml;
            }
        }
    }
}
