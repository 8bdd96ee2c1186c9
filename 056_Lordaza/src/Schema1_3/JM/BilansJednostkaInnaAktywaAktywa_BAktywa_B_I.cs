using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Lordaza.Schema1_3.JM
{
  [Serializable]
  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
  public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_I : TKwotyPozycji
  {
    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

    private TPozycjaSprawozdania _aktywa_B_I_1;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

    private TPozycjaSprawozdania _aktywa_B_I_2;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    private TPozycjaSprawozdania _aktywa_B_I_3;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

    private TPozycjaSprawozdania _aktywa_B_I_4;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;

    private TPozycjaSprawozdania _aktywa_B_I_5;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_I()
    {
      _pozycjaUszczegolawiajaca_6 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_I_5 = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_5 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_I_4 = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_I_3 = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_I_2 = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_I_1 = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdania>();
    }

    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
    {
      get
      {
        return _pozycjaUszczegolawiajaca_1;
      }
      set
      {
        _pozycjaUszczegolawiajaca_1 = value;
      }
    }

    public TPozycjaSprawozdania Aktywa_B_I_1
    {
      get
      {
        return _aktywa_B_I_1;
      }
      set
      {
        _aktywa_B_I_1 = value;
      }
    }

    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
    {
      get
      {
        return _pozycjaUszczegolawiajaca_2;
      }
      set
      {
        _pozycjaUszczegolawiajaca_2 = value;
      }
    }

    public TPozycjaSprawozdania Aktywa_B_I_2
    {
      get
      {
        return _aktywa_B_I_2;
      }
      set
      {
        _aktywa_B_I_2 = value;
      }
    }

    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
    {
      get
      {
        return _pozycjaUszczegolawiajaca_3;
      }
      set
      {
        _pozycjaUszczegolawiajaca_3 = value;
      }
    }

    public TPozycjaSprawozdania Aktywa_B_I_3
    {
      get
      {
        return _aktywa_B_I_3;
      }
      set
      {
        _aktywa_B_I_3 = value;
      }
    }

    [XmlElement("PozycjaUszczegolawiajaca_4")]
    public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
    {
      get
      {
        return _pozycjaUszczegolawiajaca_4;
      }
      set
      {
        _pozycjaUszczegolawiajaca_4 = value;
      }
    }

    public TPozycjaSprawozdania Aktywa_B_I_4
    {
      get
      {
        return _aktywa_B_I_4;
      }
      set
      {
        _aktywa_B_I_4 = value;
      }
    }

    [XmlElement("PozycjaUszczegolawiajaca_5")]
    public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
    {
      get
      {
        return _pozycjaUszczegolawiajaca_5;
      }
      set
      {
        _pozycjaUszczegolawiajaca_5 = value;
      }
    }

    public TPozycjaSprawozdania Aktywa_B_I_5
    {
      get
      {
        return _aktywa_B_I_5;
      }
      set
      {
        _aktywa_B_I_5 = value;
      }
    }

    [XmlElement("PozycjaUszczegolawiajaca_6")]
    public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
    {
      get
      {
        return _pozycjaUszczegolawiajaca_6;
      }
      set
      {
        _pozycjaUszczegolawiajaca_6 = value;
      }
    }
  }
}
