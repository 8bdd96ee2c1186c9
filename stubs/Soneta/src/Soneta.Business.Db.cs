// Stand-in for enova365's Soneta.Business.Db library (the business module: the databases a company
// works with and the dictionaries).
using System.Collections.Generic;
using Soneta.Business.App;

namespace Soneta.Business.Db
{
    public enum DBItemMode
    {
        Read,
        ReadWrite
    }

    public class BusinessModule
    {
        private readonly Session session;

        private BusinessModule(Session session)
        {
            this.session = session;
        }

        public static BusinessModule GetInstance(Session session) => new BusinessModule(session);

        public DBItems DBItems => new DBItems(session);

        public BusinessDictionary Dictionary => new BusinessDictionary(session.Database);
    }

    /// <summary>
    /// Databases of the multi-database work; the stand-in's companies each work alone, so only the
    /// database itself is listed.
    /// </summary>
    public class DBItems : Table<DBItem>
    {
        internal DBItems(Session session) : base(session)
        {
        }

        protected override IEnumerable<DBItem> Rows => new[] { new DBItem(Session.Database.Name, true) };

        public static bool IsPracaNaWieluBazach() => false;

        public UniqueKey<DBItem> ByName => UniqueKey(i => i.Name);
    }

    public class DBItem : Row
    {
        internal DBItem(string name, bool self)
        {
            Name = name;
            IsSelfDBItem = self;
        }

        public string Name { get; }

        public bool IsSelfDBItem { get; }

        public DatabaseHolder CreateDatabaseHolder(DBItemMode mode) => new DatabaseHolder(Name);
    }

    public class DatabaseHolder
    {
        private readonly string name;

        internal DatabaseHolder(string name)
        {
            this.name = name;
        }

        public Database GetDatabase() => BusApplication.Instance[name];
    }

    public class BusinessDictionary
    {
        private readonly Database database;

        internal BusinessDictionary(Database database)
        {
            this.database = database;
        }

        /// <summary>
        /// The entries of a dictionary category; none for an unknown category.
        /// </summary>
        public string[] GetValues(string category)
        {
            return database.Slownik.TryGetValue(category, out string[] values) ? (string[])values.Clone() : new string[0];
        }
    }
}
