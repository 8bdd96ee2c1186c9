namespace Lordaza.Schema1_3.JOP
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaOrganizacjiPozarzadowejWZlotych")]
    public class JednostkaOpInformacjaDodatkowaJednostkaOp
    {
        private System.Collections.Generic.List<TInformacjaDodatkowa> _informacjaDodatkowa;

        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;

        public JednostkaOpInformacjaDodatkowaJednostkaOp()
        {
            this._informacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            this._informacjaDodatkowa = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        }

        [System.Xml.Serialization.XmlElementAttribute("InformacjaDodatkowa")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> InformacjaDodatkowa
        {
            get
            {
                return this._informacjaDodatkowa;
            }
            set
            {
                this._informacjaDodatkowa = value;
            }
        }

        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego
        {
            get
            {
                return this._informacjaDodatkowaDotyczacaPodatkuDochodowego;
            }
            set
            {
                this._informacjaDodatkowaDotyczacaPodatkuDochodowego = value;
            }
        }
    }
}
