// Stand-in for System.Data.SqlServerCe (SQL Server Compact): TableDirect result set over a loaded copy of the table, writing back through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    [Flags]
    public enum ResultSetOptions { None = 0, Updatable = 1, Scrollable = 2 }

    public enum DbSeekOptions { FirstEqual }

    public class SqlCeResultSet : IDisposable
    {
        readonly SqlCeCommand command;
        readonly string table;
        readonly bool updatable;
        // Each row holds the SQLite rowid at [0], then the table's columns.
        readonly List<object[]> rows = new List<object[]>();
        readonly List<int> key = new List<int>();
        readonly HashSet<int> changed = new HashSet<int>();
        string[] names;
        int pos = -1;

        internal SqlCeResultSet(SqlCeCommand command, ResultSetOptions options)
        {
            // Only TableDirect is taken here, while SQL Server Compact also builds result sets
            // from Text queries.
            if (command.CommandType != CommandType.TableDirect)
                throw new NotSupportedException("Only TableDirect result sets are supported.");
            this.command = command;
            table = "[" + command.CommandText + "]";
            updatable = (options & ResultSetOptions.Updatable) != 0;
            List<string> index = new List<string>();
            string name = command.IndexName;
            if (!string.IsNullOrEmpty(name))
            {
                Load("SELECT name FROM pragma_index_info(@v0) ORDER BY seqno", index, name);
                if (index.Count == 0 && name.StartsWith("PK_", StringComparison.OrdinalIgnoreCase))
                    Load("SELECT name FROM pragma_table_info(@v0) WHERE pk > 0 ORDER BY pk", index, command.CommandText);
                if (index.Count == 0)
                    throw new SqlCeException("The specified index does not exist. [ " + name + " ]", 25060, null);
            }
            Load("SELECT rowid, * FROM " + table + (index.Count == 0 ? "" : " ORDER BY [" + string.Join("], [", index) + "]"), null);
            foreach (string column in index)
                key.Add(Ordinal(names, column));
        }

        void Load(string sql, List<string> into, params object[] values)
        {
            using (SqliteCommand cmd = Command(sql, values))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                if (into == null && names == null)
                {
                    names = new string[r.FieldCount - 1];
                    for (int i = 1; i < r.FieldCount; i++)
                        names[i - 1] = r.GetName(i);
                }
                while (r.Read())
                {
                    object[] row = new object[r.FieldCount];
                    r.GetValues(row);
                    if (into == null)
                        rows.Add(row);
                    else
                        into.Add((string)row[0]);
                }
            }
        }

        SqliteCommand Command(string sql, object[] values)
        {
            SqliteCommand cmd = command.Build(sql);
            for (int i = 0; values != null && i < values.Length; i++)
                cmd.Parameters.AddWithValue("@v" + i, SqlCeCommand.ToDb(values[i]));
            return cmd;
        }

        void Execute(string sql, List<object> values)
        {
            if (!updatable)
                throw new InvalidOperationException("The result set is not updatable.");
            using (SqliteCommand cmd = Command(sql, values.ToArray()))
                SqlCeCommand.Run(() => cmd.ExecuteNonQuery());
        }

        internal static int Ordinal(string[] names, string name)
        {
            int i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new IndexOutOfRangeException(name);
            return i;
        }

        object[] Current
        {
            get
            {
                if (pos < 0 || pos >= rows.Count)
                    throw new InvalidOperationException("No data exists for the row/column.");
                return rows[pos];
            }
        }

        // Positions just before the first row whose index columns equal the keys, so the next Read lands on it.
        public bool Seek(DbSeekOptions dbSeekOptions, params object[] index)
        {
            if (key.Count == 0)
                throw new InvalidOperationException("Seek needs IndexName.");
            for (int i = 0; i < rows.Count; i++)
            {
                int k = 0;
                // Keys are matched as invariant-culture strings, ignoring case, unlike the real
                // Seek, which compares typed values through the index.
                while (k < index.Length && string.Equals(Convert.ToString(rows[i][key[k] + 1], CultureInfo.InvariantCulture),
                    Convert.ToString(index[k], CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase))
                    k++;
                if (k == index.Length)
                {
                    pos = i - 1;
                    changed.Clear();
                    return true;
                }
            }
            return false;
        }

        public bool Read()
        {
            changed.Clear();
            if (pos < rows.Count)
                pos++;
            return pos < rows.Count;
        }

        public object GetValue(int ordinal) { return Current[ordinal + 1]; }

        public void SetValue(int ordinal, object value)
        {
            Current[ordinal + 1] = value ?? DBNull.Value;
            changed.Add(ordinal);
        }

        public void Update()
        {
            object[] row = Current;
            List<string> sets = new List<string>();
            List<object> values = new List<object>();
            foreach (int c in changed)
            {
                sets.Add("[" + names[c] + "] = @v" + values.Count);
                values.Add(row[c + 1]);
            }
            if (sets.Count == 0)
                return;
            values.Add(row[0]);
            Execute("UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE rowid = @v" + (values.Count - 1), values);
            changed.Clear();
        }

        public void Delete()
        {
            Execute("DELETE FROM " + table + " WHERE rowid = @v0", new List<object> { Current[0] });
            rows.RemoveAt(pos--);
        }

        public SqlCeUpdatableRecord CreateRecord() { return new SqlCeUpdatableRecord(names); }

        public void Insert(SqlCeUpdatableRecord record)
        {
            List<string> columns = new List<string>();
            List<string> marks = new List<string>();
            List<object> values = new List<object>();
            for (int i = 0; i < names.Length; i++)
                if (record.Values[i] != null)
                {
                    columns.Add("[" + names[i] + "]");
                    marks.Add("@v" + values.Count);
                    values.Add(record.Values[i]);
                }
            Execute("INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", marks) + ")", values);
            Load("SELECT rowid, * FROM " + table + " WHERE rowid = last_insert_rowid()", null);
        }

        public void Dispose() { rows.Clear(); }
    }

    public class SqlCeUpdatableRecord
    {
        readonly string[] names;
        internal readonly object[] Values;

        internal SqlCeUpdatableRecord(string[] names)
        {
            this.names = names;
            Values = new object[names.Length];
        }

        public object this[string name]
        {
            get { return Values[SqlCeResultSet.Ordinal(names, name)] ?? DBNull.Value; }
            set { Values[SqlCeResultSet.Ordinal(names, name)] = value ?? DBNull.Value; }
        }
    }
}
