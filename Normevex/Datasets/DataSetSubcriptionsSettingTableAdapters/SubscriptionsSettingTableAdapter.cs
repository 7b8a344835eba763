/*
 * Loads and saves rows of the SubscriptionsSetting table in a SQL Server Compact database through
 * a typed SubscriptionsSettingDataTable. The connection, the data adapter and the array of select
 * commands are each built lazily the first time their property is read. InitAdapter sets up the
 * column mapping and the insert, update and delete commands, and InitCommandCollection sets up two
 * select queries: one for all rows and one filtered by SettingIsFor. Each fill or get method first
 * points the adapter's SelectCommand at one entry of that array, so the last call decides which
 * query the shared adapter holds. The Update overloads hand rows to the adapter, and the
 * Connection and Transaction setters push their value onto every command that already exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Data.SqlServerCe;
namespace Normevex.Datasets.DataSetSubcriptionsSettingTableAdapters {

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class SubscriptionsSettingTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created by InitAdapter on the first read of Adapter. It owns the insert, update and
        /// delete commands, and its SelectCommand is reassigned by every fill or get method, so it
        /// carries state from one call to the next.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        
        /// <summary>
        /// Stays null until Connection is read or assigned. Every command built here is given this
        /// same connection object, so all reads and writes go through one connection.
        /// </summary>
        private SqlCeConnection _connection;
        
        /// <summary>
        /// Changed only through the Transaction setter. It stays null unless a caller assigns one,
        /// and then commands run without an explicit transaction.
        /// </summary>
        private SqlCeTransaction _transaction;
        
        /// <summary>
        /// Holds exactly two select commands once built: index 0 reads every row, and index 1 reads
        /// only the rows whose SettingIsFor equals a parameter.
        /// </summary>
        private SqlCeCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill, which only Fill and FillBySettingIsFor read.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SubscriptionsSettingTableAdapter() {
            // Starts as true, so by default Fill replaces the table's rows instead of merging the
            // query result into rows that are already loaded.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal SqlCeDataAdapter Adapter {
            // The first read builds the adapter and all three of its write commands. InitAdapter
            // reads Connection in turn, so this one read can also create the connection.
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal SqlCeConnection Connection {
            // When no connection has been assigned, it builds one from the application settings on
            // first use. Later reads return that same instance.
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is assigned before Adapter and CommandCollection are read. If either one
            // is built lazily during this setter, its Init method reads Connection and so already
            // picks up the new value. Commands that exist already are then re-pointed one by one.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds both select commands if they do not exist
                // yet. The adapter's SelectCommand is always one of these entries, so this loop
                // also covers it without a separate assignment.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal SqlCeTransaction Transaction {
            // Returns only what was last assigned. The value is not read from the connection and
            // is not checked against it.
            get {
                return this._transaction;
            }
            set {
                // The value is stored first, and then copied onto the select commands and the
                // three write commands. Fills and updates made after this assignment then run
                // inside the same transaction.
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // No null check is made on each entry. InitCommandCollection fills both slots
                    // of the array, so every entry is a command once the array exists.
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected SqlCeCommand[] CommandCollection {
            // The first read builds both select commands and attaches them to Connection. That
            // read can also create the connection.
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            // Only Fill and FillBySettingIsFor check this flag. GetData and GetDataBySettingIsFor
            // always fill a new, empty table, so the flag has no effect on them.
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // The adapter is built once. Its write commands all read this.Connection, which
            // assigns them the current connection or creates the default one.
            this._adapter = new SqlCeDataAdapter();
            // The mapping ties the adapter's default source name "Table" to the DataSet table
            // "SubscriptionsSetting". It maps all 27 columns one to one under the same names, so
            // query columns are matched by name and not by position.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SubscriptionsSetting";
            tableMapping.ColumnMappings.Add("EmailAddress", "EmailAddress");
            tableMapping.ColumnMappings.Add("Pop3Server", "Pop3Server");
            tableMapping.ColumnMappings.Add("IsSSL", "IsSSL");
            tableMapping.ColumnMappings.Add("UserName", "UserName");
            tableMapping.ColumnMappings.Add("Password", "Password");
            tableMapping.ColumnMappings.Add("ServerType", "ServerType");
            tableMapping.ColumnMappings.Add("KeepCopyOnServer", "KeepCopyOnServer");
            tableMapping.ColumnMappings.Add("AutomaticSubscriptionType", "AutomaticSubscriptionType");
            tableMapping.ColumnMappings.Add("AutomaticUnsubscriptionType", "AutomaticUnsubscriptionType");
            tableMapping.ColumnMappings.Add("AutomaticSubKeepOnServer", "AutomaticSubKeepOnServer");
            tableMapping.ColumnMappings.Add("AutomaticUnsuscriptionKeepCopyConServer", "AutomaticUnsuscriptionKeepCopyConServer");
            tableMapping.ColumnMappings.Add("DefaultSubsctipionSubject", "DefaultSubsctipionSubject");
            tableMapping.ColumnMappings.Add("DefaultUnsubscriptionSubject", "DefaultUnsubscriptionSubject");
            tableMapping.ColumnMappings.Add("Port", "Port");
            tableMapping.ColumnMappings.Add("TimeOut", "TimeOut");
            tableMapping.ColumnMappings.Add("DownloadType", "DownloadType");
            tableMapping.ColumnMappings.Add("AddToSetGroups", "AddToSetGroups");
            tableMapping.ColumnMappings.Add("FieldToUseForName", "FieldToUseForName");
            tableMapping.ColumnMappings.Add("GetAllEmails", "GetAllEmails");
            tableMapping.ColumnMappings.Add("GetNewEmailsFirst", "GetNewEmailsFirst");
            tableMapping.ColumnMappings.Add("GetNewEmailOnly", "GetNewEmailOnly");
            tableMapping.ColumnMappings.Add("SettingIsFor", "SettingIsFor");
            tableMapping.ColumnMappings.Add("EmailId", "EmailId");
            tableMapping.ColumnMappings.Add("DeleteOnlyNewMessage", "DeleteOnlyNewMessage");
            tableMapping.ColumnMappings.Add("ProcessHardBounces", "ProcessHardBounces");
            tableMapping.ColumnMappings.Add("ProcessSoftBounces", "ProcessSoftBounces");
            tableMapping.ColumnMappings.Add("ExcludeEmailWithKeywords", "ExcludeEmailWithKeywords");
            // The mapping must be registered so that Fill can place the result columns and
            // Update(dataSet, "SubscriptionsSetting") can find the table by that name.
            this._adapter.TableMappings.Add(tableMapping);
            // The delete command finds the row by EmailId alone. No other column is compared, so a
            // row whose other values changed in the database since it was loaded is still deleted.
            this._adapter.DeleteCommand = new System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [SubscriptionsSetting] WHERE (([EmailId] = @p1))";
            this._adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
            // The parameter takes the Original version of EmailId. A row marked for deletion has
            // no Current version, so the key loaded from the database is the only value it can
            // supply.
            this._adapter.DeleteCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p1", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, true, 0, 0, "EmailId", System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // The command lists all 27 columns, and each @pN must line up with the Nth column in
            // this list and with the Nth parameter added below. Adding or reordering a column
            // means changing the list, the VALUES clause and the Parameters.Add calls together.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [SubscriptionsSetting] ([EmailAddress], [Pop3Server], [IsSSL], [User" +
                "Name], [Password], [ServerType], [KeepCopyOnServer], [AutomaticSubscriptionType]" +
                ", [AutomaticUnsubscriptionType], [AutomaticSubKeepOnServer], [AutomaticUnsuscrip" +
                "tionKeepCopyConServer], [DefaultSubsctipionSubject], [DefaultUnsubscriptionSubje" +
                "ct], [Port], [TimeOut], [DownloadType], [AddToSetGroups], [FieldToUseForName], " +
                "[GetAllEmails], [GetNewEmailsFirst], [GetNewEmailOnly], [SettingIsFor], [EmailId" +
                "], [DeleteOnlyNewMessage], [ProcessHardBounces], [ProcessSoftBounces], [ExcludeE" +
                "mailWithKeywords]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p" +
                "11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24" +
                ", @p25, @p26, @p27)";
            this._adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
            // Insert parameters take the Current version of each column, which is the only version
            // an added row has. A null field is sent as a database null because every parameter is
            // declared nullable.
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p1", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "EmailAddress", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p2", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pop3Server", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p3", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "IsSSL", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p4", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "UserName", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p5", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Password", System.Data.DataRowVersion.Current, null));
            // ServerType is sent as TinyInt, so its values must fit the 0 to 255 range of a byte.
            // The same holds for AutomaticSubscriptionType, AutomaticUnsubscriptionType,
            // DownloadType and SettingIsFor.
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p6", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ServerType", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p7", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "KeepCopyOnServer", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p8", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AutomaticSubscriptionType", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p9", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AutomaticUnsubscriptionType", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p10", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AutomaticSubKeepOnServer", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p11", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AutomaticUnsuscriptionKeepCopyConServer", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p12", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "DefaultSubsctipionSubject", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p13", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "DefaultUnsubscriptionSubject", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p14", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Port", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p15", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "TimeOut", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p16", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "DownloadType", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p17", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AddToSetGroups", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p18", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "FieldToUseForName", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p19", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "GetAllEmails", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p20", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "GetNewEmailsFirst", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p21", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "GetNewEmailOnly", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p22", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "SettingIsFor", System.Data.DataRowVersion.Current, null));
            // EmailId is inserted from the row's own value, so the caller must set it before the
            // insert. No identity value is read back after the insert.
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p23", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, true, 0, 0, "EmailId", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p24", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "DeleteOnlyNewMessage", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p25", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ProcessHardBounces", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p26", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ProcessSoftBounces", System.Data.DataRowVersion.Current, null));
            // ExcludeEmailWithKeywords is the only NText column. All the other text columns are
            // NVarChar.
            this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p27", System.Data.SqlDbType.NText, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ExcludeEmailWithKeywords", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new System.Data.SqlServerCe.SqlCeCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The SET clause writes every column, EmailId included, from its Current value. The
            // WHERE clause matches on the Original EmailId in @p28. Example: a row loaded with
            // EmailId A whose key is then edited to B runs SET EmailId = B WHERE EmailId = A, so
            // the stored row is found and re-keyed.
            this._adapter.UpdateCommand.CommandText = @"UPDATE [SubscriptionsSetting] SET [EmailAddress] = @p1, [Pop3Server] = @p2, [IsSSL] = @p3, [UserName] = @p4, [Password] = @p5, [ServerType] = @p6, [KeepCopyOnServer] = @p7, [AutomaticSubscriptionType] = @p8, [AutomaticUnsubscriptionType] = @p9, [AutomaticSubKeepOnServer] = @p10, [AutomaticUnsuscriptionKeepCopyConServer] = @p11, [DefaultSubsctipionSubject] = @p12, [DefaultUnsubscriptionSubject] = @p13, [Port] = @p14, [TimeOut] = @p15, [DownloadType] = @p16, [AddToSetGroups] = @p17, [FieldToUseForName] = @p18, [GetAllEmails] = @p19, [GetNewEmailsFirst] = @p20, [GetNewEmailOnly] = @p21, [SettingIsFor] = @p22, [EmailId] = @p23, [DeleteOnlyNewMessage] = @p24, [ProcessHardBounces] = @p25, [ProcessSoftBounces] = @p26, [ExcludeEmailWithKeywords] = @p27 WHERE (([EmailId] = @p28))";
            this._adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
            // Parameters @p1 to @p27 follow the same order and types as the insert command, and
            // they take Current values so that the edited values are written.
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p1", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "EmailAddress", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p2", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pop3Server", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p3", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "IsSSL", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p4", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "UserName", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p5", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Password", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p6", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ServerType", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p7", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "KeepCopyOnServer", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p8", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AutomaticSubscriptionType", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p9", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AutomaticUnsubscriptionType", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p10", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AutomaticSubKeepOnServer", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p11", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AutomaticUnsuscriptionKeepCopyConServer", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p12", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "DefaultSubsctipionSubject", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p13", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "DefaultUnsubscriptionSubject", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p14", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Port", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p15", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "TimeOut", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p16", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "DownloadType", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p17", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "AddToSetGroups", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p18", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "FieldToUseForName", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p19", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "GetAllEmails", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p20", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "GetNewEmailsFirst", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p21", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "GetNewEmailOnly", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p22", System.Data.SqlDbType.TinyInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "SettingIsFor", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p23", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, true, 0, 0, "EmailId", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p24", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "DeleteOnlyNewMessage", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p25", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ProcessHardBounces", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p26", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ProcessSoftBounces", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p27", System.Data.SqlDbType.NText, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ExcludeEmailWithKeywords", System.Data.DataRowVersion.Current, null));
            // This is the only update parameter that uses the Original version. It keeps the WHERE
            // clause on the key that was loaded, not on a key that may have been edited.
            this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p28", System.Data.SqlDbType.UniqueIdentifier, 0, System.Data.ParameterDirection.Input, true, 0, 0, "EmailId", System.Data.DataRowVersion.Original, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {

            // The connection string comes from application settings and the connection is not
            // opened here. When the adapter's Fill and Update find it closed, they open it for the
            // call and close it again.
            this._connection = new SqlCeConnection();
            this._connection.ConnectionString = Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Exactly two slots. Fill and GetData use index 0, and the SettingIsFor methods use
            // index 1.
            this._commandCollection = new SqlCeCommand[2];
            this._commandCollection[0] = new SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Reads all 27 mapped columns with no filter. The line breaks and spaces inside the
            // string are only whitespace in the SQL.
            this._commandCollection[0].CommandText = "SELECT        EmailAddress, Pop3Server, IsSSL, UserName, Password, ServerType, Keep" +
                "CopyOnServer, AutomaticSubscriptionType, AutomaticUnsubscriptionType, \r\n        " +
                "                 AutomaticSubKeepOnServer, AutomaticUnsuscriptionKeepCopyCon" +
                "Server, DefaultSubsctipionSubject, DefaultUnsubscriptionSubject, Port, TimeOut, " +
                "DownloadType, \r\n                         AddToSetGroups, FieldToUseForName," +
                " GetAllEmails, GetNewEmailsFirst, GetNewEmailOnly, SettingIsFor, EmailId, Delete" +
                "OnlyNewMessage, ProcessHardBounces, \r\n                         ProcessSoftBoun" +
                "ces, ExcludeEmailWithKeywords\r\nFROM            SubscriptionsSetting";
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;
            this._commandCollection[1] = new SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Lists the same 27 columns in a different order. This does not matter, because the
            // table mapping matches columns by name.
            this._commandCollection[1].CommandText = "SELECT AddToSetGroups, AutomaticSubKeepOnServer, AutomaticSubscriptionType, Auto" +
                "maticUnsubscriptionType, AutomaticUnsuscriptionKeepCopyConServer, DefaultSubsctip" +
                "ionSubject, DefaultUnsubscriptionSubject, DeleteOnlyNewMessage, DownloadType, E" +
                "mailAddress, EmailId, ExcludeEmailWithKeywords, FieldToUseForName, GetAllEmails," +
                " GetNewEmailOnly, GetNewEmailsFirst, IsSSL, KeepCopyOnServer, Password, Pop3Serv" +
                "er, Port, ProcessHardBounces, ProcessSoftBounces, ServerType, SettingIsFor, Time" +
                "Out, UserName FROM SubscriptionsSetting WHERE (SettingIsFor = @SettingIsFor)";
            this._commandCollection[1].CommandType = System.Data.CommandType.Text;
            // The single parameter is a TinyInt and is reused on every call. FillBySettingIsFor
            // and GetDataBySettingIsFor overwrite Parameters[0].Value before each query, so a
            // value from an earlier call is never used.
            this._commandCollection[1].Parameters.Add(new SqlCeParameter("@SettingIsFor", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, true, 0, 0, "SettingIsFor", System.Data.DataRowVersion.Current, null));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSetSubcriptionsSetting.SubscriptionsSettingDataTable dataTable) {
            // The all-rows query is selected before filling, and the adapter keeps it as its
            // SelectCommand after the call returns.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // When the flag is false, the existing rows stay and the new rows are merged into the
            // table. When it is true, the table is emptied first.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the count the adapter reports for rows added or refreshed in the table. An
            // empty database table gives 0.
            return this.Adapter.Fill(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DataSetSubcriptionsSetting.SubscriptionsSettingDataTable GetData() {
            // A new table is created and returned, so ClearBeforeFill is not consulted. The
            // adapter's row count is discarded.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DataSetSubcriptionsSetting.SubscriptionsSettingDataTable dataTable = new DataSetSubcriptionsSetting.SubscriptionsSettingDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySettingIsFor(DataSetSubcriptionsSetting.SubscriptionsSettingDataTable dataTable, System.Nullable<byte> SettingIsFor) {
            // The filtered command is selected first, so its parameter is set on the command that
            // will actually run.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A value such as 1 loads only the rows whose SettingIsFor is 1. Without a value the
            // parameter becomes DBNull, and the comparison "SettingIsFor = NULL" is not true for
            // any row, so no rows are loaded.
            if ((SettingIsFor.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = SettingIsFor.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // The clear happens after the parameter is set and before the query runs, with the
            // same rule as in Fill.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DataSetSubcriptionsSetting.SubscriptionsSettingDataTable GetDataBySettingIsFor(System.Nullable<byte> SettingIsFor) {
            // Same parameter handling as FillBySettingIsFor, but the result goes into a new table,
            // so ClearBeforeFill plays no part.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((SettingIsFor.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = SettingIsFor.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            DataSetSubcriptionsSetting.SubscriptionsSettingDataTable dataTable = new DataSetSubcriptionsSetting.SubscriptionsSettingDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSetSubcriptionsSetting.SubscriptionsSettingDataTable dataTable) {
            // The adapter runs the insert, update or delete command for each row according to its
            // RowState and skips unchanged rows. It returns the number of rows written. When an
            // update or delete matches no row by EmailId, the adapter raises a concurrency error
            // instead of counting the row.
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataSetSubcriptionsSetting dataSet) {
            // The table name passed here must match the DataSetTable name in the mapping set up by
            // InitAdapter. Otherwise the adapter cannot locate the rows to save.
            return this.Adapter.Update(dataSet, "SubscriptionsSetting");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // The single row is wrapped in an array so that it follows the same per-row rules as
            // the other overloads.
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Only the given rows are sent, each by its RowState. Rows elsewhere in their table
            // are left untouched.
            return this.Adapter.Update(dataRows);
        }
    }
}
