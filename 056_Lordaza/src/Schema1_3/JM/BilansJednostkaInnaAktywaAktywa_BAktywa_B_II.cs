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
  public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_II : TKwotyPozycji
  {
    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

    private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1 _aktywa_B_II_1;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

    private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 _aktywa_B_II_2;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 _aktywa_B_II_3;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_II()
    {
      _pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_3 = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3();
      _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_2 = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2();
      _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_1 = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1();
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

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1 Aktywa_B_II_1
    {
      get
      {
        return _aktywa_B_II_1;
      }
      set
      {
        _aktywa_B_II_1 = value;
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

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 Aktywa_B_II_2
    {
      get
      {
        return _aktywa_B_II_2;
      }
      set
      {
        _aktywa_B_II_2 = value;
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

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 Aktywa_B_II_3
    {
      get
      {
        return _aktywa_B_II_3;
      }
      set
      {
        _aktywa_B_II_3 = value;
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
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
  public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1 : TKwotyPozycji
  {
    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

    private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A _aktywa_B_II_1_A;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

    private TPozycjaSprawozdania _aktywa_B_II_1_B;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1()
    {
      _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_1_B = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_1_A = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A();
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

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A Aktywa_B_II_1_A
    {
      get
      {
        return _aktywa_B_II_1_A;
      }
      set
      {
        _aktywa_B_II_1_A = value;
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

    public TPozycjaSprawozdania Aktywa_B_II_1_B
    {
      get
      {
        return _aktywa_B_II_1_B;
      }
      set
      {
        _aktywa_B_II_1_B = value;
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
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
  public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A : TKwotyPozycji
  {
    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

    private TPozycjaSprawozdania _aktywa_B_II_1_A_1;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

    private TPozycjaSprawozdania _aktywa_B_II_1_A_2;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A()
    {
      _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_1_A_2 = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_1_A_1 = new TPozycjaSprawozdania();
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

    public TPozycjaSprawozdania Aktywa_B_II_1_A_1
    {
      get
      {
        return _aktywa_B_II_1_A_1;
      }
      set
      {
        _aktywa_B_II_1_A_1 = value;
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

    public TPozycjaSprawozdania Aktywa_B_II_1_A_2
    {
      get
      {
        return _aktywa_B_II_1_A_2;
      }
      set
      {
        _aktywa_B_II_1_A_2 = value;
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
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
  public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 : TKwotyPozycji
  {
    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

    private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A _aktywa_B_II_2_A;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

    private TPozycjaSprawozdania _aktywa_B_II_2_B;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2()
    {
      _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_2_B = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_2_A = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A();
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

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A Aktywa_B_II_2_A
    {
      get
      {
        return _aktywa_B_II_2_A;
      }
      set
      {
        _aktywa_B_II_2_A = value;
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

    public TPozycjaSprawozdania Aktywa_B_II_2_B
    {
      get
      {
        return _aktywa_B_II_2_B;
      }
      set
      {
        _aktywa_B_II_2_B = value;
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
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
  public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A : TKwotyPozycji
  {
    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

    private TPozycjaSprawozdania _aktywa_B_II_2_A_1;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

    private TPozycjaSprawozdania _aktywa_B_II_2_A_2;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A()
    {
      _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_2_A_2 = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_2_A_1 = new TPozycjaSprawozdania();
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

    public TPozycjaSprawozdania Aktywa_B_II_2_A_1
    {
      get
      {
        return _aktywa_B_II_2_A_1;
      }
      set
      {
        _aktywa_B_II_2_A_1 = value;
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

    public TPozycjaSprawozdania Aktywa_B_II_2_A_2
    {
      get
      {
        return _aktywa_B_II_2_A_2;
      }
      set
      {
        _aktywa_B_II_2_A_2 = value;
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
  }

  [Serializable]
  [GeneratedCode("System.Xml", "4.8.9032.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
  public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 : TKwotyPozycji
  {
    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

    private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A _aktywa_B_II_3_A;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

    private TPozycjaSprawozdania _aktywa_B_II_3_B;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    private TPozycjaSprawozdania _aktywa_B_II_3_C;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

    private TPozycjaSprawozdania _aktywa_B_II_3_D;

    private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3()
    {
      _pozycjaUszczegolawiajaca_5 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_3_D = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_3_C = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_3_B = new TPozycjaSprawozdania();
      _pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
      _aktywa_B_II_3_A = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A();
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

    public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A Aktywa_B_II_3_A
    {
      get
      {
        return _aktywa_B_II_3_A;
      }
      set
      {
        _aktywa_B_II_3_A = value;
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

    public TPozycjaSprawozdania Aktywa_B_II_3_B
    {
      get
      {
        return _aktywa_B_II_3_B;
      }
      set
      {
        _aktywa_B_II_3_B = value;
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

    public TPozycjaSprawozdania Aktywa_B_II_3_C
    {
      get
      {
        return _aktywa_B_II_3_C;
      }
      set
      {
        _aktywa_B_II_3_C = value;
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

    public TPozycjaSprawozdania Aktywa_B_II_3_D
    {
      get
      {
        return _aktywa_B_II_3_D;
      }
      set
      {
        _aktywa_B_II_3_D = value;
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
  }
}
