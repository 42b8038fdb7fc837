// Стенд-ин: те три оператора SQL, которые проект посылает провайдерам Visual FoxPro и dBase:
// CREATE TABLE имя (поле C(длина) | N(длина,знаки) | D | L, ...), INSERT INTO имя (поля) VALUES (?, ...),
// SELECT * FROM имя.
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
        static readonly Regex ColumnRx = new Regex(@"^(?<n>\S+)\s+(?:(?<t>C)\((?<l>\d+)\)|(?<t>N)\((?<l>\d+),(?<d>\d+)\)|(?<t>[DL]))$", Opts);

        /// <summary>
        /// Выполняет оператор над файлами папки folder. Для SELECT возвращает таблицу (affected = -1),
        /// для CREATE TABLE и INSERT — null и число затронутых строк (0 и 1).
        /// </summary>
        public static DbfTable Execute(string folder, string sql, IList<object> args, out int affected)
        {
            affected = -1;
            if (sql == null)
                sql = "";
            Match m;
            if ((m = SelectRx.Match(sql)).Success)
                return DbfFile.Read(Existing(folder, m.Groups["t"].Value));
            if ((m = CreateRx.Match(sql)).Success)
            {
                string path = PathOf(folder, m.Groups["t"].Value);
                if (Find(folder, m.Groups["t"].Value) != null)
                    throw new IOException("Таблица уже существует: " + path);
                List<DbfField> fields = new List<DbfField>();
                foreach (string column in Regex.Split(m.Groups["c"].Value, @",(?![^(]*\))"))
                    fields.Add(ParseColumn(column.Trim()));
                DbfFile.Create(path, fields);
                affected = 0;
                return null;
            }
            if ((m = InsertRx.Match(sql)).Success)
            {
                string[] columns = Array.ConvertAll(m.Groups["c"].Value.Split(','), Unquote);
                string[] values = m.Groups["v"].Value.Split(',');
                // Only ? placeholders are accepted, one per column. Literal values in VALUES throw
                // here, while the real providers accept them.
                if (values.Length != columns.Length || Array.Exists(values, v => v.Trim() != "?"))
                    throw new InvalidOperationException("Ожидается по одному параметру ? на каждое поле: " + sql);
                if (args.Count < values.Length)
                    throw new InvalidOperationException("Параметров меньше, чем знаков ?: " + sql);
                DbfFile.Append(Existing(folder, m.Groups["t"].Value), columns, args);
                affected = 1;
                return null;
            }
            // Any other statement, such as a SELECT with a column list or a WHERE clause, an
            // UPDATE or a DELETE, throws here, although the real Visual FoxPro and dBase providers
            // run them.
            throw new InvalidOperationException("Оператор не поддерживается стенд-ином dBase: " + sql);
        }

        // Типы полей — те, что пишут DbfExport и Table: C(длина), N(длина,знаки), D и L.
        static DbfField ParseColumn(string text)
        {
            Match m = ColumnRx.Match(text);
            if (!m.Success)
                throw new InvalidOperationException("Не разобрано описание поля: " + text);
            DbfField f = new DbfField { Name = DbfFile.FieldName(Unquote(m.Groups["n"].Value)) };
            f.Type = char.ToUpperInvariant(m.Groups["t"].Value[0]);
            f.Length = f.Type == 'D' ? 8 : f.Type == 'L' ? 1 : int.Parse(m.Groups["l"].Value);
            f.Decimals = f.Type == 'N' ? int.Parse(m.Groups["d"].Value) : 0;
            if (f.Length < 1 || f.Length > (f.Type == 'N' ? 20 : 254) || (f.Decimals > 0 && f.Decimals > f.Length - 2))
                throw new InvalidOperationException("Недопустимая длина поля: " + text);
            return f;
        }

        static string Unquote(string name)
        {
            return name.Trim().Trim('[', ']', '"', '`', '\'');
        }

        // Имя таблицы с расширением .dbf; полный путь к файлу сам задаёт папку.
        static string PathOf(string folder, string table)
        {
            string name = Unquote(table);
            if (!name.EndsWith(".dbf", StringComparison.OrdinalIgnoreCase))
                name += ".dbf";
            return Path.Combine(folder ?? "", name);
        }

        static string Existing(string folder, string table)
        {
            string path = Find(folder, table);
            if (path == null)
                throw new FileNotFoundException("Таблица не найдена: " + PathOf(folder, table));
            return path;
        }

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
