using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace Lordaza.Logic.CRBR_V4
{
	/// <remarks/>
	[XmlType(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01", IncludeInSchema = false)]
	public enum ItemsChoiceType
	{
		DataUrodzenia, KRS, NIP, Nazwa, Nazwisko, PESEL, PierwszeImie
	}

	/// <remarks/>
	[XmlType(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01", IncludeInSchema = false)]
	public enum ItemsChoiceType1
	{
		DataUrodzenia, KolejneImiona, Nazwisko, PESEL, PierwszeImie
	}

	/// <remarks/>
	[XmlType(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class WlasnoscUdzialuTyp
	{
	}

	/// <remarks/>
	[XmlType(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class InneUprawnienia
	{
	}

	/// <remarks/>
	[XmlType(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class BeneficjentRzeczywistyTyp
	{
		/// <remarks/>
		[XmlElement("DataUrodzenia", typeof(System.DateTime), DataType = "date", Order = 0)]
		[XmlElement("KolejneImiona", typeof(string), Order = 0)]
		[XmlElement("Nazwisko", typeof(string), DataType = "token", Order = 0)]
		[XmlElement("PESEL", typeof(string), Order = 0)]
		[XmlElement("PierwszeImie", typeof(string), DataType = "token", Order = 0)]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items { get; set; }

		/// <remarks/>
		[XmlElement("ItemsElementName", Order = 1)]
		[XmlIgnore]
		public ItemsChoiceType1[] ItemsElementName { get; set; }
	}

	/// <remarks/>
	[XmlType(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class SpolkaIBeneficjenciApiZapytaniaTyp
	{
		/// <remarks/>
		[XmlArray(Order = 0)]
		[XmlArrayItem("BeneficjentRzeczywisty", IsNullable = false)]
		public BeneficjentRzeczywistyTyp[] ListaBeneficjentowRzeczywistych { get; set; }
	}

	/// <remarks/>
	[XmlType(Namespace = "http://www.mf.gov.pl/schematy/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class PobierzInformacjeOSpolkachIBeneficjentachOdpowiedzDaneTyp
	{
		/// <remarks/>
		[XmlArray(Order = 0)]
		[XmlArrayItem("InformacjaOSpolceIBeneficjentach", IsNullable = false)]
		public SpolkaIBeneficjenciApiZapytaniaTyp[] ListaInformacjiOSpolkachIBeneficjentach { get; set; }
	}

	/// <remarks/>
	[XmlType(Namespace = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiESB/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public class PobierzInformacjeOSpolkachIBeneficjentachOdpowiedzTyp
	{
		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
		public PobierzInformacjeOSpolkachIBeneficjentachOdpowiedzDaneTyp PobierzInformacjeOSpolkachIBeneficjentachOdpowiedzDane { get; set; }
	}

	[MessageContract(IsWrapped = false)]
	public class PobierzInformacjeOSpolkachIBeneficjentachRequest
	{
		[MessageBodyMember(Namespace = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiESB/AP/ApiPrzegladoweCRBR/2022/12/01", Order = 0)]
		public PobierzInformacjeOSpolkachIBeneficjentachTyp PobierzInformacjeOSpolkachIBeneficjentach;
	}

	[MessageContract(IsWrapped = false)]
	public class PobierzInformacjeOSpolkachIBeneficjentachResponse
	{
		[MessageBodyMember(Namespace = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiESB/AP/ApiPrzegladoweCRBR/2022/12/01", Order = 0)]
		public PobierzInformacjeOSpolkachIBeneficjentachOdpowiedzTyp PobierzInformacjeOSpolkachIBeneficjentachOdpowiedz;
	}

	[ServiceContract(Namespace = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiESB/AP/ApiPrzegladoweCRBR/2022/12/01")]
	public interface ApiPrzegladoweCRBR
	{
		[OperationContract(Action = "PobierzInformacjeOSpolkachIBeneficjentach")]
		[XmlSerializerFormat(SupportFaults = true)]
		PobierzInformacjeOSpolkachIBeneficjentachResponse PobierzInformacjeOSpolkachIBeneficjentach(PobierzInformacjeOSpolkachIBeneficjentachRequest request);
	}

	public class ApiPrzegladoweCRBRClient : ClientBase<ApiPrzegladoweCRBR>, ApiPrzegladoweCRBR
	{
		public ApiPrzegladoweCRBRClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
		}

		public PobierzInformacjeOSpolkachIBeneficjentachResponse PobierzInformacjeOSpolkachIBeneficjentach(PobierzInformacjeOSpolkachIBeneficjentachRequest request)
		{
			return Channel.PobierzInformacjeOSpolkachIBeneficjentach(request);
		}
	}
}
