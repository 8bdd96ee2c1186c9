namespace Lordaza.Schema1_2.JMikro
{
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
		"9/JednostkaMikroWZlotych")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
		"9/JednostkaMikroWZlotych", IsNullable = false)]
	public partial class JednostkaMikro
	{

		private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych _naglowek;

		private object _item;

		private object _item1;

		private object _item2;

		private ZestZmianWKapitaleJednostkaInna _zestZmianWKapitaleJednostkaInna;

		private RachPrzeplywowJednostkaInna _rachPrzeplywowJednostkaInna;

		private object _item3;

		public JednostkaMikro()
		{
			this._rachPrzeplywowJednostkaInna = new RachPrzeplywowJednostkaInna();
			this._zestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
			this._naglowek = new TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych();
		}

		public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych Naglowek
		{
			get
			{
				return this._naglowek;
			}
			set
			{
				this._naglowek = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("InformacjeOgolneJednostkaMikro", typeof(JednostkaMikroInformacjeOgolneJednostkaMikro))]
		[System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
		[System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", typeof(JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))]
		public object Item
		{
			get
			{
				return this._item;
			}
			set
			{
				this._item = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(JM.BilansJednostkaInna))]
		[System.Xml.Serialization.XmlElementAttribute("BilansJednostkaMala", typeof(BilansJednostkaMala))]
		[System.Xml.Serialization.XmlElementAttribute("BilansJednostkaMikro", typeof(BilansJednostkaMikro))]
		public object Item1
		{
			get
			{
				return this._item1;
			}
			set
			{
				this._item1 = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaInna", typeof(Schema1_3.JMikro.RZiSJednostkaInna))]
		[System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaMala", typeof(Schema1_3.JMikro.RZiSJednostkaMala))]
		[System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaMikro", typeof(RZiSJednostkaMikro))]
		public object Item2
		{
			get
			{
				return this._item2;
			}
			set
			{
				this._item2 = value;
			}
		}

		public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitaleJednostkaInna
		{
			get
			{
				return this._zestZmianWKapitaleJednostkaInna;
			}
			set
			{
				this._zestZmianWKapitaleJednostkaInna = value;
			}
		}

		public RachPrzeplywowJednostkaInna RachPrzeplywowJednostkaInna
		{
			get
			{
				return this._rachPrzeplywowJednostkaInna;
			}
			set
			{
				this._rachPrzeplywowJednostkaInna = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaInna))]
		[System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaMala", typeof(JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaMala))]
		[System.Xml.Serialization.XmlElementAttribute("InformacjeUzupelniajaceDoBilansuJednostkaMikro", typeof(JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro))]
		public object Item3
		{
			get
			{
				return this._item3;
			}
			set
			{
				this._item3 = value;
			}

		}

		private static System.Xml.Serialization.XmlSerializer _serializerXml;

		private static System.Xml.Serialization.XmlSerializer SerializerXml
		{ 
			get
			{
				if (_serializerXml == null)
				{
					_serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(JednostkaMikro));
				}
				return _serializerXml;
			}
		}

	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
		"9/JednostkaMikroStruktury")]
	public partial class TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych : TNaglowekSprawozdaniaFinansowego
	{

		private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychKodSprawozdania _kodSprawozdania;

		private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychWariantSprawozdania _wariantSprawozdania;

		public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych()
		{
			this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychKodSprawozdania();
		}

		public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychKodSprawozdania KodSprawozdania
		{
			get
			{
				return this._kodSprawozdania;
			}
			set
			{
				this._kodSprawozdania = value;
			}
		}

		public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychWariantSprawozdania WariantSprawozdania
		{
			get
			{
				return this._wariantSprawozdania;
			}
			set
			{
				this._wariantSprawozdania = value;
			}
		}

		private static System.Xml.Serialization.XmlSerializer _serializerXml;

		private static System.Xml.Serialization.XmlSerializer SerializerXml
		{
			get
			{
				if (_serializerXml == null)
				{
					_serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych));
				}
				return _serializerXml;
			}
		}

	}

}
