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
    public class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
        
        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 _p_1;
        private TZakresDatOpcjonalnych _p_2;
        private TZakresDatSF _p_3;
        private bool _p_4;
        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 _p_5;
        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 _p_6;
        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 _p_7;
        private System.Collections.Generic.List<TPozycjaUzytkownika> _p_8;
        private string _p_9;

        private static XmlSerializer _serializerXml;

        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna()
        {
            _p_8=new List<TPozycjaUzytkownika>();
            _p_7=new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7();
            _p_6=new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6();
            _p_5=new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5();
            _p_3=new TZakresDatSF();
            _p_2=new TZakresDatOpcjonalnych();
            _p_1=new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1();
        }

        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 {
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
        public bool P_4 {
            get {
                return _p_4;
            }
            set {
                _p_4 = value;
            }
        }
        
        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5 {
            get {
                return _p_5;
            }
            set {
                _p_5 = value;
            }
        }
        
        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6 {
            get {
                return _p_6;
            }
            set {
                _p_6 = value;
            }
        }
        
        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7 {
            get {
                return _p_7;
            }
            set {
                _p_7 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_8 {
            get {
                return _p_8;
            }
            set {
                _p_8 = value;
            }
        }
        
        /// <remarks/>
        public string P_9 {
            get {
                return _p_9;
            }
            set {
                _p_9 = value;
            }
        }
        static XmlSerializer SerializerXml
        {
            get
            {
                if (_serializerXml == null)
                {
                    _serializerXml = new XmlSerializerFactory().CreateSerializer(typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna));
                }

                return _serializerXml;
            }
        }
    }
}
