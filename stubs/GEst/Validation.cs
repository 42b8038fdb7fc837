// Стенд-ин фреймворка GEst: ошибки проверки объекта. Add сообщает поле, значение которого
// не приводится к его типу; Save бросает исключение со списком ошибок.
using System;
using System.Collections.Generic;
using System.Linq;
using GEst.Common;
using GEst.Common.Fields;

namespace GEst.Common
{
    public class ValidateError
    {
        public ValidateError(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }

        public override string ToString()
        {
            return Name + ": недопустимое значение '" + Value + "'";
        }
    }

    public class ValidateErrorsCollection : List<ValidateError>
    {
        public void Add(BaseObject bo, string name, ObjectField field)
        {
            if (field != null && !field.IsValid)
                Add(new ValidateError(name, field.Value));
        }
    }
}

namespace GEst.Exceptions
{
    [Serializable]
    public class ValidateException : Exception
    {
        public ValidateException(BaseObject bo, ValidateErrorsCollection errors)
            : base(bo.Name + ": " + string.Join("; ", errors.Select(e => e.ToString())))
        {
            Errors = errors;
        }

        public ValidateErrorsCollection Errors { get; private set; }
    }
}
