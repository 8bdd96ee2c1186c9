namespace labs {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaKurierskaType : przesylkaRejestrowanaType {
        
        private pobranieType pobranieField;
        
        private odbiorPrzesylkiOdNadawcyType odbiorPrzesylkiOdNadawcyField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private object[] itemsField;
        
        private potwierdzenieOdbioruKurierskaType potwierdzenieOdbioruField;
        
        private ubezpieczenieType ubezpieczenieField;
        
        private object[] zwrotDokumentowField;
        
        private int idDokumentyZwrotneAdresyField;

        private bool idDokumentyZwrotneAdresyFieldSpecified;

        private doreczenieUslugaKurierskaType doreczenieField;
        
        private EPOType epoField;
        
        private adresType adresDlaZwrotuField;

        private zasadySpecjalneEnum zasadySpecjalneField;

        private bool zasadySpecjalneFieldSpecified;

        private int masaField;

        private bool masaFieldSpecified;

        private int wartoscField;

        private bool wartoscFieldSpecified;

        private bool ponadgabarytField;

        private bool ponadgabarytFieldSpecified;

        private int odlegloscField;

        private bool odlegloscFieldSpecified;

        private string zawartoscField;

        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;

        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;

        private bool ostroznieField;

        private bool ostroznieFieldSpecified;

        private uiszczaOplateType uiszczaOplateField;

        private bool uiszczaOplateFieldSpecified;

        private terminKurierskaType terminField;

        private bool terminFieldSpecified;

        private opakowanieKurierskaType opakowanieField;

        private bool opakowanieFieldSpecified;

        private string numerPrzesylkiKlientaField;
        
        private string numerTransakcjiOdbioruField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public pobranieType pobranie {
            get {
                return this.pobranieField;
            }
            set {
                this.pobranieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public odbiorPrzesylkiOdNadawcyType odbiorPrzesylkiOdNadawcy {
            get {
                return this.odbiorPrzesylkiOdNadawcyField;
            }
            set {
                this.odbiorPrzesylkiOdNadawcyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia {
            get {
                return this.potwierdzenieDoreczeniaField;
            }
            set {
                this.potwierdzenieDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("subPrzesylka", typeof(subUslugaKurierskaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("urzadWydaniaEPrzesylki", typeof(urzadWydaniaEPrzesylkiType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public potwierdzenieOdbioruKurierskaType potwierdzenieOdbioru {
            get {
                return this.potwierdzenieOdbioruField;
            }
            set {
                this.potwierdzenieOdbioruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public ubezpieczenieType ubezpieczenie {
            get {
                return this.ubezpieczenieField;
            }
            set {
                this.ubezpieczenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("rodzajList", typeof(rodzajListType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("rodzajPaczka", typeof(terminZwrotDokumentowPaczkowaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("rodzajPocztex", typeof(terminZwrotDokumentowKurierskaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public object[] zwrotDokumentow {
            get {
                return this.zwrotDokumentowField;
            }
            set {
                this.zwrotDokumentowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public int idDokumentyZwrotneAdresy {
            get {
                return this.idDokumentyZwrotneAdresyField;
            }
            set {
                this.idDokumentyZwrotneAdresyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idDokumentyZwrotneAdresySpecified {
            get {
                return this.idDokumentyZwrotneAdresyFieldSpecified;
            }
            set {
                this.idDokumentyZwrotneAdresyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public doreczenieUslugaKurierskaType doreczenie {
            get {
                return this.doreczenieField;
            }
            set {
                this.doreczenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public EPOType epo {
            get {
                return this.epoField;
            }
            set {
                this.epoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public adresType adresDlaZwrotu {
            get {
                return this.adresDlaZwrotuField;
            }
            set {
                this.adresDlaZwrotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public zasadySpecjalneEnum zasadySpecjalne {
            get {
                return this.zasadySpecjalneField;
            }
            set {
                this.zasadySpecjalneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zasadySpecjalneSpecified {
            get {
                return this.zasadySpecjalneFieldSpecified;
            }
            set {
                this.zasadySpecjalneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa {
            get {
                return this.masaField;
            }
            set {
                this.masaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get {
                return this.masaFieldSpecified;
            }
            set {
                this.masaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscSpecified {
            get {
                return this.wartoscFieldSpecified;
            }
            set {
                this.wartoscFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ponadgabaryt {
            get {
                return this.ponadgabarytField;
            }
            set {
                this.ponadgabarytField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ponadgabarytSpecified {
            get {
                return this.ponadgabarytFieldSpecified;
            }
            set {
                this.ponadgabarytFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int odleglosc {
            get {
                return this.odlegloscField;
            }
            set {
                this.odlegloscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool odlegloscSpecified {
            get {
                return this.odlegloscFieldSpecified;
            }
            set {
                this.odlegloscFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zawartosc {
            get {
                return this.zawartoscField;
            }
            set {
                this.zawartoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ostroznie {
            get {
                return this.ostroznieField;
            }
            set {
                this.ostroznieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ostroznieSpecified {
            get {
                return this.ostroznieFieldSpecified;
            }
            set {
                this.ostroznieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uiszczaOplateType uiszczaOplate {
            get {
                return this.uiszczaOplateField;
            }
            set {
                this.uiszczaOplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uiszczaOplateSpecified {
            get {
                return this.uiszczaOplateFieldSpecified;
            }
            set {
                this.uiszczaOplateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public terminKurierskaType termin {
            get {
                return this.terminField;
            }
            set {
                this.terminField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool terminSpecified {
            get {
                return this.terminFieldSpecified;
            }
            set {
                this.terminFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public opakowanieKurierskaType opakowanie {
            get {
                return this.opakowanieField;
            }
            set {
                this.opakowanieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opakowanieSpecified {
            get {
                return this.opakowanieFieldSpecified;
            }
            set {
                this.opakowanieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerPrzesylkiKlienta {
            get {
                return this.numerPrzesylkiKlientaField;
            }
            set {
                this.numerPrzesylkiKlientaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerTransakcjiOdbioru {
            get {
                return this.numerTransakcjiOdbioruField;
            }
            set {
                this.numerTransakcjiOdbioruField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaPaczkowaType : przesylkaRejestrowanaType {
        
        private pobranieType pobranieField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private object[] itemsField;
        
        private potwierdzenieOdbioruPaczkowaType potwierdzenieOdbioruField;
        
        private ubezpieczenieType ubezpieczenieField;
        
        private zwrotDokumentowPaczkowaType zwrotDokumentowField;

        private bool zwrotDokumentowFieldSpecified;

        private int idDokumentyZwrotneAdresyField;

        private bool idDokumentyZwrotneAdresyFieldSpecified;

        private doreczenieUslugaPocztowaType doreczenieField;
        
        private EPOType epoField;
        
        private adresType adresDlaZwrotuField;

        private zasadySpecjalneEnum zasadySpecjalneField;

        private bool zasadySpecjalneFieldSpecified;

        private int masaField;

        private bool masaFieldSpecified;

        private int wartoscField;

        private bool wartoscFieldSpecified;

        private bool ponadgabarytField;

        private bool ponadgabarytFieldSpecified;

        private string zawartoscField;

        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;

        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;

        private bool ostroznieField;

        private bool ostroznieFieldSpecified;

        private uiszczaOplateType uiszczaOplateField;

        private bool uiszczaOplateFieldSpecified;

        private terminPaczkowaType terminField;

        private bool terminFieldSpecified;

        private opakowaniePocztowaType opakowanieField;

        private bool opakowanieFieldSpecified;

        private string numerPrzesylkiKlientaField;
        
        private string numerTransakcjiOdbioruField;

        private gabarytType gabarytField;

        private bool gabarytFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public pobranieType pobranie {
            get {
                return this.pobranieField;
            }
            set {
                this.pobranieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia {
            get {
                return this.potwierdzenieDoreczeniaField;
            }
            set {
                this.potwierdzenieDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("subPrzesylka", typeof(subUslugaPaczkowaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("urzadWydaniaEPrzesylki", typeof(urzadWydaniaEPrzesylkiType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public potwierdzenieOdbioruPaczkowaType potwierdzenieOdbioru {
            get {
                return this.potwierdzenieOdbioruField;
            }
            set {
                this.potwierdzenieOdbioruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public ubezpieczenieType ubezpieczenie {
            get {
                return this.ubezpieczenieField;
            }
            set {
                this.ubezpieczenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public zwrotDokumentowPaczkowaType zwrotDokumentow {
            get {
                return this.zwrotDokumentowField;
            }
            set {
                this.zwrotDokumentowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zwrotDokumentowSpecified {
            get {
                return this.zwrotDokumentowFieldSpecified;
            }
            set {
                this.zwrotDokumentowFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int idDokumentyZwrotneAdresy {
            get {
                return this.idDokumentyZwrotneAdresyField;
            }
            set {
                this.idDokumentyZwrotneAdresyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idDokumentyZwrotneAdresySpecified {
            get {
                return this.idDokumentyZwrotneAdresyFieldSpecified;
            }
            set {
                this.idDokumentyZwrotneAdresyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public doreczenieUslugaPocztowaType doreczenie {
            get {
                return this.doreczenieField;
            }
            set {
                this.doreczenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public EPOType epo {
            get {
                return this.epoField;
            }
            set {
                this.epoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public adresType adresDlaZwrotu {
            get {
                return this.adresDlaZwrotuField;
            }
            set {
                this.adresDlaZwrotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public zasadySpecjalneEnum zasadySpecjalne {
            get {
                return this.zasadySpecjalneField;
            }
            set {
                this.zasadySpecjalneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zasadySpecjalneSpecified {
            get {
                return this.zasadySpecjalneFieldSpecified;
            }
            set {
                this.zasadySpecjalneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa {
            get {
                return this.masaField;
            }
            set {
                this.masaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get {
                return this.masaFieldSpecified;
            }
            set {
                this.masaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscSpecified {
            get {
                return this.wartoscFieldSpecified;
            }
            set {
                this.wartoscFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ponadgabaryt {
            get {
                return this.ponadgabarytField;
            }
            set {
                this.ponadgabarytField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ponadgabarytSpecified {
            get {
                return this.ponadgabarytFieldSpecified;
            }
            set {
                this.ponadgabarytFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zawartosc {
            get {
                return this.zawartoscField;
            }
            set {
                this.zawartoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ostroznie {
            get {
                return this.ostroznieField;
            }
            set {
                this.ostroznieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ostroznieSpecified {
            get {
                return this.ostroznieFieldSpecified;
            }
            set {
                this.ostroznieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uiszczaOplateType uiszczaOplate {
            get {
                return this.uiszczaOplateField;
            }
            set {
                this.uiszczaOplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uiszczaOplateSpecified {
            get {
                return this.uiszczaOplateFieldSpecified;
            }
            set {
                this.uiszczaOplateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public terminPaczkowaType termin {
            get {
                return this.terminField;
            }
            set {
                this.terminField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool terminSpecified {
            get {
                return this.terminFieldSpecified;
            }
            set {
                this.terminFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public opakowaniePocztowaType opakowanie {
            get {
                return this.opakowanieField;
            }
            set {
                this.opakowanieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opakowanieSpecified {
            get {
                return this.opakowanieFieldSpecified;
            }
            set {
                this.opakowanieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerPrzesylkiKlienta {
            get {
                return this.numerPrzesylkiKlientaField;
            }
            set {
                this.numerPrzesylkiKlientaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerTransakcjiOdbioru {
            get {
                return this.numerTransakcjiOdbioruField;
            }
            set {
                this.numerTransakcjiOdbioruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public gabarytType gabaryt {
            get {
                return this.gabarytField;
            }
            set {
                this.gabarytField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gabarytSpecified {
            get {
                return this.gabarytFieldSpecified;
            }
            set {
                this.gabarytFieldSpecified = value;
            }
        }
    }
}
