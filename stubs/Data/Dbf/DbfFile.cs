// Стенд-ин: общий читатель и писатель файлов dBase III (.dbf) для стенд-инов OleDb (Visual FoxPro)
// и Odbc (dBase). Типы полей C, N, D, L; текст в кодовой странице cp866 (байт драйвера языка 0x65).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Stubs.Data.Dbf
{
    /// <summary>
    /// Поле таблицы. Значение: N (и F) — всегда decimal, D — DateTime, L — bool, остальное — string.
    /// </summary>
    internal sealed class DbfField
    {
        public string Name;
        public char Type;
        public int Length;
        public int Decimals;

        public Type ClrType
        {
            get
            {
                switch (Type)
                {
                    case 'N':
                    case 'F':
                        return typeof(decimal);
                    case 'D':
                        return typeof(DateTime);
                    case 'L':
                        return typeof(bool);
                    default:
                        return typeof(string);
                }
            }
        }
    }

    /// <summary>
    /// Прочитанная таблица: поля и строки (удалённые записи пропущены).
    /// </summary>
    internal sealed class DbfTable
    {
        public List<DbfField> Fields = new List<DbfField>();
        public List<object[]> Rows = new List<object[]>();
    }

    internal static class DbfFile
    {
        const byte Cp866Driver = 0x65;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static DbfFile()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        // Кодовая страница по байту драйвера языка: 0xC9 — cp1251, иначе cp866.
        static Encoding EncodingOf(byte driver)
        {
            // Only 0xC9 selects cp1251. Any other driver byte, including ones that real dBase and
            // Visual FoxPro drivers map to other code pages, is read as cp866.
            return Encoding.GetEncoding(driver == 0xC9 ? 1251 : 866);
        }

        public static void Create(string path, IList<DbfField> fields)
        {
            byte[] header = new byte[32 + 32 * fields.Count + 2];
            header[0] = 3;
            SetDateAndCount(header, 0);
            BitConverter.GetBytes((short)(header.Length - 1)).CopyTo(header, 8);
            BitConverter.GetBytes((short)(1 + fields.Sum(f => f.Length))).CopyTo(header, 10);
            header[29] = Cp866Driver;
            for (int i = 0, at = 32; i < fields.Count; i++, at += 32)
            {
                byte[] name = EncodingOf(Cp866Driver).GetBytes(fields[i].Name);
                Array.Copy(name, 0, header, at, Math.Min(name.Length, 10));
                header[at + 11] = (byte)fields[i].Type;
                header[at + 16] = (byte)fields[i].Length;
                header[at + 17] = (byte)fields[i].Decimals;
            }
            header[header.Length - 2] = 0x0D;
            header[header.Length - 1] = 0x1A;
            using (FileStream fs = new FileStream(path, FileMode.CreateNew, FileAccess.Write))
                fs.Write(header);
        }

        public static DbfTable Read(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                DbfTable table = new DbfTable();
                int count, recordLength;
                Encoding enc;
                ReadHeader(fs, table.Fields, out count, out recordLength, out enc);
                byte[] record = new byte[recordLength];
                for (int i = 0; i < count && fs.Read(record, 0, recordLength) == recordLength; i++)
                {
                    if (record[0] == '*')
                        continue;
                    string text = enc.GetString(record);
                    object[] row = new object[table.Fields.Count];
                    for (int k = 0, at = 1; k < row.Length; at += table.Fields[k].Length, k++)
                        row[k] = Parse(table.Fields[k], text.Substring(at, table.Fields[k].Length));
                    table.Rows.Add(row);
                }
                return table;
            }
        }

        /// <summary>
        /// Дописывает запись; поля, которых нет среди columns, остаются пустыми.
        /// </summary>
        public static void Append(string path, IList<string> columns, IList<object> values)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite))
            {
                List<DbfField> fields = new List<DbfField>();
                int count, recordLength;
                Encoding enc;
                ReadHeader(fs, fields, out count, out recordLength, out enc);
                object[] byField = new object[fields.Count];
                for (int c = 0; c < columns.Count; c++)
                {
                    int k = fields.FindIndex(f => string.Equals(f.Name, FieldName(columns[c]), StringComparison.OrdinalIgnoreCase));
                    if (k < 0)
                        throw new InvalidOperationException("В таблице " + Path.GetFileName(path) + " нет поля " + columns[c]);
                    byField[k] = values[c];
                }
                string text = " " + string.Concat(fields.Select((f, k) => Format(f, byField[k])));
                fs.Position += (long)count * recordLength;
                fs.Write(enc.GetBytes(text));
                fs.WriteByte(0x1A);
                byte[] head = new byte[8];
                SetDateAndCount(head, count + 1);
                fs.Position = 1;
                fs.Write(head, 1, 7);
            }
        }

        /// <summary>
        /// Имя поля так, как оно хранится: не длиннее 10 знаков, заглавными буквами.
        /// </summary>
        public static string FieldName(string name)
        {
            return (name.Length > 10 ? name.Substring(0, 10) : name).ToUpperInvariant();
        }

        static void SetDateAndCount(byte[] header, int count)
        {
            header[1] = (byte)(DateTime.Today.Year - 1900);
            header[2] = (byte)DateTime.Today.Month;
            header[3] = (byte)DateTime.Today.Day;
            BitConverter.GetBytes(count).CopyTo(header, 4);
        }

        // Читает заголовок и описания полей; поток остаётся на первой записи.
        static void ReadHeader(Stream fs, List<DbfField> fields, out int count, out int recordLength, out Encoding enc)
        {
            byte[] head = new byte[32];
            fs.ReadExactly(head);
            count = BitConverter.ToInt32(head, 4);
            int headerLength = BitConverter.ToUInt16(head, 8);
            recordLength = BitConverter.ToUInt16(head, 10);
            enc = EncodingOf(head[29]);
            byte[] desc = new byte[32];
            while (fs.Position + 32 <= headerLength && fs.Read(desc, 0, 32) == 32 && desc[0] != 0x0D)
            {
                int end = Array.IndexOf(desc, (byte)0, 0, 11);
                fields.Add(new DbfField
                {
                    Name = enc.GetString(desc, 0, end < 0 ? 11 : end).Trim(),
                    Type = (char)desc[11],
                    Length = desc[16],
                    Decimals = desc[17]
                });
            }
            fs.Position = headerLength;
        }

        static object Parse(DbfField f, string s)
        {
            string t = s.Trim();
            if (t.Length == 0 || t == "?")
                return DBNull.Value;
            switch (f.Type)
            {
                case 'N':
                case 'F':
                    decimal d;
                    return decimal.TryParse(t, NumberStyles.Float, Inv, out d) ? d : DBNull.Value;
                case 'D':
                    DateTime dt;
                    return DateTime.TryParseExact(t, "yyyyMMdd", Inv, DateTimeStyles.None, out dt) ? dt : DBNull.Value;
                case 'L':
                    return "TtYy".IndexOf(t[0]) >= 0 ? true : "FfNn".IndexOf(t[0]) >= 0 ? false : DBNull.Value;
                default:
                    // Any other type letter, memo included, comes back as the raw text of its
                    // bytes in the record. The real providers instead return a memo's text from
                    // its separate memo file.
                    return s.TrimEnd();
            }
        }

        static string Format(DbfField f, object v)
        {
            if (v == null || v is DBNull)
                return new string(' ', f.Length);
            switch (f.Type)
            {
                case 'N':
                case 'F':
                    decimal d = Math.Round(Convert.ToDecimal(v, Inv), f.Decimals, MidpointRounding.AwayFromZero);
                    string n = d.ToString("F" + f.Decimals, Inv);
                    if (n.Length > f.Length)
                        throw new ArgumentException("Значение " + n + " не помещается в поле " + f.Name + " N(" + f.Length + "," + f.Decimals + ")");
                    return n.PadLeft(f.Length);
                case 'D':
                    return Convert.ToDateTime(v, Inv).ToString("yyyyMMdd", Inv);
                case 'L':
                    string s = v as string;
                    bool b = s != null ? s.Trim().Length > 0 && "TtYy1".IndexOf(s.Trim()[0]) >= 0 : Convert.ToBoolean(v, Inv);
                    return b ? "T" : "F";
                default:
                    string c = Convert.ToString(v, Inv);
                    return c.Length > f.Length ? c.Substring(0, f.Length) : c.PadRight(f.Length);
            }
        }
    }
}
