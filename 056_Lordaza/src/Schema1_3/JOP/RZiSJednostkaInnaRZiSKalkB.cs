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
    public class RZiSJednostkaInnaRZiSKalkB : TKwotyPozycji
    {
        public RZiSJednostkaInnaRZiSKalkB()
        {
            _pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
            _b_II = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            _b_I = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            _b_J = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get => _pozycjaUszczegolawiajaca_1;
            set => _pozycjaUszczegolawiajaca_1 = value;
        }

        public TPozycjaSprawozdania B_J
        {
            get => _b_J;
            set => _b_J = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get => _pozycjaUszczegolawiajaca_2;
            set => _pozycjaUszczegolawiajaca_2 = value;
        }

        public TPozycjaSprawozdania B_I
        {
            get => _b_I;
            set => _b_I = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get => _pozycjaUszczegolawiajaca_3;
            set => _pozycjaUszczegolawiajaca_3 = value;
        }

        public TPozycjaSprawozdania B_II
        {
            get => _b_II;
            set => _b_II = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get => _pozycjaUszczegolawiajaca_4;
            set => _pozycjaUszczegolawiajaca_4 = value;
        }

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private TPozycjaSprawozdania _b_J;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private TPozycjaSprawozdania _b_I;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        private TPozycjaSprawozdania _b_II;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
    }
}
