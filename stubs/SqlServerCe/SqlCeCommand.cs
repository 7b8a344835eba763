// Stand-in for System.Data.SqlServerCe (SQL Server Compact): command and data adapter, handing on to Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : DbCommand
    {
        readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText) { CommandText = commandText; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public string IndexName { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeTransaction Transaction { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlCeConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlCeTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing in this stub; the real command compiles the statement ahead of
        /// running it.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
                return Run(() => cmd.ExecuteNonQuery());
        }

        // SQL Server Compact gives COUNT(*) and other untyped integers as int.
        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteDbDataReader(CommandBehavior.Default))
                return Run(() =>
                {
                    if (!r.Read())
                        return null;
                    object v = r.GetValue(0);
                    if (v is long && r.GetDataTypeName(0) == "" && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                        return (int)(long)v;
                    return v;
                });
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand cmd = Build();
            return Run(() => cmd.ExecuteReader(behavior));
        }

        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options)
        {
            return Run(() => new SqlCeResultSet(this, options));
        }

        internal static T Run<T>(Func<T> action)
        {
            try { return action(); }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        internal SqliteCommand Build(string sql = null)
        {
            if (Connection == null)
                throw new InvalidOperationException("Connection property has not been initialized.");
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = sql ?? (CommandType == CommandType.TableDirect ? "SELECT * FROM [" + CommandText + "]" : Translate(CommandText));
            if (Transaction != null)
                cmd.Transaction = Transaction.Inner;
            foreach (SqlCeParameter p in parameters)
                cmd.Parameters.AddWithValue(p.ParameterName, ToDb(p.Value));
            return cmd;
        }

        // Guids are stored as their lower-case text form; Mono.Data.Sqlite turns them back by the declared type.
        internal static object ToDb(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is Guid)
                return value.ToString();
            return value;
        }

        // SQL Server Compact dialect that SQLite does not take.
        static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"(=|<>)\s*'(True|False)'", m => m.Groups[1].Value + (m.Groups[2].Value.ToLower() == "true" ? " 1" : " 0"), RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bGETDATE\(\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bN'", "'");
            Match top = Regex.Match(sql, @"\bTOP\s*\(\s*(@?\w+)\s*\)", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = sql.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;
            return sql;
        }
    }

    public class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }

        public new SqlCeCommand SelectCommand { get { return (SqlCeCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCeCommand InsertCommand { get { return (SqlCeCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCeCommand UpdateCommand { get { return (SqlCeCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCeCommand DeleteCommand { get { return (SqlCeCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }
}
