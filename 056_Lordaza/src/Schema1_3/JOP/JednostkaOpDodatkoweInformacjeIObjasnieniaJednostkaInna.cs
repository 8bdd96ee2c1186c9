namespace Lordaza.Schema1_3.JOP
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaOrganizacjiPozarzadowejWZlotych")]
    public class JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna
    {
        private System.Collections.Generic.List<TInformacjaDodatkowa> _dodatkoweInformacjeIObjasnienia;

        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;

        public JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna()
        {
            this._informacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            this._dodatkoweInformacjeIObjasnienia = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        }

        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia
        {
            get
            {
                return this._dodatkoweInformacjeIObjasnienia;
            }
            set
            {
                this._dodatkoweInformacjeIObjasnienia = value;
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
