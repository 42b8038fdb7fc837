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

        private protected WrappedDataReader(DbDataReader inner) { _inner = inner; }

        public override int FieldCount => _inner.FieldCount;
        public override bool HasRows => _inner.HasRows;
        public override bool IsClosed => _inner.IsClosed;
        public override int RecordsAffected => _inner.RecordsAffected;
        public override int Depth => _inner.Depth;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));

        public override bool Read() => _inner.Read();
        public override bool NextResult() => _inner.NextResult();
        public override void Close() => _inner.Close();

        public override DataTable GetSchemaTable()
        {
            var schema = _inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
                if (row["DataType"] is Type t)
                    row["DataType"] = Compat(t);
            return schema;
        }

        public override string GetName(int ordinal) => _inner.GetName(ordinal);
        public override int GetOrdinal(string name) => _inner.GetOrdinal(name);
        public override Type GetFieldType(int ordinal) => Compat(_inner.GetFieldType(ordinal));
        public override string GetDataTypeName(int ordinal) => _inner.GetDataTypeName(ordinal);
        public override object GetValue(int ordinal) => Compat(_inner.GetValue(ordinal));

        public override int GetValues(object[] values)
        {
            int n = _inner.GetValues(values);
            for (int i = 0; i < n; i++)
                values[i] = Compat(values[i]);
            return n;
        }

        public override bool IsDBNull(int ordinal) => _inner.IsDBNull(ordinal);
        public override bool GetBoolean(int ordinal) => _inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => _inner.GetByte(ordinal);
        public override char GetChar(int ordinal) => _inner.GetChar(ordinal);
        public override DateTime GetDateTime(int ordinal) => _inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => _inner.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => _inner.GetDouble(ordinal);
        public override float GetFloat(int ordinal) => _inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => _inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => _inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => _inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => _inner.GetInt64(ordinal);
        public override string GetString(int ordinal) => _inner.GetString(ordinal);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) =>
            _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) =>
            _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        static Type Compat(Type t) => t == typeof(DateOnly) ? typeof(DateTime) : t == typeof(TimeOnly) ? typeof(TimeSpan) : t;

        static object Compat(object v) => v switch
        {
            DateOnly d => d.ToDateTime(TimeOnly.MinValue),
            TimeOnly t => t.ToTimeSpan(),
            _ => v
        };
    }
}
