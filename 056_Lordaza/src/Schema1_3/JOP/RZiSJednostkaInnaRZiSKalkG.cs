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
    public class RZiSJednostkaInnaRZiSKalkG : TKwotyPozycji
    {
        public RZiSJednostkaInnaRZiSKalkG()
        {
            _pozycjaUszczegolawiajaca_5 = new List<TKwotyPozycjiSprawozdania>();
            _g_IV = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
            _g_III = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            _g_II = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            _g_I = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdania>();
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get => _pozycjaUszczegolawiajaca_1;
            set => _pozycjaUszczegolawiajaca_1 = value;
        }

        public TPozycjaSprawozdania G_I
        {
            get => _g_I;
            set => _g_I = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get => _pozycjaUszczegolawiajaca_2;
            set => _pozycjaUszczegolawiajaca_2 = value;
        }

        public TPozycjaSprawozdania G_II
        {
            get => _g_II;
            set => _g_II = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get => _pozycjaUszczegolawiajaca_3;
            set => _pozycjaUszczegolawiajaca_3 = value;
        }

        public TPozycjaSprawozdania G_III
        {
            get => _g_III;
            set => _g_III = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get => _pozycjaUszczegolawiajaca_4;
            set => _pozycjaUszczegolawiajaca_4 = value;
        }

        public TPozycjaSprawozdania G_IV
        {
            get => _g_IV;
            set => _g_IV = value;
        }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get => _pozycjaUszczegolawiajaca_5;
            set => _pozycjaUszczegolawiajaca_5 = value;
        }

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private TPozycjaSprawozdania _g_I;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private TPozycjaSprawozdania _g_II;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        private TPozycjaSprawozdania _g_III;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        private TPozycjaSprawozdania _g_IV;
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
    }
}
