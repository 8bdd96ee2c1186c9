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
  public partial class BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_III : TKwotyPozycjiTys
  {

    private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

    private TPozycjaSprawozdaniaTys _pasywa_A_III_1;

    private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

    /// <remarks/>
    public BilansJednostkaInnaWTysPasywaPasywa_APasywa_A_III()
    {
      this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
      this._pasywa_A_III_1 = new TPozycjaSprawozdaniaTys();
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
    public TPozycjaSprawozdaniaTys Pasywa_A_III_1
    {
      get
      {
        return this._pasywa_A_III_1;
      }
      set
      {
        this._pasywa_A_III_1 = value;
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
  }
}
