// Stand-in for the connection to ZUS Płatnik's database: the database sits on PostgreSQL (PLATNIK_DB holds its
// connection string, as Płatnik keeps its database's place in its own settings); its tables are made on first use.
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using NHibernate.Tool.hbm2ddl;

namespace Platnik.DB
{
    public static class PlatnikDb
    {
        private static readonly object sync = new object();
        private static ISessionFactory factory;
        private static string connectionString = System.Environment.GetEnvironmentVariable("PLATNIK_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=platnik;Username=meltalix;Password=meltalix";

        public static string ConnectionString
        {
            get { return connectionString; }
            set { lock (sync) { connectionString = value; factory = null; } }
        }

        public static ISession OpenSession()
        {
            lock (sync)
            {
                if (factory == null)
                {
                    var cfg = new Configuration();
                    cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, typeof(NHibernate.Dialect.PostgreSQL83Dialect).AssemblyQualifiedName);
                    cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, typeof(NHibernate.Driver.NpgsqlDriver).AssemblyQualifiedName);
                    cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, connectionString);
                    cfg.SetProperty(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "auto-quote");
                    using (var stream = HbmSerializer.Default.Serialize(typeof(PlatnikDb).Assembly))
                        cfg.AddInputStream(stream);
                    new SchemaUpdate(cfg).Execute(false, true);
                    factory = cfg.BuildSessionFactory();
                }
                return factory.OpenSession();
            }
        }
    }
}
