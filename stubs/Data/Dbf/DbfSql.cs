// Стенд-ин: те три оператора SQL, которые проект посылает провайдерам Visual FoxPro и dBase:
// CREATE TABLE имя (поле тип(длина[,знаки]), ...), INSERT INTO имя (поля) VALUES (?, ...), SELECT * FROM имя.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Stubs.Data.Dbf
{
    internal static class DbfSql
    {
        const RegexOptions Opts = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex CreateRx = new Regex(@"^\s*CREATE\s+TABLE\s+(?<t>.+?)\s*\((?<c>.*)\)\s*;?\s*$", Opts);
        static readonly Regex InsertRx = new Regex(@"^\s*INSERT\s+INTO\s+(?<t>.+?)\s*\((?<c>[^)]*)\)\s*VALUES\s*\((?<v>[^)]*)\)\s*;?\s*$", Opts);
        static readonly Regex SelectRx = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+(?<t>.+?)\s*;?\s*$", Opts);
        static readonly Regex ColumnRx = new Regex(@"^(?<n>\S+)\s+(?<t>[a-z]+)\s*(\(\s*(?<l>\d+)\s*(,\s*(?<d>\d+)\s*)?\))?$", Opts);

        /// <summary>
        /// Выполняет оператор над файлами папки folder. Для SELECT возвращает таблицу (affected = -1),
        /// для CREATE TABLE и INSERT — null и число затронутых строк (0 и 1).
        /// </summary>
        public static DbfTable Execute(string folder, string sql, IList<object> args, out int affected)
        {
            affected = -1;
            sql ??= "";
            Match m;
            if ((m = SelectRx.Match(sql)).Success)
                return DbfFile.Read(Existing(folder, m.Groups["t"].Value));
            if ((m = CreateRx.Match(sql)).Success)
            {
                string path = PathOf(folder, m.Groups["t"].Value);
                if (Find(folder, m.Groups["t"].Value) != null)
                    throw new IOException("Таблица уже существует: " + path);
                var fields = new List<DbfField>();
                foreach (string column in Regex.Split(m.Groups["c"].Value, @",(?![^(]*\))"))
                    fields.Add(ParseColumn(column.Trim()));
                DbfFile.Create(path, fields);
                affected = 0;
                return null;
            }
            if ((m = InsertRx.Match(sql)).Success)
            {
                var columns = Array.ConvertAll(m.Groups["c"].Value.Split(','), Unquote);
                var values = m.Groups["v"].Value.Split(',');
                if (values.Length != columns.Length || Array.Exists(values, v => v.Trim() != "?"))
                    throw new InvalidOperationException("Ожидается по одному параметру ? на каждое поле: " + sql);
                if (args.Count < values.Length)
                    throw new InvalidOperationException("Параметров меньше, чем знаков ?: " + sql);
                DbfFile.Append(Existing(folder, m.Groups["t"].Value), columns, args);
                affected = 1;
                return null;
            }
            throw new InvalidOperationException("Оператор не поддерживается стенд-ином dBase: " + sql);
        }

        static DbfField ParseColumn(string text)
        {
            var m = ColumnRx.Match(text);
            if (!m.Success)
                throw new InvalidOperationException("Не разобрано описание поля: " + text);
            int len = m.Groups["l"].Success ? int.Parse(m.Groups["l"].Value) : 0;
            int dec = m.Groups["d"].Success ? int.Parse(m.Groups["d"].Value) : 0;
            var f = new DbfField { Name = DbfFile.FieldName(Unquote(m.Groups["n"].Value)) };
            (f.Type, f.Length, f.Decimals) = m.Groups["t"].Value.ToUpperInvariant() switch
            {
                "C" or "CHAR" or "CHARACTER" => ('C', len, 0),
                "N" or "NUMERIC" => ('N', len, dec),
                "D" or "DATE" => ('D', 8, 0),
                "L" or "LOGICAL" => ('L', 1, 0),
                _ => throw new InvalidOperationException("Тип поля не поддерживается: " + text)
            };
            if (f.Length < 1 || f.Length > (f.Type == 'N' ? 20 : 254) || (f.Decimals > 0 && f.Decimals > f.Length - 2))
                throw new InvalidOperationException("Недопустимая длина поля: " + text);
            return f;
        }

        static string Unquote(string name) => name.Trim().Trim('[', ']', '"', '`', '\'');

        // Имя таблицы с расширением .dbf; полный путь к файлу сам задаёт папку.
        static string PathOf(string folder, string table)
        {
            string name = Unquote(table);
            if (!name.EndsWith(".dbf", StringComparison.OrdinalIgnoreCase))
                name += ".dbf";
            return Path.Combine(folder ?? "", name);
        }

        static string Existing(string folder, string table) =>
            Find(folder, table) ?? throw new FileNotFoundException("Таблица не найдена: " + PathOf(folder, table));

        // Существующий файл таблицы (имя без учёта регистра) или null.
        static string Find(string folder, string table)
        {
            string path = Path.GetFullPath(PathOf(folder, table)), dir = Path.GetDirectoryName(path);
            if (File.Exists(path) || !Directory.Exists(dir))
                return File.Exists(path) ? path : null;
            string name = Path.GetFileName(path);
            return Directory.EnumerateFiles(dir).FirstOrDefault(f => Path.GetFileName(f).Equals(name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
