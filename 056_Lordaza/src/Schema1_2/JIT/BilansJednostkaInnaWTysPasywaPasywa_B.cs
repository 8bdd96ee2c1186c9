namespace Lordaza.Schema1_2.JIT
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF" +
      "/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
  public partial class BilansJednostkaInnaWTysPasywaPasywa_B : TKwotyPozycjiTys
  {

    private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

    private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_I _pasywa_B_I;

    private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

    private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_II _pasywa_B_II;

    private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;

    private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_III _pasywa_B_III;

    private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;

    private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IV _pasywa_B_IV;

    private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;

    /// <remarks/>
    public BilansJednostkaInnaWTysPasywaPasywa_B()
    {
      this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
      this._pasywa_B_IV = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IV();
      this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
      this._pasywa_B_III = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_III();
      this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
      this._pasywa_B_II = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_II();
      this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
      this._pasywa_B_I = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_I();
      this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
    }

    /// <remarks/>
    [XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
    {
      get
      {
        return this._pozycjaUszczegolawiajaca_1;
      }
      set
      {
        this._pozycjaUszczegolawiajaca_1 = value;
      }
    }

    /// <remarks/>
    public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_I Pasywa_B_I
    {
      get
      {
        return this._pasywa_B_I;
      }
      set
      {
        this._pasywa_B_I = value;
      }
    }

    /// <remarks/>
    [XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
    {
      get
      {
        return this._pozycjaUszczegolawiajaca_2;
      }
      set
      {
        this._pozycjaUszczegolawiajaca_2 = value;
      }
    }

    /// <remarks/>
    public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_II Pasywa_B_II
    {
      get
      {
        return this._pasywa_B_II;
      }
      set
      {
        this._pasywa_B_II = value;
      }
    }

    /// <remarks/>
    [XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
    {
      get
      {
        return this._pozycjaUszczegolawiajaca_3;
      }
      set
      {
        this._pozycjaUszczegolawiajaca_3 = value;
      }
    }

    /// <remarks/>
    public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_III Pasywa_B_III
    {
      get
      {
        return this._pasywa_B_III;
      }
      set
      {
        this._pasywa_B_III = value;
      }
    }

    /// <remarks/>
    [XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
    {
      get
      {
        return this._pozycjaUszczegolawiajaca_4;
      }
      set
      {
        this._pozycjaUszczegolawiajaca_4 = value;
      }
    }

    /// <remarks/>
    public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IV Pasywa_B_IV
    {
      get
      {
        return this._pasywa_B_IV;
      }
      set
      {
        this._pasywa_B_IV = value;
      }
    }

    /// <remarks/>
    [XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
    {
      get
      {
        return this._pozycjaUszczegolawiajaca_5;
      }
      set
      {
        this._pozycjaUszczegolawiajaca_5 = value;
      }
    }
  }
}
