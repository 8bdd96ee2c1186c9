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
	public class ListaInformacjiOUdzialachTyp : object, System.ComponentModel.INotifyPropertyChanged
	{

		private InformacjaOUdzialachTyp[] informacjaOUdzialachField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("InformacjaOUdzialach", Order = 0)]
		public InformacjaOUdzialachTyp[] InformacjaOUdzialach
		{
			get
			{
				return this.informacjaOUdzialachField;
			}
			set
			{
				this.informacjaOUdzialachField = value;
				this.RaisePropertyChanged("InformacjaOUdzialach");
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
	public class InformacjaOUdzialachTyp : object, System.ComponentModel.INotifyPropertyChanged
	{

		private WlasnoscUdzialuTyp uprawnieniaWlascicielskieBezposrednieField;

		private string uprawnieniaWlascicielskiePosrednieField;

		private InneUprawnienia inneUprawnieniaField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public WlasnoscUdzialuTyp UprawnieniaWlascicielskieBezposrednie
		{
			get
			{
				return this.uprawnieniaWlascicielskieBezposrednieField;
			}
			set
			{
				this.uprawnieniaWlascicielskieBezposrednieField = value;
				this.RaisePropertyChanged("UprawnieniaWlascicielskieBezposrednie");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public string UprawnieniaWlascicielskiePosrednie
		{
			get
			{
				return this.uprawnieniaWlascicielskiePosrednieField;
			}
			set
			{
				this.uprawnieniaWlascicielskiePosrednieField = value;
				this.RaisePropertyChanged("UprawnieniaWlascicielskiePosrednie");
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public InneUprawnienia InneUprawnienia
		{
			get
			{
				return this.inneUprawnieniaField;
			}
			set
			{
				this.inneUprawnieniaField = value;
				this.RaisePropertyChanged("InneUprawnienia");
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
