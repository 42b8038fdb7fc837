// Стенд-ин: общий параметр и коллекция параметров для OleDbParameter, OdbcParameter и SqlParameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Stubs.Data
{
    public abstract class StubParameter : DbParameter
    {
        internal StubParameter()
        {
            DbType = DbType.String;
            Direction = ParameterDirection.Input;
            ParameterName = "";
            SourceColumn = "";
        }

        internal StubParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }

        public override void ResetDbType() { DbType = DbType.String; }
    }

    public abstract class StubParameterCollection<T> : DbParameterCollection
        where T : StubParameter, new()
    {
        readonly List<T> _items = new List<T>();

        internal StubParameterCollection() { }

        /// <summary>
        /// This method and Add(object) append whatever they get. The System.Data parameter
        /// collections throw ArgumentNullException for null and ArgumentException for a parameter
        /// already held by another collection, but this stub stores a null or shared parameter
        /// without complaint.
        /// </summary>
        public T Add(T parameter)
        {
            _items.Add(parameter);
            return parameter;
        }

        public T AddWithValue(string parameterName, object value)
        {
            return Add(new T { ParameterName = parameterName, Value = value });
        }

        public override int Count { get { return _items.Count; } }
        public override object SyncRoot { get { return _items; } }

        public override int Add(object value)
        {
            _items.Add((T)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear() { _items.Clear(); }
        public override bool Contains(object value) { return _items.Contains(value as T); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        public override int IndexOf(object value) { return _items.IndexOf(value as T); }

        public override int IndexOf(string parameterName)
        {
            return _items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) { _items.Insert(index, (T)value); }
        public override void Remove(object value) { _items.Remove(value as T); }
        public override void RemoveAt(int index) { _items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _items.RemoveAt(Position(parameterName)); }
        protected override DbParameter GetParameter(int index) { return _items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return _items[Position(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { _items[index] = (T)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { _items[Position(parameterName)] = (T)value; }

        int Position(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0)
                throw new IndexOutOfRangeException("Нет параметра " + parameterName);
            return i;
        }
    }
}
