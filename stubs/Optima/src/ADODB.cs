// Stand-in for ADODB (Microsoft ActiveX Data Objects), through which Optima's COM library and its
// hosts hand out connections and recordsets. A recordset keeps the rows added to it; UpdateBatch
// hands them to the connection, which keeps them by the source that was opened.
using System.Collections.Generic;

namespace ADODB
{
    public enum CursorLocationEnum
    {
        adUseServer = 2,
        adUseClient = 3
    }

    public enum CursorTypeEnum
    {
        adOpenKeyset = 1
    }

    public enum LockTypeEnum
    {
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
    }

    public class ConnectionClass : Connection
    {
        public string ConnectionString { get; set; }

        public Dictionary<string, List<Dictionary<string, object>>> Zapisane { get; } = new Dictionary<string, List<Dictionary<string, object>>>();
    }

    public class Field
    {
        public object Value { get; set; }
    }

    public class Fields
    {
        private readonly Dictionary<string, Field> _fields = new Dictionary<string, Field>();

        public Field this[string name]
        {
            get
            {
                if (!_fields.TryGetValue(name, out var field))
                {
                    field = new Field();
                    _fields[name] = field;
                }

                return field;
            }
        }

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

        void Open(object source, object activeConnection, CursorTypeEnum cursorType, LockTypeEnum lockType, int options);

        void AddNew(object fieldList, object values);

        void UpdateBatch(AffectEnum affectRecords);
    }

    public class RecordsetClass : Recordset
    {
        private readonly List<Fields> _rows = new List<Fields>();
        private string _source;
        private Connection _connection;

        public CursorLocationEnum CursorLocation { get; set; }

        public Fields Fields => _rows.Count > 0 ? _rows[_rows.Count - 1] : null;

        public void Open(object source, object activeConnection, CursorTypeEnum cursorType, LockTypeEnum lockType, int options)
        {
            _source = source?.ToString();
            _connection = activeConnection as Connection;
            _rows.Clear();
        }

        public void AddNew(object fieldList, object values)
        {
            _rows.Add(new Fields());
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
    }
}
