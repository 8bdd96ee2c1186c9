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
    public class RZiSJednostkaInnaRZiSKalkH : TKwotyPozycji
    {
        public RZiSJednostkaInnaRZiSKalkH()
        {
            _pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
            _h_III = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            _h_II = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            _h_I = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get => _pozycjaUszczegolawiajaca_1;
            set => _pozycjaUszczegolawiajaca_1 = value;
        }

        public TPozycjaSprawozdania H_I
        {
            get => _h_I;
            set => _h_I = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get => _pozycjaUszczegolawiajaca_2;
            set => _pozycjaUszczegolawiajaca_2 = value;
        }

        public TPozycjaSprawozdania H_II
        {
            get => _h_II;
            set => _h_II = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get => _pozycjaUszczegolawiajaca_3;
            set => _pozycjaUszczegolawiajaca_3 = value;
        }

        public TPozycjaSprawozdania H_III
        {
            get => _h_III;
            set => _h_III = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get => _pozycjaUszczegolawiajaca_4;
            set => _pozycjaUszczegolawiajaca_4 = value;
        }

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private TPozycjaSprawozdania _h_I;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private TPozycjaSprawozdania _h_II;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        private TPozycjaSprawozdania _h_III;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
    }
}
