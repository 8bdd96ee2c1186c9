using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JOP
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaRZiSKalk
    {
        public RZiSJednostkaInnaRZiSKalk()
        {
            _pozycjaUszczegolawiajaca_16 = new List<TKwotyPozycjiSprawozdania>();
            _o = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_15 = new List<TKwotyPozycjiSprawozdania>();
            _n = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_14 = new List<TKwotyPozycjiSprawozdania>();
            _m = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_13 = new List<TKwotyPozycjiSprawozdania>();
            _l = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_12 = new List<TKwotyPozycjiSprawozdania>();
            _k = new RZiSJednostkaInnaRZiSKalkK();
            _pozycjaUszczegolawiajaca_11 = new List<TKwotyPozycjiSprawozdania>();
            _j = new RZiSJednostkaInnaRZiSKalkJ();
            _pozycjaUszczegolawiajaca_10 = new List<TKwotyPozycjiSprawozdania>();
            _i = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_9 = new List<TKwotyPozycjiSprawozdania>();
            _h = new RZiSJednostkaInnaRZiSKalkH();
            _pozycjaUszczegolawiajaca_8 = new List<TKwotyPozycjiSprawozdania>();
            _g = new RZiSJednostkaInnaRZiSKalkG();
            _pozycjaUszczegolawiajaca_7 = new List<TKwotyPozycjiSprawozdania>();
            _f = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_6 = new List<TKwotyPozycjiSprawozdania>();
            _e = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_5 = new List<TKwotyPozycjiSprawozdania>();
            _d = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
            _c = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            _b = new RZiSJednostkaInnaRZiSKalkB();
            _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            _a = new RZiSJednostkaInnaRZiSKalkA();
            _pozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get => _pozycjaUszczegolawiajaca_1;
            set => _pozycjaUszczegolawiajaca_1 = value;
        }

        public RZiSJednostkaInnaRZiSKalkA A
        {
            get => _a;
            set => _a = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get => _pozycjaUszczegolawiajaca_2;
            set => _pozycjaUszczegolawiajaca_2 = value;
        }

        public RZiSJednostkaInnaRZiSKalkB B
        {
            get => _b;
            set => _b = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get => _pozycjaUszczegolawiajaca_3;
            set => _pozycjaUszczegolawiajaca_3 = value;
        }

        public TPozycjaSprawozdania C
        {
            get => _c;
            set => _c = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get => _pozycjaUszczegolawiajaca_4;
            set => _pozycjaUszczegolawiajaca_4 = value;
        }

        public TPozycjaSprawozdania D
        {
            get => _d;
            set => _d = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get => _pozycjaUszczegolawiajaca_5;
            set => _pozycjaUszczegolawiajaca_5 = value;
        }

        public TPozycjaSprawozdania E
        {
            get => _e;
            set => _e = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
        {
            get => _pozycjaUszczegolawiajaca_6;
            set => _pozycjaUszczegolawiajaca_6 = value;
        }

        public TPozycjaSprawozdania F
        {
            get => _f;
            set => _f = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7
        {
            get => _pozycjaUszczegolawiajaca_7;
            set => _pozycjaUszczegolawiajaca_7 = value;
        }

        public RZiSJednostkaInnaRZiSKalkG G
        {
            get => _g;
            set => _g = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_8")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8
        {
            get => _pozycjaUszczegolawiajaca_8;
            set => _pozycjaUszczegolawiajaca_8 = value;
        }

        public RZiSJednostkaInnaRZiSKalkH H
        {
            get => _h;
            set => _h = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_9")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_9
        {
            get => _pozycjaUszczegolawiajaca_9;
            set => _pozycjaUszczegolawiajaca_9 = value;
        }

        public TPozycjaSprawozdania I
        {
            get => _i;
            set => _i = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_10")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_10
        {
            get => _pozycjaUszczegolawiajaca_10;
            set => _pozycjaUszczegolawiajaca_10 = value;
        }

        public RZiSJednostkaInnaRZiSKalkJ J
        {
            get => _j;
            set => _j = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_11")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_11
        {
            get => _pozycjaUszczegolawiajaca_11;
            set => _pozycjaUszczegolawiajaca_11 = value;
        }

        public RZiSJednostkaInnaRZiSKalkK K
        {
            get => _k;
            set => _k = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_12")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_12
        {
            get => _pozycjaUszczegolawiajaca_12;
            set => _pozycjaUszczegolawiajaca_12 = value;
        }

        public TPozycjaSprawozdania L
        {
            get => _l;
            set => _l = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_13")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_13
        {
            get => _pozycjaUszczegolawiajaca_13;
            set => _pozycjaUszczegolawiajaca_13 = value;
        }

        public TPozycjaSprawozdania M
        {
            get => _m;
            set => _m = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_14")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_14
        {
            get => _pozycjaUszczegolawiajaca_14;
            set => _pozycjaUszczegolawiajaca_14 = value;
        }

        public TPozycjaSprawozdania N
        {
            get => _n;
            set => _n = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_15")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_15
        {
            get => _pozycjaUszczegolawiajaca_15;
            set => _pozycjaUszczegolawiajaca_15 = value;
        }

        public TPozycjaSprawozdania O
        {
            get => _o;
            set => _o = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_16")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_16
        {
            get => _pozycjaUszczegolawiajaca_16;
            set => _pozycjaUszczegolawiajaca_16 = value;
        }

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private RZiSJednostkaInnaRZiSKalkA _a;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private RZiSJednostkaInnaRZiSKalkB _b;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        private TPozycjaSprawozdania _c;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        private TPozycjaSprawozdania _d;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        private TPozycjaSprawozdania _e;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;
        private TPozycjaSprawozdania _f;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_7;
        private RZiSJednostkaInnaRZiSKalkG _g;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_8;
        private RZiSJednostkaInnaRZiSKalkH _h;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_9;
        private TPozycjaSprawozdania _i;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_10;
        private RZiSJednostkaInnaRZiSKalkJ _j;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_11;
        private RZiSJednostkaInnaRZiSKalkK _k;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_12;
        private TPozycjaSprawozdania _l;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_13;
        private TPozycjaSprawozdania _m;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_14;
        private TPozycjaSprawozdania _n;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_15;
        private TPozycjaSprawozdania _o;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_16;
    }
}
