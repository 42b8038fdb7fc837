// Стенд-ин фреймворка GEst: поля объекта. Поле принадлежит своему объекту и узлу и хранит значение
// в хранилище объекта; значение, которое не приводится к типу поля, оставляет поле недействительным.
using System;
using System.Globalization;
using GEst.Common;

namespace GEst.Common
{
    public interface IObjectField
    {
        object Value { get; set; }
    }
}

namespace GEst.Common.Fields
{
    public enum CheckModifedOption { CheckAndChange, Change }

    public abstract class ObjectField : IObjectField
    {
        internal BaseObject Owner;
        internal int Index;

        /// <summary>Приводит значение к типу поля; исключение — значение не подходит</summary>
        protected abstract object Convert(object value);

        public object Value
        {
            get { return GetValue(); }
            set { SetValue(value, CheckModifedOption.Change); }
        }

        public object GetValue()
        {
            return Owner.ReadValue(Index);
        }

        public void SetValue(object value, CheckModifedOption option)
        {
            if (value == DBNull.Value)
                value = null;
            object converted;
            bool valid = true;
            try
            {
                converted = value == null ? null : Convert(value);
            }
            catch (Exception)
            {
                converted = value;
                valid = false;
            }
            if (option == CheckModifedOption.CheckAndChange && valid && Equals(converted, Owner.ReadRaw(Index)))
                return;
            Owner.WriteValue(Index, converted, valid);
        }

        /// <summary>Значение по умолчанию: ставится, пока поле пусто</summary>
        public object DefaultValue
        {
            set { if (IsNull) SetValue(value, CheckModifedOption.Change); }
        }

        public bool IsNull { get { return GetValue() == null; } }

        public bool IsValid { get { return Owner.IsValid(Index); } }

        public string StringValue { get { object v = GetValue(); return v == null ? null : System.Convert.ToString(v, CultureInfo.InvariantCulture); } }

        public override string ToString()
        {
            return StringValue;
        }

        protected static object Parse(object value, Func<string, object> parse, Func<object, object> convert)
        {
            string s = value as string;
            return s != null ? parse(s.Trim()) : convert(value);
        }
    }

    public class StringField : ObjectField
    {
        protected override object Convert(object value) { return System.Convert.ToString(value, CultureInfo.InvariantCulture); }
    }

    public class IntField : ObjectField
    {
        protected override object Convert(object value) { return Parse(value, s => int.Parse(s, CultureInfo.InvariantCulture), v => System.Convert.ToInt32(v)); }
    }

    public class DecimalField : ObjectField
    {
        protected override object Convert(object value) { return Parse(value, s => decimal.Parse(s.Replace(',', '.'), CultureInfo.InvariantCulture), v => System.Convert.ToDecimal(v)); }
    }

    public class BoolField : ObjectField
    {
        protected override object Convert(object value) { return Parse(value, s => bool.Parse(s), v => System.Convert.ToBoolean(v)); }
    }

    public class GuidField : ObjectField
    {
        protected override object Convert(object value) { return Parse(value, s => Guid.Parse(s), v => (Guid)v); }
    }

    public class DateTimeField : ObjectField
    {
        protected override object Convert(object value) { return Parse(value, s => DateTime.Parse(s, CultureInfo.GetCultureInfo("ru-RU")), v => (DateTime)v); }
    }

    /// <summary>Поле выбора: хранит ключ выбранного значения</summary>
    public class ChoiceField : ObjectField
    {
        protected override object Convert(object value) { return System.Convert.ToString(value, CultureInfo.InvariantCulture); }
    }

    public class ImageField : ObjectField
    {
        protected override object Convert(object value) { return (byte[])value; }
    }
}
