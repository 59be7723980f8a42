// Stand-in Entity Framework 6 provider for PostgreSQL, written for this project: a data reader over
// results that were read fully into memory. Its typed getters convert (GetByte on a smallint value,
// GetInt32 on a bigint count, ...), so EF materialises its properties from PostgreSQL's types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace EF6PostgreSql
{
    /// <summary>
    /// Load copies every row of every result set into memory before the first Read, unlike
    /// SqlDataReader, which streams rows from the server as they are read; the source reader is not
    /// read again once Load returns.
    /// </summary>
    public sealed class PgDataReader : DbDataReader
    {
        private sealed class ResultSet
        {
            public string[] Names;
            public Type[] Types;
            public string[] TypeNames;
            public readonly List<object[]> Rows = new List<object[]>();
        }

        private readonly List<ResultSet> _sets = new List<ResultSet>();
        private int _set;
        private int _row = -1;
        private int _recordsAffected;
        private bool _closed;
        internal Action OnClose;

        internal static PgDataReader Load(DbDataReader reader, Type[] expectedTypes)
        {
            var result = new PgDataReader();
            do
            {
                int n = reader.FieldCount;
                if (n == 0 && result._sets.Count > 0) continue;
                var set = new ResultSet { Names = new string[n], Types = new Type[n], TypeNames = new string[n] };
                bool convert = result._sets.Count == 0 && expectedTypes != null && expectedTypes.Length == n;
                for (int i = 0; i < n; i++)
                {
                    set.Names[i] = reader.GetName(i);
                    set.Types[i] = convert && expectedTypes[i] != null ? expectedTypes[i] : reader.GetFieldType(i);
                    set.TypeNames[i] = reader.GetDataTypeName(i);
                }
                while (reader.Read())
                {
                    var values = new object[n];
                    reader.GetValues(values);
                    if (convert)
                    {
                        for (int i = 0; i < n; i++)
                            if (expectedTypes[i] != null) values[i] = ConvertTo(values[i], expectedTypes[i]);
                    }
                    set.Rows.Add(values);
                }
                if (n == 0 && result._sets.Count == 0) result._sets.Add(set);
                else if (n > 0)
                {
                    if (result._sets.Count == 1 && result._sets[0].Names.Length == 0) result._sets.Clear();
                    result._sets.Add(set);
                }
            } while (reader.NextResult());
            result._recordsAffected = reader.RecordsAffected;
            return result;
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull || type.IsInstanceOfType(value)) return value;
            try
            {
                if (type == typeof(Guid)) return new Guid(value.ToString());
                if (type == typeof(DateTimeOffset) && value is DateTime) return new DateTimeOffset((DateTime)value);
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        private ResultSet Set { get { return _set < _sets.Count ? _sets[_set] : null; } }

        private object Value(int ordinal)
        {
            var set = Set;
            if (set == null || _row < 0 || _row >= set.Rows.Count) throw new InvalidOperationException("No current row.");
            return set.Rows[_row][ordinal];
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Set == null ? 0 : Set.Names.Length; } }
        public override bool HasRows { get { return Set != null && Set.Rows.Count > 0; } }
        public override bool IsClosed { get { return _closed; } }
        public override int RecordsAffected { get { return _recordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            var set = Set;
            if (_closed || set == null) return false;
            if (_row < set.Rows.Count) _row++;
            return _row < set.Rows.Count;
        }

        public override bool NextResult()
        {
            if (_closed || _set >= _sets.Count) return false;
            _set++;
            _row = -1;
            return _set < _sets.Count;
        }

        public override void Close()
        {
            if (_closed) return;
            _closed = true;
            if (OnClose != null) OnClose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns null, where SqlDataReader returns a DataTable with one row describing each
        /// column; callers that read the schema table get nothing here.
        /// </summary>
        public override DataTable GetSchemaTable() { return null; }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override string GetName(int ordinal) { return Set.Names[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Set.TypeNames[ordinal]; }
        public override Type GetFieldType(int ordinal) { return Set.Types[ordinal]; }

        public override int GetOrdinal(string name)
        {
            var names = Set.Names;
            for (int i = 0; i < names.Length; i++) if (names[i] == name) return i;
            for (int i = 0; i < names.Length; i++) if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object GetValue(int ordinal) { return Value(ordinal); }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = Value(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return Value(ordinal) is DBNull; }

        public override T GetFieldValue<T>(int ordinal)
        {
            object v = Value(ordinal);
            if (v is T) return (T)v;
            if (v is DBNull && default(T) == null) return default(T);
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)ConvertTo(v, type);
        }

        /// <summary>
        /// These getters convert with Convert under the invariant culture instead of requiring the
        /// stored type: GetInt32 on a bigint 7L gives 7, where SqlDataReader throws
        /// InvalidCastException; a value out of range, such as 300 for GetByte, still throws
        /// OverflowException.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(Value(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(Value(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal)
        {
            object v = Value(ordinal);
            var s = v as string;
            return s != null ? s[0] : Convert.ToChar(v, CultureInfo.InvariantCulture);
        }
        public override DateTime GetDateTime(int ordinal)
        {
            object v = Value(ordinal);
            if (v is DateTimeOffset) return ((DateTimeOffset)v).DateTime;
            return Convert.ToDateTime(v, CultureInfo.InvariantCulture);
        }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(Value(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(Value(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(Value(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal)
        {
            object v = Value(ordinal);
            return v is Guid ? (Guid)v : new Guid(v.ToString());
        }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(Value(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(Value(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(Value(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal)
        {
            object v = Value(ordinal);
            return v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var data = (byte[])Value(ordinal);
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
    }
}
