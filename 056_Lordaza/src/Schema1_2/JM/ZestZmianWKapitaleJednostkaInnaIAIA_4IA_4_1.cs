using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Lordaza.Schema1_2.JM
{
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInnaIAIA_4IA_4_1 : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        private TPozycjaSprawozdania iA_4_1_AField;
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        private TPozycjaSprawozdania iA_4_1_BField;
        public ZestZmianWKapitaleJednostkaInnaIAIA_4IA_4_1()
        {
            this.iA_4_1_BField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_2Field = new List<TKwotyPozycjiSprawozdania>();
            this.iA_4_1_AField = new TPozycjaSprawozdania();
            this.pozycjaUszczegolawiajaca_1Field = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        public TPozycjaSprawozdania IA_4_1_A
        {
            get
            {
                return this.iA_4_1_AField;
            }
            set
            {
                this.iA_4_1_AField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        public TPozycjaSprawozdania IA_4_1_B
        {
            get
            {
                return this.iA_4_1_BField;
            }
            set
            {
                this.iA_4_1_BField = value;
            }
        }
    }
}
