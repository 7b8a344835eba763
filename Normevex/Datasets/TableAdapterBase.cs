using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;

namespace Normevex.Datasets
{
    /// <summary>
    /// The common part of the TableAdapters: one SqlCeDataAdapter on one table. Selects list the
    /// typed table's columns; the insert, update and delete commands are built from those columns
    /// and the table's primary key, the key read from the rows' original values.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        /// <summary>
        /// One adapter serves each instance. Its SelectCommand is replaced on every fill, while the
        /// insert, update and delete commands are built once.
        /// </summary>
        private readonly SqlCeDataAdapter _adapter = new SqlCeDataAdapter();
        /// <summary>
        /// Fill uses this clause. An empty clause reads every row with no ORDER BY.
        /// </summary>
        private readonly string _fillClause;
        private SqlCeConnection _connection;

        protected TableAdapterBase(string tableName, string fillClause = "")
        {
            TableName = tableName;
            _fillClause = fillClause;
            // This is on by default, so each fill replaces the rows instead of adding to them.
            ClearBeforeFill = true;
        }

        internal string TableName { get; private set; }

        public bool ClearBeforeFill { get; set; }

        internal SqlCeConnection Connection
        {
            get
            {
                // Made on first use from the settings; callers may set its ConnectionString first.
                if (_connection == null)
                {
                    _connection = new SqlCeConnection();
                    _connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
                }
                return _connection;
            }
        }

        public virtual int Fill(DataTable dataTable)
        {
            return FillBy(dataTable, _fillClause);
        }

        /// <summary>Saves each changed row by its RowState and returns the rows affected.</summary>
        public virtual int Update(DataTable dataTable)
        {
            // The commands are built from the first table passed and reused afterwards, so they
            // always follow that table's columns and key.
            if (_adapter.InsertCommand == null)
            {
                BuildCommands(dataTable);
            }
            // The adapter sends each changed row by its RowState. An update or delete that affects
            // 0 rows throws DBConcurrencyException.
            return _adapter.Update(dataTable);
        }

        /// <summary>Fills from "SELECT columns FROM table" plus the clause; values come as name, value pairs.</summary>
        protected int FillBy(DataTable dataTable, string clause, params object[] parameters)
        {
            // Only the typed columns are selected. Example: columns Id and Name give "[Id],
            // [Name]". A typed column missing from the database makes the query fail.
            string columns = "";
            foreach (DataColumn column in dataTable.Columns)
            {
                columns += (columns.Length == 0 ? "[" : ", [") + column.ColumnName + "]";
            }
            // Names are bracketed and concatenated into the SQL. Values enter only as parameters.
            _adapter.SelectCommand = Command("SELECT " + columns + " FROM [" + TableName + "] " + clause, parameters);
            if (ClearBeforeFill)
            {
                // Without this, Fill adds rows, or refreshes rows that match on the primary key.
                dataTable.Clear();
            }
            // Fill opens a closed connection, closes it again afterwards, and returns the number
            // of rows loaded.
            return _adapter.Fill(dataTable);
        }

        protected int? ScalarQuery(string sql, params object[] parameters)
        {
            object value = Execute(Command(sql, parameters), true);
            // A missing row or NULL gives null. Anything else is converted, so a COUNT of 3
            // returns 3.
            return value == null || value is DBNull ? (int?)null : Convert.ToInt32(value);
        }

        protected int NonQuery(string sql, params object[] parameters)
        {
            // This returns the rows affected by the statement.
            return (int)Execute(Command(sql, parameters), false);
        }

        private object Execute(SqlCeCommand command, bool scalar)
        {
            // Like Fill, it opens a closed connection and leaves it as it found it.
            bool opened = Connection.State != ConnectionState.Open;
            try
            {
                if (opened)
                {
                    Connection.Open();
                }
                return scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
            }
            finally
            {
                // The command is disposed on every call, even when execution throws.
                command.Dispose();
                if (opened)
                {
                    Connection.Close();
                }
            }
        }

        private SqlCeCommand Command(string sql, object[] parameters)
        {
            SqlCeCommand command = new SqlCeCommand(sql);
            command.Connection = Connection;
            // Parameters come as name, value pairs. An odd count throws IndexOutOfRangeException,
            // and a null value is sent as DBNull.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            }
            return command;
        }

        private void BuildCommands(DataTable table)
        {
            // Column values use @p0, @p1, ... and key values use @k0, @k1, ..., so the two sets of
            // names never clash.
            SqlCeCommand insert = Command("", new object[0]), update = Command("", new object[0]), delete = Command("", new object[0]);
            string columns = "", values = "", sets = "", where = "";
            for (int i = 0; i < table.Columns.Count; i++)
            {
                DataColumn column = table.Columns[i];
                string separator = i == 0 ? "" : ", ";
                columns += separator + "[" + column.ColumnName + "]";
                values += separator + "@p" + i;
                sets += separator + "[" + column.ColumnName + "] = @p" + i;
                // Insert and update write every column, key included, from the current values.
                insert.Parameters.Add(Parameter("@p" + i, column, DataRowVersion.Current));
                update.Parameters.Add(Parameter("@p" + i, column, DataRowVersion.Current));
            }
            for (int k = 0; k < table.PrimaryKey.Length; k++)
            {
                DataColumn key = table.PrimaryKey[k];
                where += (k == 0 ? "" : " AND ") + "[" + key.ColumnName + "] = @k" + k;
                // Update and delete match on the original key values, so a row whose key was
                // edited still finds its stored row.
                update.Parameters.Add(Parameter("@k" + k, key, DataRowVersion.Original));
                delete.Parameters.Add(Parameter("@k" + k, key, DataRowVersion.Original));
            }
            insert.CommandText = "INSERT INTO [" + TableName + "] (" + columns + ") VALUES (" + values + ")";
            // Example: key Id and columns Id, Name give "UPDATE [T] SET [Id] = @p0, [Name] = @p1
            // WHERE [Id] = @k0".
            update.CommandText = "UPDATE [" + TableName + "] SET " + sets + " WHERE " + where;
            delete.CommandText = "DELETE FROM [" + TableName + "] WHERE " + where;
            _adapter.InsertCommand = insert;
            _adapter.UpdateCommand = update;
            _adapter.DeleteCommand = delete;
        }

        private static SqlCeParameter Parameter(string name, DataColumn column, DataRowVersion version)
        {
            // Any type not listed below is sent as NVarChar.
            SqlDbType type = SqlDbType.NVarChar;
            if (column.DataType == typeof(Guid)) type = SqlDbType.UniqueIdentifier;
            else if (column.DataType == typeof(bool)) type = SqlDbType.Bit;
            else if (column.DataType == typeof(byte)) type = SqlDbType.TinyInt;
            else if (column.DataType == typeof(int)) type = SqlDbType.Int;
            else if (column.DataType == typeof(DateTime)) type = SqlDbType.DateTime;
            // Size 0, nullable, with the source column and version taken from the DataTable. The
            // row version decides whether the current or the original value is bound.
            return new SqlCeParameter(name, type, 0, ParameterDirection.Input, true, 0, 0, column.ColumnName, version, null);
        }
    }

    /// <summary>
    /// The common part of the TableAdapterManagers: each saves its DataSet through its one adapter,
    /// on that adapter's connection.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterManagerBase : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1,
        }

        public UpdateOrderOption UpdateOrder { get; set; }

        public bool BackupDataSetBeforeUpdate { get; set; }

        protected abstract TableAdapterBase Adapter { get; }

        internal SqlCeConnection Connection
        {
            // This is null until the derived manager's adapter is assigned.
            get { return Adapter == null ? null : Adapter.Connection; }
        }

        protected int SaveAll(DataSet dataSet)
        {
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }
            // Only the DataSet table whose name matches the adapter's TableName is saved. Changes
            // in any other table are ignored.
            return dataSet.HasChanges() ? Adapter.Update(dataSet.Tables[Adapter.TableName]) : 0;
        }
    }
}
