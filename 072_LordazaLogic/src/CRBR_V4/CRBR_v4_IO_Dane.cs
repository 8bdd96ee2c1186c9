using System;
using System.Xml.Serialization;

namespace Lordaza.Logic.CRBR_V4
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class PobierzInformacjeOSpolkachIBeneficjentachDaneTyp : object, System.ComponentModel.INotifyPropertyChanged
	{

		private SzczegolyWnioskuTyp szczegolyWnioskuField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public SzczegolyWnioskuTyp SzczegolyWniosku
		{
			get
			{
				return this.szczegolyWnioskuField;
			}
			set
			{
				this.szczegolyWnioskuField = value;
				this.RaisePropertyChanged("SzczegolyWniosku");
			}
		}

		/// <remarks/>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <remarks/>
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class SzczegolyWnioskuTyp : object, System.ComponentModel.INotifyPropertyChanged
	{
		private object[] itemsField;

		private ItemsChoiceType[] itemsElementNameField;

		private System.DateTime dataOdField;

		private bool dataOdFieldSpecified;

		private System.DateTime dataDoField;

		private bool dataDoFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", typeof(System.DateTime), DataType = "date", Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("KRS", typeof(string), DataType = "token", Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("NIP", typeof(string), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("Nazwa", typeof(string), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("Nazwisko", typeof(string), DataType = "token", Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("PESEL", typeof(string), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("PierwszeImie", typeof(string), DataType = "token", Order = 0)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
				this.RaisePropertyChanged("Items");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order = 1)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType[] ItemsElementName
		{
			get
			{
				return this.itemsElementNameField;
			}
			set
			{
				this.itemsElementNameField = value;
				this.RaisePropertyChanged("ItemsElementName");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 2)]
		public System.DateTime DataOd
		{
			get
			{
				return this.dataOdField;
			}
			set
			{
				this.dataOdField = value;
				this.RaisePropertyChanged("DataOd");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DataOdSpecified
		{
			get
			{
				return this.dataOdFieldSpecified;
			}
			set
			{
				this.dataOdFieldSpecified = value;
				this.RaisePropertyChanged("DataOdSpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 3)]
		public System.DateTime DataDo
		{
			get
			{
				return this.dataDoField;
			}
			set
			{
				this.dataDoField = value;
				this.RaisePropertyChanged("DataDo");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DataDoSpecified
		{
			get
			{
				return this.dataDoFieldSpecified;
			}
			set
			{
				this.dataDoFieldSpecified = value;
				this.RaisePropertyChanged("DataDoSpecified");
			}
		}

		/// <remarks/>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <remarks/>
		protected void RaisePropertyChanged(string propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
