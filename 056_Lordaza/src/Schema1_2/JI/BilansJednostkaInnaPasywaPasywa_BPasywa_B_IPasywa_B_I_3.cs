namespace Lordaza.Schema1_2.JI {
   using System;
   using System.Xml.Serialization;
   
   [Serializable()]
   [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
   [System.ComponentModel.DesignerCategory("code")]
   [XmlType(AnonymousType = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaIn" +
       "naStruktury")]
   public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IPasywa_B_I_3 : Lordaza.Schema1_2.TKwotyPozycji {
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
      
      private Lordaza.Schema1_2.TPozycjaSprawozdania pasywa_B_I_3_1Field;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
      
      private Lordaza.Schema1_2.TPozycjaSprawozdania pasywa_B_I_3_2Field;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
      
      public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IPasywa_B_I_3() {
         this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_I_3_2Field = new Lordaza.Schema1_2.TPozycjaSprawozdania();
         this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_I_3_1Field = new Lordaza.Schema1_2.TPozycjaSprawozdania();
         this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
      }
      
      [XmlElement("PozycjaUszczegolawiajaca_1")]
      public System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
         get {
            return this.pozycjaUszczegolawiajaca_1Field;
         }
         set {
            this.pozycjaUszczegolawiajaca_1Field = value;
         }
      }
      
      public Lordaza.Schema1_2.TPozycjaSprawozdania Pasywa_B_I_3_1 {
         get {
            return this.pasywa_B_I_3_1Field;
         }
         set {
            this.pasywa_B_I_3_1Field = value;
         }
      }
      
      [XmlElement("PozycjaUszczegolawiajaca_2")]
      public System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
         get {
            return this.pozycjaUszczegolawiajaca_2Field;
         }
         set {
            this.pozycjaUszczegolawiajaca_2Field = value;
         }
      }
      
      public Lordaza.Schema1_2.TPozycjaSprawozdania Pasywa_B_I_3_2 {
         get {
            return this.pasywa_B_I_3_2Field;
         }
         set {
            this.pasywa_B_I_3_2Field = value;
         }
      }
      
      [XmlElement("PozycjaUszczegolawiajaca_3")]
      public System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
         get {
            return this.pozycjaUszczegolawiajaca_3Field;
         }
         set {
            this.pozycjaUszczegolawiajaca_3Field = value;
         }
      }
   }
}
