// Stand-in for System.Data.SqlServerCe (SQL Server Compact): connection, transaction and error, handing on to Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : DbConnection
    {
        SqliteConnection inner;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }

        // Only Data Source is kept; Password, Max Database Size and the like mean nothing to SQLite.
        public override string DataSource
        {
            get
            {
                foreach (string part in (ConnectionString ?? "").Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && part.Substring(0, eq).Replace(" ", "").Equals("DataSource", StringComparison.OrdinalIgnoreCase))
                        return part.Substring(eq + 1).Trim().Trim('"', '\'');
                }
                return "";
            }
        }

        public override string Database { get { return DataSource; } }

        /// <summary>
        /// A fixed value in this stub; the real connection reports the version of the engine it
        /// runs on.
        /// </summary>
        public override string ServerVersion { get { return "3.5"; } }

        public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : inner.State; } }

        internal SqliteConnection Inner
        {
            get
            {
                if (State != ConnectionState.Open)
                    throw new InvalidOperationException("The connection is not open.");
                return inner;
            }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            string path = DataSource;
            if (!File.Exists(path))
                path = path.Replace('\\', '/');
            if (!File.Exists(path))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + DataSource + " ]", 25046, null);
            Close();
            inner = new SqliteConnection("Data Source=" + path);
            try { inner.Open(); }
            catch (SqliteException ex) { throw SqlCeException.From(ex); }
        }

        public override void Close()
        {
            if (inner != null)
                inner.Dispose();
            inner = null;
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new SqlCeCommand CreateCommand() { return new SqlCeCommand { Connection = this }; }

        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        public new SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(this, Inner.BeginTransaction()); }

        /// <summary>
        /// The isolation level is ignored here, while SQL Server Compact opens the transaction at
        /// the level it is given.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return BeginTransaction(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    public class SqlCeTransaction : DbTransaction
    {
        readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit() { Inner.Commit(); }

        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SqlCeException : DbException
    {
        // 25016 is SQL Server Compact's number for a duplicate key, which callers test for.
        public int NativeError { get; private set; }

        internal SqlCeException(string message, int nativeError, Exception inner) : base(message, inner)
        {
            NativeError = nativeError;
        }

        internal static SqlCeException From(SqliteException ex)
        {
            return new SqlCeException(ex.Message, ex.ErrorCode == SQLiteErrorCode.Constraint && ex.Message.Contains("UNIQUE") ? 25016 : (int)ex.ErrorCode, ex);
        }
    }
}
