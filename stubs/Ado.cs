// Stand-in for ADO (msado15.dll: the Connection, Recordset and Command objects behind the
// interop's _Connection, _Recordset, Fields, Field, _Command, Parameters and _Parameter).
// ADO is COM and this machine has none, so these classes hand the SQL to SQLite through
// Mono.Data.Sqlite. Only the members the program calls do anything; every other member throws
// NotSupportedException.
// A recordset reads all its rows when it is made, so the connection can run other statements
// while it is open. Values come back with the column's own type: integers as int (long only
// when they do not fit), REAL as double, TEXT as string, NULL as DBNull.Value, and a column
// declared DATE/DATETIME as DateTime, read from the text the current culture writes or from the
// ISO form Mono.Data.Sqlite writes for a DateTime parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SydeZa
{
    public class ConnectionClass : _Connection
    {
        private SqliteConnection sqliteConnection;
        private SqliteTransaction sqliteTransaction;

        /// <summary>
        /// ConnectionString is handed to SQLite as it is, e.g. "Data Source=PowerPM.db".
        /// UserID, Password and Options are not used.
        /// </summary>
        public void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1)
        {
            this.sqliteConnection = new SqliteConnection(ConnectionString);
            this.sqliteConnection.Open();
        }

        public void Close()
        {
            this.sqliteConnection.Close();
        }

        public _Recordset Execute(string CommandText, out object RecordsAffected, int Options = -1)
        {
            return this.Run(CommandText, new List<_Parameter>(), out RecordsAffected);
        }

        /// <summary>
        /// Returns the nesting level, 1: transactions do not nest.
        /// </summary>
        public int BeginTrans()
        {
            this.sqliteTransaction = this.sqliteConnection.BeginTransaction();
            return 1;
        }

        public void CommitTrans()
        {
            this.sqliteTransaction.Commit();
            this.sqliteTransaction = null;
        }

        public void RollbackTrans()
        {
            this.sqliteTransaction.Rollback();
            this.sqliteTransaction = null;
        }

        /// <summary>
        /// Runs the statements of sql inside the open transaction, if any, with the values of
        /// parameters bound in order to its ? placeholders. The rows of the first statement make
        /// the recordset; RecordsAffected is the number of rows the statements changed.
        /// </summary>
        internal _Recordset Run(string sql, List<_Parameter> parameters, out object RecordsAffected)
        {
            using (SqliteCommand command = this.sqliteConnection.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = this.sqliteTransaction;
                foreach (_Parameter parameter in parameters)
                {
                    command.Parameters.Add(new SqliteParameter { Value = parameter.Value ?? DBNull.Value });
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    RecordsetClass recordset = new RecordsetClass(reader);
                    while (reader.NextResult()) { }
                    RecordsAffected = reader.RecordsAffected;
                    return recordset;
                }
            }
        }

        public Properties Properties { get { throw new NotSupportedException(); } }
        public string ConnectionString { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int CommandTimeout { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ConnectionTimeout { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Version { get { throw new NotSupportedException(); } }
        public Errors Errors { get { throw new NotSupportedException(); } }
        public string DefaultDatabase { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IsolationLevelEnum IsolationLevel { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int Attributes { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public CursorLocationEnum CursorLocation { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public ConnectModeEnum Mode { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Provider { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int State { get { throw new NotSupportedException(); } }
        public _Recordset OpenSchema(SchemaEnum Schema, object Restrictions, object SchemaID) { throw new NotSupportedException(); }
        public void Cancel() { throw new NotSupportedException(); }
    }

    public class RecordsetClass : _Recordset
    {
        private readonly List<string> names = new List<string>();
        private readonly List<object[]> rows = new List<object[]>();
        private int position;
        private readonly FieldsClass fields;

        internal RecordsetClass(SqliteDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; ++i)
            {
                this.names.Add(reader.GetName(i));
            }
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; ++i)
                {
                    row[i] = ReadValue(reader, i);
                }
                this.rows.Add(row);
            }
            this.fields = new FieldsClass(this);
        }

        private static object ReadValue(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i))
                return DBNull.Value;
            // Mono.Data.Sqlite reads a DATETIME column as ISO text only; the dialogs write it with
            // the current culture's DateTime.ToString, which DateTime.Parse reads back as well.
            if (reader.GetFieldType(i) == typeof(DateTime))
                return DateTime.Parse(reader.GetString(i), CultureInfo.CurrentCulture);
            object value = reader.GetValue(i);
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        public bool EOF { get { return this.position >= this.rows.Count; } }

        /// <summary>
        /// The fields of the current row.
        /// </summary>
        public Fields Fields { get { return this.fields; } }

        public void MoveNext()
        {
            ++this.position;
        }

        public void Close()
        {
            this.rows.Clear();
        }

        public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, int Options = -1)
        {
            throw new NotSupportedException();
        }

        internal int FieldCount { get { return this.names.Count; } }

        internal string GetName(int index) { return this.names[index]; }

        internal object GetValue(int index) { return this.rows[this.position][index]; }

        /// <summary>
        /// Like ADO, a name is found without regard to case.
        /// </summary>
        internal int GetOrdinal(string name)
        {
            int index = this.names.FindIndex(n => String.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                throw new ArgumentException(String.Format("No field named {0}.", name));
            return index;
        }
    }

    internal class FieldsClass : Fields
    {
        private readonly RecordsetClass recordset;

        internal FieldsClass(RecordsetClass recordset)
        {
            this.recordset = recordset;
        }

        public int Count { get { return this.recordset.FieldCount; } }

        /// <summary>
        /// Index is the position of the field, counted from 0, or its column name.
        /// </summary>
        public Field this[object Index]
        {
            get
            {
                string name = Index as string;
                return new FieldClass(this.recordset, null != name ? this.recordset.GetOrdinal(name) : Convert.ToInt32(Index));
            }
        }

        public IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public void Refresh() { throw new NotSupportedException(); }
    }

    internal class FieldClass : Field
    {
        private readonly RecordsetClass recordset;
        private readonly int index;

        internal FieldClass(RecordsetClass recordset, int index)
        {
            this.recordset = recordset;
            this.index = index;
        }

        public string Name { get { return this.recordset.GetName(this.index); } }

        /// <summary>
        /// The value in the recordset's current row.
        /// </summary>
        public object Value
        {
            get { return this.recordset.GetValue(this.index); }
            set { throw new NotSupportedException(); }
        }
    }

    public class CommandClass : _Command
    {
        private readonly ParametersClass parameters = new ParametersClass();

        /// <summary>
        /// An open ConnectionClass.
        /// </summary>
        public _Connection ActiveConnection { get; set; }

        /// <summary>
        /// SQL with one ? for each parameter, in the order they are appended.
        /// </summary>
        public string CommandText { get; set; }

        public Parameters Parameters { get { return this.parameters; } }

        /// <summary>
        /// Name, Type, Direction and Size are not used: the parameters are bound in order, and
        /// SQLite takes the value's own type.
        /// </summary>
        public _Parameter CreateParameter(string Name = "", DataTypeEnum Type = DataTypeEnum.adEmpty, ParameterDirectionEnum Direction = ParameterDirectionEnum.adParamInput, int Size = 0, object Value = null)
        {
            return new ParameterClass { Value = Value };
        }

        /// <summary>
        /// Runs CommandText with the values of the Parameters collection; the Parameters argument
        /// is not used.
        /// </summary>
        public _Recordset Execute(out object RecordsAffected, ref object Parameters, int Options = -1)
        {
            return ((ConnectionClass)this.ActiveConnection).Run(this.CommandText, this.parameters.items, out RecordsAffected);
        }
    }

    internal class ParametersClass : Parameters
    {
        internal readonly List<_Parameter> items = new List<_Parameter>();

        public void Append(object Object)
        {
            this.items.Add((_Parameter)Object);
        }

        public int Count { get { throw new NotSupportedException(); } }
        public _Parameter this[object Index] { get { throw new NotSupportedException(); } }
        public IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public void Refresh() { throw new NotSupportedException(); }
    }

    internal class ParameterClass : _Parameter
    {
        public object Value { get; set; }
        public string Name { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
    }
}
