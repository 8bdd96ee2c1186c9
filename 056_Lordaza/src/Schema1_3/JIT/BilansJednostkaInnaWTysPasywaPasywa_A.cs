using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
#pragma warning disable

namespace Lordaza.Schema1_3.JIT
{
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaWTysPasywaPasywa_A : TKwotyPozycjiTys
    {
        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdaniaTys _pasywa_A_I;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

        private BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_II _pasywa_A_II;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;

        private BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_III _pasywa_A_III;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;

        private BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_IV _pasywa_A_IV;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;

        private TPozycjaSprawozdaniaTys _pasywa_A_V;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_6;

        private TPozycjaSprawozdaniaTys _pasywa_A_VI;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_7;

        private TPozycjaSprawozdaniaTys _pasywa_A_VII;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_8;

        public BilansJednostkaInnaWTysPasywaPasywa_A()
        {
            _pozycjaUszczegolawiajaca_8 = []; _pasywa_A_VII = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_7 = []; _pasywa_A_VI = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_6 = []; _pasywa_A_V = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_5 = []; _pasywa_A_IV = new BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_IV();
            _pozycjaUszczegolawiajaca_4 = []; _pasywa_A_III = new BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_III();
            _pozycjaUszczegolawiajaca_3 = []; _pasywa_A_II = new BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_II();
            _pozycjaUszczegolawiajaca_2 = []; _pasywa_A_I = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_1 = [];
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        { get => _pozycjaUszczegolawiajaca_1; set => _pozycjaUszczegolawiajaca_1 = value; }

        public TPozycjaSprawozdaniaTys Pasywa_A_I
        { get => _pasywa_A_I; set => _pasywa_A_I = value; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        { get => _pozycjaUszczegolawiajaca_2; set => _pozycjaUszczegolawiajaca_2 = value; }

        public BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_II Pasywa_A_II
        { get => _pasywa_A_II; set => _pasywa_A_II = value; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
        { get => _pozycjaUszczegolawiajaca_3; set => _pozycjaUszczegolawiajaca_3 = value; }

        public BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_III Pasywa_A_III
        { get => _pasywa_A_III; set => _pasywa_A_III = value; }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
        { get => _pozycjaUszczegolawiajaca_4; set => _pozycjaUszczegolawiajaca_4 = value; }

        public BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_IV Pasywa_A_IV
        { get => _pasywa_A_IV; set => _pasywa_A_IV = value; }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
        { get => _pozycjaUszczegolawiajaca_5; set => _pozycjaUszczegolawiajaca_5 = value; }

        public TPozycjaSprawozdaniaTys Pasywa_A_V
        { get => _pasywa_A_V; set => _pasywa_A_V = value; }

        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_6
        { get => _pozycjaUszczegolawiajaca_6; set => _pozycjaUszczegolawiajaca_6 = value; }

        public TPozycjaSprawozdaniaTys Pasywa_A_VI
        { get => _pasywa_A_VI; set => _pasywa_A_VI = value; }

        [XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_7
        { get => _pozycjaUszczegolawiajaca_7; set => _pozycjaUszczegolawiajaca_7 = value; }

        public TPozycjaSprawozdaniaTys Pasywa_A_VII
        { get => _pasywa_A_VII; set => _pasywa_A_VII = value; }

        [XmlElement("PozycjaUszczegolawiajaca_8")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_8
        { get => _pozycjaUszczegolawiajaca_8; set => _pozycjaUszczegolawiajaca_8 = value; }
    }
}
