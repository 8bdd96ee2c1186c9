using Common.Functions;
using Common.Migrations.Helpers;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Common.Enums;
using Common.Migrations.JPK_FA.V4;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Common.Migrations.JPK_FA.V4 {
    public class JpkFa4Converter : JpkFAConverterCore, IJpkFAConverter {
        private JPK jpk;
        public bool LoadFile(string file) {
            try {
                jpk = Serialization.DeserializeFile<JPK>(file);
                return true;
            } catch {
                return false;
            }
        }
        public List<RejestrVatItem> ToRejestr() {
            var ret = new List<RejestrVatItem>();
            foreach (var s in jpk.Faktura) {
                var rej = new RejestrVatItem {
                    TypRejestru = TypRejestru.Sprzedaz,
                    NumerDokumentu = s.P_2A,
                    Kontrahent = new KontrahentItem()
                };

                rej.Kontrahent.Akronim = s.P_3A;
                rej.Kontrahent.Adres = s.P_3B;
                rej.Kontrahent.NIP = s.P_5B;
                rej.RozliczacWDeklaracjiVat = true;

                rej.DataWystawienia = s.P_1;

                rej.Kontrahent.UstawNazwe(s.P_3A);

                var pozycje = jpk.FakturaWiersz.Where(a => a.P_2B == s.P_2A).ToList();
                var grupa = pozycje.GroupBy(a => a.P_12);
                foreach (var g in grupa) {
                    decimal stawka_vat = 0;
                    switch (g.Key) {
                        case JPKFakturaWierszP_12.Item23:
                            stawka_vat = 23;
                            break;
                        case JPKFakturaWierszP_12.Item22:
                            stawka_vat = 22;
                            break;
                        case JPKFakturaWierszP_12.Item8:
                            stawka_vat = 8;
                            break;
                        case JPKFakturaWierszP_12.Item7:
                            stawka_vat = 7;
                            break;
                        case JPKFakturaWierszP_12.Item5:
                            stawka_vat = 5;
                            break;
                        case JPKFakturaWierszP_12.Item4:
                            stawka_vat = 4;
                            break;
                        case JPKFakturaWierszP_12.Item3:
                            stawka_vat = 3;
                            break;
                        case JPKFakturaWierszP_12.Item0:
                        case JPKFakturaWierszP_12.zw:
                        case JPKFakturaWierszP_12.oo:
                        case JPKFakturaWierszP_12.np:
                            stawka_vat = 0;
                            break;
                    }
                    var netto = g.Sum(a => a.P_11);
                    var vat = netto * (stawka_vat / 100);
                    AddPozycja(rej, netto, vat, stawka_vat);
                }
                ret.Add(rej);
            }
            return ret;
        }

        private void AddPozycja(RejestrVatItem r, decimal netto, decimal vat, decimal stawka_vat) {
            if (netto == 0) {
                return;
            }
            var stawka = ProgramFK.NazwyStawekVat.FirstOrDefault(a => a.Wartosc == stawka_vat);
            var poz = r.Pozycje.FirstOrDefault(x => stawka != null && x.IDStawkaVat == stawka.ID);
            if (poz != null) {
                poz.Netto += netto;
                poz.VAT += vat;
                poz.Brutto += netto + vat;
            } else {
                var pozycja = new PozycjaRejestruItem(ProgramFK.NazwyStawekVat) {
                    Netto = netto,
                    VAT = vat,
                };

                if (stawka != null) {
                    pozycja.IDStawkaVat = stawka.ID;
                }

                pozycja.Brutto = netto + vat;
                r.Pozycje.Add(pozycja);
            }
        }
    }
}

#pragma warning disable CS1591

namespace Common.Migrations.JPK_FA.V4
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2022/02/17/02171/", IsNullable=false)]
    public class JPK {
        
        private JPKNaglowek _naglowek;
        
        private JPKPodmiot1 _podmiot1;
        
        private System.Collections.Generic.List<JPKFaktura> _faktura;
        
        private JPKFakturaCtrl _fakturaCtrl;
        
        private System.Collections.Generic.List<JPKFakturaWiersz> _fakturaWiersz;
        
        private JPKFakturaWierszCtrl _fakturaWierszCtrl;
        
        private System.Collections.Generic.List<JPKZamowienie> _zamowienie;
        
        private JPKZamowienieCtrl _zamowienieCtrl;
        
        public JPK() {
            this._zamowienieCtrl = new JPKZamowienieCtrl();
            this._zamowienie = new System.Collections.Generic.List<JPKZamowienie>();
            this._fakturaWierszCtrl = new JPKFakturaWierszCtrl();
            this._fakturaWiersz = new System.Collections.Generic.List<JPKFakturaWiersz>();
            this._fakturaCtrl = new JPKFakturaCtrl();
            this._faktura = new System.Collections.Generic.List<JPKFaktura>();
            this._podmiot1 = new JPKPodmiot1();
            this._naglowek = new JPKNaglowek();
        }
        
        /// <remarks/>
        public JPKNaglowek Naglowek {
            get {
                return this._naglowek;
            }
            set {
                this._naglowek = value;
            }
        }
        
        /// <remarks/>
        public JPKPodmiot1 Podmiot1 {
            get {
                return this._podmiot1;
            }
            set {
                this._podmiot1 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Faktura")]
        public System.Collections.Generic.List<JPKFaktura> Faktura {
            get {
                return this._faktura;
            }
            set {
                this._faktura = value;
            }
        }
        
        /// <remarks/>
        public JPKFakturaCtrl FakturaCtrl {
            get {
                return this._fakturaCtrl;
            }
            set {
                this._fakturaCtrl = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FakturaWiersz")]
        public System.Collections.Generic.List<JPKFakturaWiersz> FakturaWiersz {
            get {
                return this._fakturaWiersz;
            }
            set {
                this._fakturaWiersz = value;
            }
        }
        
        /// <remarks/>
        public JPKFakturaWierszCtrl FakturaWierszCtrl {
            get {
                return this._fakturaWierszCtrl;
            }
            set {
                this._fakturaWierszCtrl = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zamowienie")]
        public System.Collections.Generic.List<JPKZamowienie> Zamowienie {
            get {
                return this._zamowienie;
            }
            set {
                this._zamowienie = value;
            }
        }
        
        /// <remarks/>
        public JPKZamowienieCtrl ZamowienieCtrl {
            get {
                return this._zamowienieCtrl;
            }
            set {
                this._zamowienieCtrl = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKNaglowek : TNaglowek {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class TNaglowek {
        
        private TNaglowekKodFormularza _kodFormularza;
        
        private sbyte _wariantFormularza;
        
        private sbyte _celZlozenia;
        
        private System.DateTime _dataWytworzeniaJPK;
        
        private System.DateTime _dataOd;
        
        private System.DateTime _dataDo;
        
        private TKodUS _kodUrzedu;
        
        public TNaglowek() {
            this._kodFormularza = new TNaglowekKodFormularza();
        }
        
        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this._kodFormularza;
            }
            set {
                this._kodFormularza = value;
            }
        }
        
        /// <remarks/>
        public sbyte WariantFormularza {
            get {
                return this._wariantFormularza;
            }
            set {
                this._wariantFormularza = value;
            }
        }
        
        /// <remarks/>
        public sbyte CelZlozenia {
            get {
                return this._celZlozenia;
            }
            set {
                this._celZlozenia = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataWytworzeniaJPK {
            get {
                return this._dataWytworzeniaJPK;
            }
            set {
                this._dataWytworzeniaJPK = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this._dataOd;
            }
            set {
                this._dataOd = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this._dataDo;
            }
            set {
                this._dataDo = value;
            }
        }
        
        /// <remarks/>
        public TKodUS KodUrzedu {
            get {
                return this._kodUrzedu;
            }
            set {
                this._kodUrzedu = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class TNaglowekKodFormularza {
        
        private string _kodSystemowy;
        
        private string _wersjaSchemy;
        
        private TKodFormularza _value;
        
        public TNaglowekKodFormularza() {
            this._kodSystemowy = "JPK_FA (4)";
            this._wersjaSchemy = "1-0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
}

#pragma warning restore CS1591
