// Stand-in for ADODB (Microsoft ActiveX Data Objects), through which Optima's COM library and its
// hosts hand out connections and recordsets. A recordset keeps the rows added to it; UpdateBatch
// hands them to the connection, which keeps them by the source that was opened. A query opened to be
// read (adLockReadOnly) gets its rows from the connection's database (a company session's, or the
// installation's configuration database: CDNBase.SerwerOptimy); a connection without one fails it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ADODB
{
    public enum CursorLocationEnum
    {
        adUseServer = 2,
        adUseClient = 3
    }

    public enum CursorTypeEnum
    {
        adOpenKeyset = 1,
        adOpenStatic = 3
    }

    public enum LockTypeEnum
    {
        adLockReadOnly = 1,
        adLockBatchOptimistic = 4
    }

    public enum CommandTypeEnum
    {
        adCmdText = 1
    }

    public enum AffectEnum
    {
        adAffectAll = 3
    }

    public interface Connection
    {
        string ConnectionString { get; set; }

        /// <summary>
        /// Rows sent by UpdateBatch, by the source the recordset was opened with.
        /// </summary>
        Dictionary<string, List<Dictionary<string, object>>> Zapisane { get; }

        /// <summary>
        /// Answers a query opened for reading with its rows (column, value), where the connection has a database;
        /// null where it has none.
        /// </summary>
        Func<string, List<Dictionary<string, object>>> Odczyt { get; }

        /// <summary>
        /// Opens a transaction: what UpdateBatch hands on after it stays until CommitTrans, or is undone by
        /// RollbackTrans. Returns the nesting level.
        /// </summary>
        int BeginTrans();

        void CommitTrans();

        void RollbackTrans();
    }

    public class ConnectionClass : Connection
    {
        public string ConnectionString { get; set; }

        public Dictionary<string, List<Dictionary<string, object>>> Zapisane { get; } = new Dictionary<string, List<Dictionary<string, object>>>();

        public Func<string, List<Dictionary<string, object>>> Odczyt { get; set; }

        private readonly Stack<Dictionary<string, List<Dictionary<string, object>>>> _transakcje = new Stack<Dictionary<string, List<Dictionary<string, object>>>>();

        public int BeginTrans()
        {
            _transakcje.Push(new Dictionary<string, List<Dictionary<string, object>>>(Zapisane));
            return _transakcje.Count;
        }

        public void CommitTrans()
        {
            _transakcje.Pop();
        }

        public void RollbackTrans()
        {
            var przed = _transakcje.Pop();
            Zapisane.Clear();
            foreach (var zrodlo in przed)
                Zapisane[zrodlo.Key] = zrodlo.Value;
        }

        /// <summary>
        /// The rows of a query's result as the recordset takes them.
        /// </summary>
        public static List<Dictionary<string, object>> Wiersze(System.Data.DataTable tabela)
        {
            var wiersze = new List<Dictionary<string, object>>();
            foreach (System.Data.DataRow wiersz in tabela.Rows)
            {
                var pola = new Dictionary<string, object>();
                foreach (System.Data.DataColumn kolumna in tabela.Columns)
                    pola[kolumna.ColumnName] = wiersz[kolumna];
                wiersze.Add(pola);
            }
            return wiersze;
        }
    }

    public class Field
    {
        public string Name { get; internal set; }

        public object Value { get; set; }
    }

    public class Fields
    {
        private readonly List<KeyValuePair<string, Field>> _fields = new List<KeyValuePair<string, Field>>();

        /// <summary>
        /// A field by name (in any case), or by its position.
        /// </summary>
        public Field this[object index]
        {
            get
            {
                if (index is int i)
                    return _fields[i].Value;
                var name = index.ToString();
                var found = _fields.Find(f => string.Equals(f.Key, name, StringComparison.OrdinalIgnoreCase));
                if (found.Value == null)
                {
                    found = new KeyValuePair<string, Field>(name, new Field { Name = name });
                    _fields.Add(found);
                }

                return found.Value;
            }
        }

        public int Count => _fields.Count;

        internal Dictionary<string, object> Values()
        {
            var values = new Dictionary<string, object>();
            foreach (var pair in _fields)
                values[pair.Key] = pair.Value.Value;
            return values;
        }
    }

    public interface Recordset
    {
        CursorLocationEnum CursorLocation { get; set; }

        Fields Fields { get; }

        int RecordCount { get; }

        bool EOF { get; }

        void Open(object source, object activeConnection, CursorTypeEnum cursorType, LockTypeEnum lockType, int options);

        void AddNew(object fieldList, object values);

        void UpdateBatch(AffectEnum affectRecords);

        void MoveFirst();

        void MoveNext();
    }

    public class RecordsetClass : Recordset
    {
        private readonly List<Fields> _rows = new List<Fields>();
        private int _position;
        private string _source;
        private Connection _connection;

        public CursorLocationEnum CursorLocation { get; set; }

        public Fields Fields => _position < _rows.Count ? _rows[_position] : null;

        public int RecordCount => _rows.Count;

        public bool EOF => _position >= _rows.Count;

        public void Open(object source, object activeConnection, CursorTypeEnum cursorType, LockTypeEnum lockType, int options)
        {
            _rows.Clear();
            _position = 0;
            if (lockType == LockTypeEnum.adLockReadOnly)
            {
                var wiersze = (activeConnection as Connection)?.Odczyt?.Invoke(source?.ToString())
                    ?? throw new COMException("Połączenie nie ma bazy SQL: " + source);
                foreach (var wiersz in wiersze)
                {
                    AddNew(null, null);
                    foreach (var pole in wiersz)
                        Fields[pole.Key].Value = pole.Value;
                }
                _position = 0;
                return;
            }
            _source = source?.ToString();
            _connection = activeConnection as Connection;
        }

        public void AddNew(object fieldList, object values)
        {
            _rows.Add(new Fields());
            _position = _rows.Count - 1;
        }

        public void UpdateBatch(AffectEnum affectRecords)
        {
            if (_connection == null)
                return;
            var saved = new List<Dictionary<string, object>>();
            foreach (var row in _rows)
                saved.Add(row.Values());
            _connection.Zapisane[_source ?? string.Empty] = saved;
        }

        public void MoveFirst()
        {
            if (_rows.Count == 0)
                throw new COMException("Brak wierszy.");
            _position = 0;
        }

        public void MoveNext()
        {
            _position++;
        }
    }
}
