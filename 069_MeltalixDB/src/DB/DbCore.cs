using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.Attributes;
using NHibernate.Tool.hbm2ddl;
using System;

namespace Meltalix.DB
{
    /// <summary>
    /// Builds the session factory of the program's database from the mappings of this assembly.
    /// The database is PostgreSQL (Npgsql); tables missing from it are made when the factory is
    /// created. The factory is shared by the whole process.
    /// </summary>
    public class DbCore
    {
        public static ISessionFactory SessionFactory { get; private set; }

        public Exception Error { get; private set; }

        /// <summary>
        /// Returns false when the factory cannot be built; Error then holds the cause. showSql
        /// writes every statement to the console; exportSchema drops and makes all tables anew.
        /// </summary>
        public bool CreateDbFactory(string connString, bool showSql, bool exportSchema)
        {
            try
            {
                var cfg = new Configuration();
                cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, typeof(NHibernate.Dialect.PostgreSQL83Dialect).AssemblyQualifiedName);
                cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, typeof(NHibernate.Driver.NpgsqlDriver).AssemblyQualifiedName);
                cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, connString);
                cfg.SetProperty(NHibernate.Cfg.Environment.ShowSql, showSql ? "true" : "false");
                // Columns such as "User" are reserved words on PostgreSQL; NHibernate quotes them.
                cfg.SetProperty(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "auto-quote");
                using (var stream = HbmSerializer.Default.Serialize(typeof(DbCore).Assembly))
                {
                    cfg.AddInputStream(stream);
                }

                if (exportSchema)
                {
                    new SchemaExport(cfg).Create(false, true);
                }
                else
                {
                    // SchemaUpdate keeps its errors (an unreachable server among them) instead of
                    // throwing them.
                    var update = new SchemaUpdate(cfg);
                    update.Execute(false, true);
                    if (update.Exceptions.Count > 0)
                    {
                        Error = update.Exceptions[0];
                        return false;
                    }
                }

                SessionFactory = cfg.BuildSessionFactory();
                return true;
            }
            catch (Exception ex)
            {
                Error = ex;
                return false;
            }
        }

        /// <summary>
        /// Opens a new session of the shared factory; the caller closes it.
        /// </summary>
        public static ISession GetCurrentSession()
        {
            return SessionFactory.OpenSession();
        }
    }
}
