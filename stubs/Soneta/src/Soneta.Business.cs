// Stand-in for enova365's Soneta.Business library (rows, tables, keys, sessions, transactions).
// A session sees the rows its database has saved and the rows added in it; Save hands the added rows
// to the database, where later sessions and logins read them back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business.App;
using Soneta.Types;

namespace Soneta.Business
{
    public abstract class Row
    {
        public int ID { get; internal set; }

        /// <summary>
        /// Called once the row is in a session's table, so that it can join its parent.
        /// </summary>
        internal virtual void Added()
        {
        }

        /// <summary>
        /// Called when an added row is dropped (transaction not committed, session not saved).
        /// </summary>
        internal virtual void Removed()
        {
        }

        /// <summary>
        /// Called before Save hands the row to the database.
        /// </summary>
        internal virtual void Saving(Session session)
        {
        }
    }

    public interface ITransaction : IDisposable
    {
        void CommitUI();
    }

    public class Session : IDisposable
    {
        private readonly List<Row> added = new List<Row>();
        private readonly bool readOnly;

        internal Session(Login login, bool readOnly, bool config)
        {
            Login = login;
            this.readOnly = readOnly;
        }

        public Login Login { get; }

        internal Database Database => Login.Database;

        internal IEnumerable<Row> Rows => Database.Rows.Concat(added.ToArray());

        /// <summary>
        /// This session's row with the ID of a row read in another session; null when it sees none.
        /// </summary>
        public TRow Get<TRow>(TRow row) where TRow : Row
        {
            return row == null ? null : Rows.OfType<TRow>().FirstOrDefault(r => r.ID == row.ID);
        }

        internal void AddRow(Row row)
        {
            if (readOnly)
                throw new InvalidOperationException("Sesja jest tylko do odczytu.");
            row.ID = Database.NextId();
            added.Add(row);
            row.Added();
        }

        /// <summary>
        /// Starts a transaction; rows added in it and not committed are dropped when it is disposed.
        /// </summary>
        public ITransaction Logout(bool editMode)
        {
            return new Transaction(this, added.Count);
        }

        internal void DropFrom(int count)
        {
            for (int i = added.Count - 1; i >= count; i--)
            {
                added[i].Removed();
                added.RemoveAt(i);
            }
        }

        public void Save()
        {
            if (readOnly)
                throw new InvalidOperationException("Sesja jest tylko do odczytu.");
            foreach (Row row in added.ToArray())
            {
                row.Saving(this);
            }
            Database.Commit(added);
            added.Clear();
        }

        public void Dispose()
        {
            DropFrom(0);
        }

        private class Transaction : ITransaction
        {
            private readonly Session session;
            private readonly int start;
            private bool committed;

            public Transaction(Session session, int start)
            {
                this.session = session;
                this.start = start;
            }

            public void CommitUI()
            {
                committed = true;
            }

            public void Dispose()
            {
                if (!committed)
                    session.DropFrom(start);
            }
        }
    }

    /// <summary>
    /// The rows of one kind that a session sees, in ID order.
    /// </summary>
    public class Table<TRow> : IEnumerable<TRow> where TRow : Row
    {
        protected readonly Session Session;

        protected internal Table(Session session)
        {
            Session = session;
        }

        protected virtual IEnumerable<TRow> Rows => Session.Rows.OfType<TRow>();

        /// <summary>
        /// Null when no row has the ID.
        /// </summary>
        public TRow this[int id] => Rows.FirstOrDefault(r => r.ID == id);

        public void AddRow(TRow row)
        {
            Session.AddRow(row);
        }

        protected Key<TRow> Key(Func<TRow, object> field) => new Key<TRow>(Rows, field);

        protected UniqueKey<TRow> UniqueKey(Func<TRow, object> field) => new UniqueKey<TRow>(Rows, field);

        public IEnumerator<TRow> GetEnumerator() => Rows.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Index of a table by one field: gives the rows with a value, or the rows meeting a condition.
    /// </summary>
    public class Key<TRow> where TRow : Row
    {
        private readonly IEnumerable<TRow> rows;
        private readonly Func<TRow, object> field;

        internal Key(IEnumerable<TRow> rows, Func<TRow, object> field)
        {
            this.rows = rows;
            this.field = field;
        }

        public SubTable this[object value] => new SubTable(rows.Where(r => Equals(field(r), value)));

        public SubTable this[RowCondition condition] => new SubTable(rows.Where(condition.IsTrue));
    }

    /// <summary>
    /// Index of a table by a unique field: gives the row with the value, or null.
    /// </summary>
    public class UniqueKey<TRow> where TRow : Row
    {
        private readonly IEnumerable<TRow> rows;
        private readonly Func<TRow, object> field;

        internal UniqueKey(IEnumerable<TRow> rows, Func<TRow, object> field)
        {
            this.rows = rows;
            this.field = field;
        }

        public TRow this[object value] => rows.FirstOrDefault(r => Equals(field(r), value));
    }

    public class SubTable : IEnumerable
    {
        private readonly Row[] rows;

        internal SubTable(IEnumerable<Row> rows)
        {
            this.rows = rows.ToArray();
        }

        public int Count => rows.Length;

        public Row GetFirst() => rows.Length > 0 ? rows[0] : null;

        public Row[] ToArray() => (Row[])rows.Clone();

        public IEnumerator GetEnumerator() => rows.GetEnumerator();
    }

    public abstract class RowCondition
    {
        internal abstract bool IsTrue(Row row);
    }

    /// <summary>
    /// Condition on the value of a row's property named by the field.
    /// </summary>
    public abstract class FieldCondition : RowCondition
    {
        protected FieldCondition(string field)
        {
            Field = field;
        }

        public string Field { get; }

        protected object GetValue(Row row) => row.GetType().GetProperty(Field)?.GetValue(row);

        public class Equal : FieldCondition
        {
            private readonly object value;

            public Equal(string field, object value) : base(field)
            {
                this.value = value;
            }

            internal override bool IsTrue(Row row) => Equals(GetValue(row), value);
        }

        public class Contain : FieldCondition
        {
            private readonly FromTo range;

            public Contain(string field, FromTo range) : base(field)
            {
                this.range = range;
            }

            internal override bool IsTrue(Row row) => GetValue(row) is Date d && range.Contains(d);
        }
    }
}
