using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace Lordaza.Schema1_2.JMikro
{
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaMikroWZlotych")]
    public class JednostkaMikroInformacjeOgolneJednostkaMikro {
        
        private JednostkaMikroInformacjeOgolneJednostkaMikroP_1 _p_1;
        private TZakresDatOpcjonalnych _p_2;
        private TZakresDatSF _p_3;
        private string _p_4;
        private JednostkaMikroInformacjeOgolneJednostkaMikroP_5 _p_5;
        private JednostkaMikroInformacjeOgolneJednostkaMikroP_6 _p_6;
        private System.Collections.Generic.List<TPozycjaUzytkownika> _p_7;

        private static XmlSerializer _serializerXml;

        public JednostkaMikroInformacjeOgolneJednostkaMikro()
        {
            _p_7=new List<TPozycjaUzytkownika>();
            _p_6=new JednostkaMikroInformacjeOgolneJednostkaMikroP_6();
            _p_5=new JednostkaMikroInformacjeOgolneJednostkaMikroP_5();
            _p_3=new TZakresDatSF();
            _p_2=new TZakresDatOpcjonalnych();
            _p_1=new JednostkaMikroInformacjeOgolneJednostkaMikroP_1();
        }

        /// <remarks/>
        public JednostkaMikroInformacjeOgolneJednostkaMikroP_1 P_1 {
            get {
                return _p_1;
            }
            set {
                _p_1 = value;
            }
        }
        
        /// <remarks/>
        public TZakresDatOpcjonalnych P_2 {
            get {
                return _p_2;
            }
            set {
                _p_2 = value;
            }
        }
        
        /// <remarks/>
        public TZakresDatSF P_3 {
            get {
                return _p_3;
            }
            set {
                _p_3 = value;
            }
        }
        
        /// <remarks/>
        public string P_4 {
            get {
                return _p_4;
            }
            set {
                _p_4 = value;
            }
        }
        
        /// <remarks/>
        public JednostkaMikroInformacjeOgolneJednostkaMikroP_5 P_5 {
            get {
                return _p_5;
            }
            set {
                _p_5 = value;
            }
        }
        
        /// <remarks/>
        public JednostkaMikroInformacjeOgolneJednostkaMikroP_6 P_6 {
            get {
                return _p_6;
            }
            set {
                _p_6 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_7 {
            get {
                return _p_7;
            }
            set {
                _p_7 = value;
            }
        }

        static XmlSerializer SerializerXml
        {
            get
            {
                if (_serializerXml == null)
                {
                    _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(JednostkaMikroInformacjeOgolneJednostkaMikro));
                }

                return _serializerXml;
            }
        }
    }
}
