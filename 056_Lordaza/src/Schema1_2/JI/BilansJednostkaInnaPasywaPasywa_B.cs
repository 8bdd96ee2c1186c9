namespace Lordaza.Schema1_2.JI {
   using System;
   using System.Xml.Serialization;
   
   [Serializable()]
   [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
   [System.ComponentModel.DesignerCategory("code")]
   [XmlType(AnonymousType = true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaIn" +
       "naStruktury")]
   public class BilansJednostkaInnaPasywaPasywa_B : Lordaza.Schema1_2.TKwotyPozycji {
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
      
      private BilansJednostkaInnaPasywaPasywa_BPasywa_B_I pasywa_B_IField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
      
      private BilansJednostkaInnaPasywaPasywa_BPasywa_B_II pasywa_B_IIField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
      
      private BilansJednostkaInnaPasywaPasywa_BPasywa_B_III pasywa_B_IIIField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
      
      private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IV pasywa_B_IVField;
      
      private System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;
      
      public BilansJednostkaInnaPasywaPasywa_B() {
         this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_IVField = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IV();
         this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_IIIField = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_III();
         this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_IIField = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_II();
         this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<Lordaza.Schema1_2.TKwotyPozycjiSprawozdania>();
         this.pasywa_B_IField = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_I();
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
      
      public BilansJednostkaInnaPasywaPasywa_BPasywa_B_I Pasywa_B_I {
         get {
            return this.pasywa_B_IField;
         }
         set {
            this.pasywa_B_IField = value;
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
      
      public BilansJednostkaInnaPasywaPasywa_BPasywa_B_II Pasywa_B_II {
         get {
            return this.pasywa_B_IIField;
         }
         set {
            this.pasywa_B_IIField = value;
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
      
      public BilansJednostkaInnaPasywaPasywa_BPasywa_B_III Pasywa_B_III {
         get {
            return this.pasywa_B_IIIField;
         }
         set {
            this.pasywa_B_IIIField = value;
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
      
      public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IV Pasywa_B_IV {
         get {
            return this.pasywa_B_IVField;
         }
         set {
            this.pasywa_B_IVField = value;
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
   }
}
