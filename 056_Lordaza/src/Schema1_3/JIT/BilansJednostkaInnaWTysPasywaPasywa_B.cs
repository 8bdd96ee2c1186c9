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
    public class BilansJednostkaInnaWTysPasywaPasywa_B : TKwotyPozycjiTys
    {
        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

        private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_I _pasywa_B_I;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

        private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_II _pasywa_B_II;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;

        private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_III _pasywa_B_III;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;

        private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IV _pasywa_B_IV;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;

        public BilansJednostkaInnaWTysPasywaPasywa_B()
        {
            _pozycjaUszczegolawiajaca_5 = []; _pasywa_B_IV = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IV();
            _pozycjaUszczegolawiajaca_4 = []; _pasywa_B_III = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_III();
            _pozycjaUszczegolawiajaca_3 = []; _pasywa_B_II = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_II();
            _pozycjaUszczegolawiajaca_2 = []; _pasywa_B_I = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_I();
            _pozycjaUszczegolawiajaca_1 = [];
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        { get => _pozycjaUszczegolawiajaca_1; set => _pozycjaUszczegolawiajaca_1 = value; }

        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_I Pasywa_B_I
        { get => _pasywa_B_I; set => _pasywa_B_I = value; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        { get => _pozycjaUszczegolawiajaca_2; set => _pozycjaUszczegolawiajaca_2 = value; }

        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_II Pasywa_B_II
        { get => _pasywa_B_II; set => _pasywa_B_II = value; }

        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
        { get => _pozycjaUszczegolawiajaca_3; set => _pozycjaUszczegolawiajaca_3 = value; }

        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_III Pasywa_B_III
        { get => _pasywa_B_III; set => _pasywa_B_III = value; }

        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
        { get => _pozycjaUszczegolawiajaca_4; set => _pozycjaUszczegolawiajaca_4 = value; }

        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IV Pasywa_B_IV
        { get => _pasywa_B_IV; set => _pasywa_B_IV = value; }

        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
        { get => _pozycjaUszczegolawiajaca_5; set => _pozycjaUszczegolawiajaca_5 = value; }
    }
}
