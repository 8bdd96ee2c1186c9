namespace Lordaza.Schema1_2.JI {
   using System;
   using System.Xml.Serialization;
   
   [Serializable()]
   [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
   [System.ComponentModel.DesignerCategory("code")]
   [XmlType(AnonymousType = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaIn" +
       "naStruktury")]
   public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 : Lordaza.Schema1_2.TKwotyPozycji {
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
      
      private Lordaza.Schema1_2.TPozycjaSprawozdania pasywa_B_II_3_AField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
      
      private Lordaza.Schema1_2.TPozycjaSprawozdania pasywa_B_II_3_BField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
      
      private Lordaza.Schema1_2.TPozycjaSprawozdania pasywa_B_II_3_CField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
      
      private Lordaza.Schema1_2.TPozycjaSprawozdania pasywa_B_II_3_DField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;
      
      private Lordaza.Schema1_2.TPozycjaSprawozdania pasywa_B_II_3_EField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6Field;
      
      public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3() {
         this.pozycjaUszczegolawiajaca_6Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_II_3_EField = new Lordaza.Schema1_2.TPozycjaSprawozdania();
         this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_II_3_DField = new Lordaza.Schema1_2.TPozycjaSprawozdania();
         this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_II_3_CField = new Lordaza.Schema1_2.TPozycjaSprawozdania();
         this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_II_3_BField = new Lordaza.Schema1_2.TPozycjaSprawozdania();
         this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_II_3_AField = new Lordaza.Schema1_2.TPozycjaSprawozdania();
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
      
      public Lordaza.Schema1_2.TPozycjaSprawozdania Pasywa_B_II_3_A {
         get {
            return this.pasywa_B_II_3_AField;
         }
         set {
            this.pasywa_B_II_3_AField = value;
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
      
      public Lordaza.Schema1_2.TPozycjaSprawozdania Pasywa_B_II_3_B {
         get {
            return this.pasywa_B_II_3_BField;
         }
         set {
            this.pasywa_B_II_3_BField = value;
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
      
      public Lordaza.Schema1_2.TPozycjaSprawozdania Pasywa_B_II_3_C {
         get {
            return this.pasywa_B_II_3_CField;
         }
         set {
            this.pasywa_B_II_3_CField = value;
         }
      }
      
      [XmlElement("PozycjaUszczegolawiajaca_4")]
      public System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
         get {
            return this.pozycjaUszczegolawiajaca_4Field;
         }
         set {
            this.pozycjaUszczegolawiajaca_4Field = value;
         }
      }
      
      public Lordaza.Schema1_2.TPozycjaSprawozdania Pasywa_B_II_3_D {
         get {
            return this.pasywa_B_II_3_DField;
         }
         set {
            this.pasywa_B_II_3_DField = value;
         }
      }
      
      [XmlElement("PozycjaUszczegolawiajaca_5")]
      public System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
         get {
            return this.pozycjaUszczegolawiajaca_5Field;
         }
         set {
            this.pozycjaUszczegolawiajaca_5Field = value;
         }
      }
      
      public Lordaza.Schema1_2.TPozycjaSprawozdania Pasywa_B_II_3_E {
         get {
            return this.pasywa_B_II_3_EField;
         }
         set {
            this.pasywa_B_II_3_EField = value;
         }
      }
      
      [XmlElement("PozycjaUszczegolawiajaca_6")]
      public System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
         get {
            return this.pozycjaUszczegolawiajaca_6Field;
         }
         set {
            this.pozycjaUszczegolawiajaca_6Field = value;
         }
      }
   }
}
