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
	public class FunkcjaZglaszajacegoTyp : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string opisField;
		private string kodField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string Opis
		{
			get
			{
				return this.opisField;
			}
			set
			{
				this.opisField = value;
				this.RaisePropertyChanged("Opis");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public string Kod
		{
			get
			{
				return this.kodField;
			}
			set
			{
				this.kodField = value;
				this.RaisePropertyChanged("Kod");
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
	public class ZglaszajacyTyp : object, System.ComponentModel.INotifyPropertyChanged
	{
		private string pierwszeImieField;
		private string kolejneImionaField;
		private string nazwiskoField;
		private string pESELField;
		private System.DateTime dataUrodzeniaField;
		private bool dataUrodzeniaFieldSpecified;

		private TKraj[] obywatelstwoField;
		private TKraj krajZamieszkaniaField;
		private string inneInformacjeField;
		private FunkcjaZglaszajacegoTyp[] listaFunkcjiZglaszajacegoField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 0)]
		public string PierwszeImie
		{
			get
			{
				return this.pierwszeImieField;
			}
			set
			{
				this.pierwszeImieField = value;
				this.RaisePropertyChanged("PierwszeImie");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public string KolejneImiona
		{
			get
			{
				return this.kolejneImionaField;
			}
			set
			{
				this.kolejneImionaField = value;
				this.RaisePropertyChanged("KolejneImiona");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 2)]
		public string Nazwisko
		{
			get
			{
				return this.nazwiskoField;
			}
			set
			{
				this.nazwiskoField = value;
				this.RaisePropertyChanged("Nazwisko");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public string PESEL
		{
			get
			{
				return this.pESELField;
			}
			set
			{
				this.pESELField = value;
				this.RaisePropertyChanged("PESEL");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 4)]
		public System.DateTime DataUrodzenia
		{
			get
			{
				return this.dataUrodzeniaField;
			}
			set
			{
				this.dataUrodzeniaField = value;
				this.RaisePropertyChanged("DataUrodzenia");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DataUrodzeniaSpecified
		{
			get
			{
				return this.dataUrodzeniaFieldSpecified;
			}
			set
			{
				this.dataUrodzeniaFieldSpecified = value;
				this.RaisePropertyChanged("DataUrodzeniaSpecified");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Obywatelstwo", Order = 5)]
		public TKraj[] Obywatelstwo
		{
			get
			{
				return this.obywatelstwoField;
			}
			set
			{
				this.obywatelstwoField = value;
				this.RaisePropertyChanged("Obywatelstwo");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public TKraj KrajZamieszkania
		{
			get
			{
				return this.krajZamieszkaniaField;
			}
			set
			{
				this.krajZamieszkaniaField = value;
				this.RaisePropertyChanged("KrajZamieszkania");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public string InneInformacje
		{
			get
			{
				return this.inneInformacjeField;
			}
			set
			{
				this.inneInformacjeField = value;
				this.RaisePropertyChanged("InneInformacje");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Order = 8)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Funkcja", IsNullable = false)]
		public FunkcjaZglaszajacegoTyp[] ListaFunkcjiZglaszajacego
		{
			get
			{
				return this.listaFunkcjiZglaszajacegoField;
			}
			set
			{
				this.listaFunkcjiZglaszajacegoField = value;
				this.RaisePropertyChanged("ListaFunkcjiZglaszajacego");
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
