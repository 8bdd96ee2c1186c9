#pragma warning disable 1591

namespace Meltalix.Business.CRBR_V4 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/uslugiBiznesowe/uslugiESB/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class PobierzInformacjeOSpolkachIBeneficjentachTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PobierzInformacjeOSpolkachIBeneficjentachDaneTyp pobierzInformacjeOSpolkachIBeneficjentachDaneField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public PobierzInformacjeOSpolkachIBeneficjentachDaneTyp PobierzInformacjeOSpolkachIBeneficjentachDane {
            get {
                return this.pobierzInformacjeOSpolkachIBeneficjentachDaneField;
            }
            set {
                this.pobierzInformacjeOSpolkachIBeneficjentachDaneField = value;
                this.RaisePropertyChanged("PobierzInformacjeOSpolkachIBeneficjentachDane");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class PobierzInformacjeOSpolkachIBeneficjentachDaneTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SzczegolyWnioskuTyp szczegolyWnioskuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SzczegolyWnioskuTyp SzczegolyWniosku {
            get {
                return this.szczegolyWnioskuField;
            }
            set {
                this.szczegolyWnioskuField = value;
                this.RaisePropertyChanged("SzczegolyWniosku");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class SzczegolyWnioskuTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private System.DateTime dataOdField;
        
        private bool dataOdFieldSpecified;
        
        private System.DateTime dataDoField;
        
        private bool dataDoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", typeof(System.DateTime), DataType="date", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NIP", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", typeof(string), DataType="token", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PierwszeImie", typeof(string), DataType="token", Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
                this.RaisePropertyChanged("DataOd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataOdSpecified {
            get {
                return this.dataOdFieldSpecified;
            }
            set {
                this.dataOdFieldSpecified = value;
                this.RaisePropertyChanged("DataOdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
                this.RaisePropertyChanged("DataDo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataDoSpecified {
            get {
                return this.dataDoFieldSpecified;
            }
            set {
                this.dataDoFieldSpecified = value;
                this.RaisePropertyChanged("DataDoSpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class InformacjaORozbieznosciachTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string identyfikatorUwagiField;
        
        private string informacjaDlaZainteresowanegoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string IdentyfikatorUwagi {
            get {
                return this.identyfikatorUwagiField;
            }
            set {
                this.identyfikatorUwagiField = value;
                this.RaisePropertyChanged("IdentyfikatorUwagi");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InformacjaDlaZainteresowanego {
            get {
                return this.informacjaDlaZainteresowanegoField;
            }
            set {
                this.informacjaDlaZainteresowanegoField = value;
                this.RaisePropertyChanged("InformacjaDlaZainteresowanego");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class ReprezentantTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pierwszeImieField;
        
        private string kolejneImionaField;
        
        private string nazwiskoField;
        
        private string pESELField;
        
        private System.DateTime dataUrodzeniaField;
        
        private bool dataUrodzeniaFieldSpecified;
        
        private string obywatelstwoField;
        
        private string krajZamieszkaniaField;
        
        private string rodzajReprezentacjiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string PierwszeImie {
            get {
                return this.pierwszeImieField;
            }
            set {
                this.pierwszeImieField = value;
                this.RaisePropertyChanged("PierwszeImie");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string KolejneImiona {
            get {
                return this.kolejneImionaField;
            }
            set {
                this.kolejneImionaField = value;
                this.RaisePropertyChanged("KolejneImiona");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
                this.RaisePropertyChanged("Nazwisko");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PESEL {
            get {
                return this.pESELField;
            }
            set {
                this.pESELField = value;
                this.RaisePropertyChanged("PESEL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime DataUrodzenia {
            get {
                return this.dataUrodzeniaField;
            }
            set {
                this.dataUrodzeniaField = value;
                this.RaisePropertyChanged("DataUrodzenia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUrodzeniaSpecified {
            get {
                return this.dataUrodzeniaFieldSpecified;
            }
            set {
                this.dataUrodzeniaFieldSpecified = value;
                this.RaisePropertyChanged("DataUrodzeniaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Obywatelstwo {
            get {
                return this.obywatelstwoField;
            }
            set {
                this.obywatelstwoField = value;
                this.RaisePropertyChanged("Obywatelstwo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string KrajZamieszkania {
            get {
                return this.krajZamieszkaniaField;
            }
            set {
                this.krajZamieszkaniaField = value;
                this.RaisePropertyChanged("KrajZamieszkania");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string RodzajReprezentacji {
            get {
                return this.rodzajReprezentacjiField;
            }
            set {
                this.rodzajReprezentacjiField = value;
                this.RaisePropertyChanged("RodzajReprezentacji");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class InformacjaOUprzywilejowaniuTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string kodUprzywilejowaniaField;
        
        private string rodzajUprzywilejowaniaField;
        
        private string opisUprzywilejowaniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string KodUprzywilejowania {
            get {
                return this.kodUprzywilejowaniaField;
            }
            set {
                this.kodUprzywilejowaniaField = value;
                this.RaisePropertyChanged("KodUprzywilejowania");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RodzajUprzywilejowania {
            get {
                return this.rodzajUprzywilejowaniaField;
            }
            set {
                this.rodzajUprzywilejowaniaField = value;
                this.RaisePropertyChanged("RodzajUprzywilejowania");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OpisUprzywilejowania {
            get {
                return this.opisUprzywilejowaniaField;
            }
            set {
                this.opisUprzywilejowaniaField = value;
                this.RaisePropertyChanged("OpisUprzywilejowania");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class WlasnoscUdzialuTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string kodUprawnienWlascicielskichField;
        
        private string rodzajUprawnienWlascicielskichField;
        
        private string kodJednostkiMiaryField;
        
        private string jednostkaMiaryField;
        
        private double iloscField;
        
        private InformacjaOUprzywilejowaniuTyp informacjaOUprzywilejowaniuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string KodUprawnienWlascicielskich {
            get {
                return this.kodUprawnienWlascicielskichField;
            }
            set {
                this.kodUprawnienWlascicielskichField = value;
                this.RaisePropertyChanged("KodUprawnienWlascicielskich");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RodzajUprawnienWlascicielskich {
            get {
                return this.rodzajUprawnienWlascicielskichField;
            }
            set {
                this.rodzajUprawnienWlascicielskichField = value;
                this.RaisePropertyChanged("RodzajUprawnienWlascicielskich");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string KodJednostkiMiary {
            get {
                return this.kodJednostkiMiaryField;
            }
            set {
                this.kodJednostkiMiaryField = value;
                this.RaisePropertyChanged("KodJednostkiMiary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string JednostkaMiary {
            get {
                return this.jednostkaMiaryField;
            }
            set {
                this.jednostkaMiaryField = value;
                this.RaisePropertyChanged("JednostkaMiary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double Ilosc {
            get {
                return this.iloscField;
            }
            set {
                this.iloscField = value;
                this.RaisePropertyChanged("Ilosc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public InformacjaOUprzywilejowaniuTyp InformacjaOUprzywilejowaniu {
            get {
                return this.informacjaOUprzywilejowaniuField;
            }
            set {
                this.informacjaOUprzywilejowaniuField = value;
                this.RaisePropertyChanged("InformacjaOUprzywilejowaniu");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class InformacjaOUdzialachTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private WlasnoscUdzialuTyp uprawnieniaWlascicielskieBezposrednieField;
        
        private string uprawnieniaWlascicielskiePosrednieField;
        
        private string inneUprawnieniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WlasnoscUdzialuTyp UprawnieniaWlascicielskieBezposrednie {
            get {
                return this.uprawnieniaWlascicielskieBezposrednieField;
            }
            set {
                this.uprawnieniaWlascicielskieBezposrednieField = value;
                this.RaisePropertyChanged("UprawnieniaWlascicielskieBezposrednie");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UprawnieniaWlascicielskiePosrednie {
            get {
                return this.uprawnieniaWlascicielskiePosrednieField;
            }
            set {
                this.uprawnieniaWlascicielskiePosrednieField = value;
                this.RaisePropertyChanged("UprawnieniaWlascicielskiePosrednie");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string InneUprawnienia {
            get {
                return this.inneUprawnieniaField;
            }
            set {
                this.inneUprawnieniaField = value;
                this.RaisePropertyChanged("InneUprawnienia");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2020/05/01")]
    public partial class BeneficjentRzeczywistyApiZapytaniaTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pierwszeImieField;
        
        private string kolejneImionaField;
        
        private string nazwiskoField;
        
        private string pESELField;
        
        private System.DateTime dataUrodzeniaField;
        
        private bool dataUrodzeniaFieldSpecified;
        
        private string obywatelstwoField;
        
        private string krajZamieszkaniaField;
        
        private InformacjaOUdzialachTyp[] listaInformacjiOUdzialachField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string PierwszeImie {
            get {
                return this.pierwszeImieField;
            }
            set {
                this.pierwszeImieField = value;
                this.RaisePropertyChanged("PierwszeImie");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string KolejneImiona {
            get {
                return this.kolejneImionaField;
            }
            set {
                this.kolejneImionaField = value;
                this.RaisePropertyChanged("KolejneImiona");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
                this.RaisePropertyChanged("Nazwisko");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PESEL {
            get {
                return this.pESELField;
            }
            set {
                this.pESELField = value;
                this.RaisePropertyChanged("PESEL");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime DataUrodzenia {
            get {
                return this.dataUrodzeniaField;
            }
            set {
                this.dataUrodzeniaField = value;
                this.RaisePropertyChanged("DataUrodzenia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataUrodzeniaSpecified {
            get {
                return this.dataUrodzeniaFieldSpecified;
            }
            set {
                this.dataUrodzeniaFieldSpecified = value;
                this.RaisePropertyChanged("DataUrodzeniaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Obywatelstwo {
            get {
                return this.obywatelstwoField;
            }
            set {
                this.obywatelstwoField = value;
                this.RaisePropertyChanged("Obywatelstwo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string KrajZamieszkania {
            get {
                return this.krajZamieszkaniaField;
            }
            set {
                this.krajZamieszkaniaField = value;
                this.RaisePropertyChanged("KrajZamieszkania");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("InformacjaOUdzialach", IsNullable=false)]
        public InformacjaOUdzialachTyp[] ListaInformacjiOUdzialach {
            get {
                return this.listaInformacjiOUdzialachField;
            }
            set {
                this.listaInformacjiOUdzialachField = value;
                this.RaisePropertyChanged("ListaInformacjiOUdzialach");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
