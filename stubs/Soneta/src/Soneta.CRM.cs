// Stand-in for enova365's Soneta.CRM library (contractors and the configured tax office).
using Soneta.Business;
using Soneta.Core;

namespace Soneta.CRM
{
    public class CRMModule
    {
        private readonly Session session;

        private CRMModule(Session session)
        {
            this.session = session;
        }

        public static CRMModule GetInstance(Session session) => new CRMModule(session);

        public KontrahentTable Kontrahenci => new KontrahentTable(session);

        public CRMConfig Config { get; } = new CRMConfig();

        public class KontrahentTable : Table<Kontrahent>
        {
            internal KontrahentTable(Session session) : base(session)
            {
            }

            public UniqueKey<Kontrahent> WgKodu => UniqueKey(k => k.Kod);

            public Key<Kontrahent> WgNIP => Key(k => k.NIP);
        }
    }

    public static class StaticsCRMModule
    {
        public static CRMModule GetCRM(Session session) => CRMModule.GetInstance(session);
    }

    /// <summary>
    /// The stand-in's companies have no tax office configured.
    /// </summary>
    public class CRMConfig
    {
        public UrzedyConfig Urzędy { get; } = new UrzedyConfig();
    }

    public class UrzedyConfig
    {
        public UrzadSkarbowy UrządSkarbowy { get; set; }
    }

    public class UrzadSkarbowy : Row
    {
        public string Kod { get; set; } = string.Empty;
    }

    public class Kontrahent : Row, IPodmiot
    {
        public string Kod { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public string PESEL { get; set; } = string.Empty;
        public string EMAIL { get; set; } = string.Empty;
        public Adres Adres { get; } = new Adres();
        public Kontakt Kontakt { get; } = new Kontakt();
        public RodzajPodmiotu RodzajPodmiotu { get; set; }
        public RodzajPodmiotu RodzajPodmiotuZakup { get; set; }
    }
}
