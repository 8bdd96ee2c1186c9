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
    public class BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_II : TKwotyPozycjiTys
    {
        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdaniaTys _pasywa_A_II_1;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

        public BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_II()
        {
            _pozycjaUszczegolawiajaca_2 = []; _pasywa_A_II_1 = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_1 = [];
        }

        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        { get => _pozycjaUszczegolawiajaca_1; set => _pozycjaUszczegolawiajaca_1 = value; }

        public TPozycjaSprawozdaniaTys Pasywa_A_II_1
        { get => _pasywa_A_II_1; set => _pasywa_A_II_1 = value; }

        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        { get => _pozycjaUszczegolawiajaca_2; set => _pozycjaUszczegolawiajaca_2 = value; }
    }
}
