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
    public class ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1 : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        private TPozycjaSprawozdania iA_3_1_AField;
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        private ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1IA_3_1_B iA_3_1_BField;
        private List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        public ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1()
        {
            this.pozycjaUszczegolawiajaca_3Field = new List<TKwotyPozycjiSprawozdania>();
            this.iA_3_1_BField = new ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1IA_3_1_B();
            this.pozycjaUszczegolawiajaca_2Field = new List<TKwotyPozycjiSprawozdania>();
            this.iA_3_1_AField = new TPozycjaSprawozdania();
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

        public TPozycjaSprawozdania IA_3_1_A
        {
            get
            {
                return this.iA_3_1_AField;
            }
            set
            {
                this.iA_3_1_AField = value;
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

        public ZestZmianWKapitaleJednostkaInnaIAIA_3IA_3_1IA_3_1_B IA_3_1_B
        {
            get
            {
                return this.iA_3_1_BField;
            }
            set
            {
                this.iA_3_1_BField = value;
            }
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
    }
}
