using System;
using System.Xml.Serialization;

namespace Lordaza.Logic.CRBR_V4
{

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiESB/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class PobierzInformacjeOSpolkachIBeneficjentachTyp : object, System.ComponentModel.INotifyPropertyChanged
	{

		private PobierzInformacjeOSpolkachIBeneficjentachDaneTyp pobierzInformacjeOSpolkachIBeneficjentachDaneField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
		public PobierzInformacjeOSpolkachIBeneficjentachDaneTyp PobierzInformacjeOSpolkachIBeneficjentachDane
		{
			get
			{
				return this.pobierzInformacjeOSpolkachIBeneficjentachDaneField;
			}
			set
			{
				this.pobierzInformacjeOSpolkachIBeneficjentachDaneField = value;
				this.RaisePropertyChanged("PobierzInformacjeOSpolkachIBeneficjentachDane");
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
