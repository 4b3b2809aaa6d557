// Stand-in for System.Data.SQLite: the members this program calls, handed on to Mono.Data.Sqlite
// (Debian's libmono-sqlite4.0-cil over the system libsqlite3). SetPassword only keeps the
// password: libsqlite3 has no codec, so nothing is encrypted and the databases shipped are plain.
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    /// <summary>
    /// Unlike the library's SQLiteConnection, which derives from DbConnection, this one only
    /// implements IDisposable, so it can't be passed where a DbConnection or IDbConnection is
    /// expected.
    /// </summary>
    public class SQLiteConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;
        private string password;

        public SQLiteConnection(string connectionString)
        {
            // Windows paths in Data Source are opened with '/'.
            Inner = new SqliteConnection(connectionString.Replace('\\', '/'));
        }

        public void SetPassword(string password)
        {
            this.password = password;
        }

        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }

        public SQLiteTransaction BeginTransaction()
        {
            return new SQLiteTransaction(Inner.BeginTransaction());
        }

        public SQLiteCommand CreateCommand()
        {
            return new SQLiteCommand(this);
        }
    }

    /// <summary>
    /// The library's SQLiteTransaction is a DbTransaction and so disposable; this one offers only
    /// Commit and Rollback and can't be used in a using statement.
    /// </summary>
    public class SQLiteTransaction
    {
        private readonly SqliteTransaction inner;
        internal SQLiteTransaction(SqliteTransaction inner) { this.inner = inner; }
        public void Commit() { inner.Commit(); }
        public void Rollback() { inner.Rollback(); }
    }

    public class SQLiteCommand : IDisposable
    {
        private readonly SqliteCommand inner;

        public SQLiteCommand(SQLiteConnection connection)
        {
            inner = connection.Inner.CreateCommand();
        }

        public string CommandText
        {
            get { return inner.CommandText; }
            set { inner.CommandText = value; }
        }

        public SQLiteParameterCollection Parameters { get { return new SQLiteParameterCollection(inner.Parameters); } }

        public SQLiteDataReader ExecuteReader() { return new SQLiteDataReader(inner.ExecuteReader()); }
        public int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public object ExecuteScalar() { return inner.ExecuteScalar(); }
        public void Dispose() { inner.Dispose(); }
    }

    public class SQLiteParameterCollection
    {
        private readonly SqliteParameterCollection inner;
        internal SQLiteParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }
        public void AddWithValue(string parameterName, object value) { inner.AddWithValue(parameterName, value); }
    }

    /// <summary>
    /// Hands every read on to Mono's reader, so that DataTable.Load can take it as an IDataReader.
    /// </summary>
    public class SQLiteDataReader : DbDataReader
    {
        private readonly DbDataReader inner;
        internal SQLiteDataReader(DbDataReader inner) { this.inner = inner; }

        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return ((IEnumerable)inner).GetEnumerator(); }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
    }
}
