// Стенд-ин фреймворка GEst: ключ строки импорта и коды листов импорта.
namespace GEst.Import
{
    public enum SheetImportCode
    {
        SheetImportCode_I = 1,
        SheetImportCode_II = 2,
        SheetImportCode_III = 3,
        SheetImportCode_IV = 4
    }

    /// <summary>Значение основного ключа строки импорта</summary>
    public class KeyField
    {
        readonly object value;

        public KeyField(object value)
        {
            this.value = value;
        }

        public object GetDocumentedValue()
        {
            return value;
        }
    }
}
