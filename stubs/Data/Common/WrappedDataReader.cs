// Стенд-ин: общий читатель, который передаёт всё внутреннему читателю: NpgsqlDataReader у SqlDataReader,
// DataTableReader над таблицей .dbf у OleDbDataReader и OdbcDataReader. Как у SQL Server, date
// отдаётся как DateTime, time — как TimeSpan (Npgsql по умолчанию даёт DateOnly и TimeOnly).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Stubs.Data
{
    public abstract class WrappedDataReader : DbDataReader
    {
        readonly DbDataReader _inner;

        internal WrappedDataReader(DbDataReader inner) { _inner = inner; }

        public override int FieldCount { get { return _inner.FieldCount; } }
        public override bool HasRows { get { return _inner.HasRows; } }
        public override bool IsClosed { get { return _inner.IsClosed; } }
        public override int RecordsAffected { get { return _inner.RecordsAffected; } }
        public override int Depth { get { return _inner.Depth; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return _inner.Read(); }
        public override bool NextResult() { return _inner.NextResult(); }
        public override void Close() { _inner.Close(); }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = _inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                Type t = row["DataType"] as Type;
                if (t != null)
                    row["DataType"] = Compat(t);
            }
            return schema;
        }

        public override string GetName(int ordinal) { return _inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _inner.GetOrdinal(name); }
        public override Type GetFieldType(int ordinal) { return Compat(_inner.GetFieldType(ordinal)); }
        /// <summary>
        /// Returns the inner reader's type name unchanged, so names are PostgreSQL ones from Npgsql
        /// or CLR type names from DataTableReader, not the SQL Server or OLE DB names the real
        /// readers give. A date column keeps its date name although its value arrives as DateTime.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }
        public override object GetValue(int ordinal) { return Compat(_inner.GetValue(ordinal)); }

        public override int GetValues(object[] values)
        {
            int n = _inner.GetValues(values);
            for (int i = 0; i < n; i++)
                values[i] = Compat(values[i]);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return _inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return _inner.GetByte(ordinal); }
        /// <summary>
        /// SqlDataReader throws NotSupportedException from GetChar, but this stub passes the call
        /// to the inner reader instead.
        /// </summary>
        public override char GetChar(int ordinal) { return _inner.GetChar(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return _inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return _inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return _inner.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return _inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return _inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return _inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return _inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return _inner.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return _inner.GetString(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        static Type Compat(Type t)
        {
            return t == typeof(DateOnly) ? typeof(DateTime) : t == typeof(TimeOnly) ? typeof(TimeSpan) : t;
        }

        static object Compat(object v)
        {
            if (v is DateOnly)
                return ((DateOnly)v).ToDateTime(TimeOnly.MinValue);
            if (v is TimeOnly)
                return ((TimeOnly)v).ToTimeSpan();
            return v;
        }
    }
}
