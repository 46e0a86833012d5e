/*
 * Table adapters of dsMatter: the group browser rows and the item's barcodes, first-period amounts,
 * sub-units, barcode check and first-amount registration, each with the commands the item card runs.
 */
#pragma warning disable 1591

namespace Restaurant.def.ds.dsMatterTableAdapters {

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class spMatter_SelectTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Created on first read of Adapter and then kept for the life of this component. Every
        /// Fill reuses it and points its SelectCommand at the query command before loading, so the
        /// only lasting setup it holds is the table and column mapping.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        /// <summary>
        /// Holds the connection used by the query command. It stays null until Connection is first
        /// read or assigned, so assigning a connection before any Fill stops the default one from
        /// ever being built.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// Query commands, indexed by position; this adapter builds exactly one, at index 0, which
        /// Fill uses as its select command.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// When true, Fill empties the target table before loading, so the table holds only the
        /// latest result. When false, existing rows stay and the fetched rows are loaded alongside
        /// them.
        /// </summary>
        private bool _clearBeforeFill;

        public spMatter_SelectTableAdapter() {
            // Starts as true, so a fresh adapter replaces the table's contents on each Fill unless
            // a caller turns this off.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Lazy accessor; InitAdapter runs the first time any member reads this, including the
        /// Connection setter in adapters that also have save commands.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Getting the connection builds one from the shared connection string on first use; it is
        /// not opened here, because SqlDataAdapter opens a closed connection for Fill and closes it
        /// again afterwards.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Assigning a connection lets several adapters share one, for example to run inside
            // the same transaction scope on the caller's side.
            set {
                // The field is stored before CommandCollection is touched. If the commands are not
                // built yet, reading CommandCollection runs InitCommandCollection, which reads
                // Connection and therefore picks up this new value instead of creating a default
                // connection.
                this._connection = value;
                // Only the commands in the collection are repointed; this adapter has no insert,
                // update or delete commands to carry along.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Built lazily like Adapter; the first read creates every query command and gives each the
        /// current connection.
        /// </summary>
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Plain flag with no side effects; changing it only affects the next Fill call.
        /// </summary>
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name SqlDataAdapter gives the first result set of a command, so this
            // mapping sends that result into the spMatter_Select table of the dataset.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "spMatter_Select";
            // Only x_ is mapped by name. With the adapter's default missing-mapping action, any
            // other column in the procedure's result passes through under its own name.
            tableMapping.ColumnMappings.Add("x_", "x_");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // The connection string comes from Lib.Datum.Organ.GetConnectionStr, read once when
            // the connection is first built; a later change to what that call returns does not
            // reach an existing adapter.
            this._connection.ConnectionString = global::Lib.Datum.Organ.GetConnectionStr();
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Runs a stored procedure, so CommandType must stay StoredProcedure; with Text the
            // name would be sent as a statement and the parameters would not bind by name.
            this._commandCollection[0].CommandText = "dbo.spMatter_Select";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            // Slot 0 receives the procedure's return code. Because it comes first, the single
            // input @tMatterx_ sits at index 1, which is why Fill writes Parameters[1] and not
            // Parameters[0].
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@tMatterx_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        /// <summary>
        /// Returns the number of rows the adapter loaded into dataTable, not the procedure's return
        /// code, which this method never reads.
        /// </summary>
        public virtual int Fill(dsMatter.spMatter_SelectDataTable dataTable, global::System.Nullable<int> tMatterx_) {
            // Reassigned on every call, so the same SqlDataAdapter can serve whichever query
            // command a Fill needs.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((tMatterx_.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(tMatterx_.Value));
            }
            else {
                // A null tMatterx_ is sent as SQL NULL through DBNull.Value; how the procedure
                // treats a NULL id is decided on the server.
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                // Clearing happens after the parameters are set but before the query runs, so if
                // the query throws, the table is left empty rather than holding its earlier rows.
                dataTable.Clear();
            }
            // Fill opens the connection if it is closed, reads every row of the first result set
            // into dataTable through the mapping, and closes the connection again if it opened it.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class vMatterInfoTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Same lazy pattern as the other adapters: the adapter, connection and single query
        /// command are each built on first use.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public vMatterInfoTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                // Returned as built from the shared connection string unless a caller assigned
                // another one first.
                return this._connection;
            }
            set {
                // Assigned before CommandCollection is read, so commands built lazily inside the
                // loop already receive this connection.
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                // One query command at index 0: a plain SQL text query rather than a stored
                // procedure.
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Result rows go into the vMatterInfo table of the dataset.
            tableMapping.DataSetTable = "vMatterInfo";
            tableMapping.ColumnMappings.Add("x_", "x_");
            // All twelve selected columns are listed, in the same order as the SELECT, each mapped
            // to a dataset column of the same name.
            tableMapping.ColumnMappings.Add("GROUP_", "GROUP_");
            tableMapping.ColumnMappings.Add("xMatterCode", "xMatterCode");
            tableMapping.ColumnMappings.Add("xMatterName", "xMatterName");
            tableMapping.ColumnMappings.Add("xCode", "xCode");
            tableMapping.ColumnMappings.Add("xAccCode", "xAccCode");
            tableMapping.ColumnMappings.Add("xHeader", "xHeader");
            tableMapping.ColumnMappings.Add("xIsHeader", "xIsHeader");
            tableMapping.ColumnMappings.Add("xUnitName", "xUnitName");
            tableMapping.ColumnMappings.Add("xBuyPrice", "xBuyPrice");
            tableMapping.ColumnMappings.Add("xSellPrice1", "xSellPrice1");
            tableMapping.ColumnMappings.Add("xBarCode", "xBarCode");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Lib.Datum.Organ.GetConnectionStr();
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Filters by group with NULL handled: for @GROUP_ = 5, rows whose GROUP_ is 5; for
            // @GROUP_ = 0, rows whose GROUP_ is NULL plus any whose GROUP_ is 0; for @GROUP_ = -1,
            // rows whose GROUP_ is NULL or -1, because ISNULL turns NULL into -1. Results come
            // sorted by xMatterCode.
            this._commandCollection[0].CommandText = "SELECT x_, GROUP_, xMatterCode, xMatterName, xCode, xAccCode, xHeader, xIsHeader, xUnitName, xBuyPrice, xSellPrice1, xBarCode FROM vMatterInfo WHERE ISNULL(GROUP_, -1) = @GROUP_ OR (GROUP_ IS NULL AND @GROUP_ = 0) ORDER BY xMatterCode";
            // Text command: no return-value slot is added, so the only parameter is at index 0.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GROUP_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        /// <summary>
        /// GROUP_ is a plain int, so this method can never send SQL NULL; rows without a group are
        /// reached through 0 or -1 as traced in the query.
        /// </summary>
        public virtual int Fill(dsMatter.vMatterInfoDataTable dataTable, int GROUP_) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Index 0 here, unlike the stored-procedure adapters, because a text command carries
            // no return-value parameter.
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(GROUP_));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the number of rows loaded; zero means no item matched the group, and the
            // table is then empty when ClearBeforeFill is true.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class tMatterBarcodeTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Unlike the read-only adapters, this adapter's SqlDataAdapter also carries delete, insert
        /// and update commands, built together in InitAdapter.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public tMatterBarcodeTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Repoints the save commands as well as the query command, so reads and writes go
            // through the same connection.
            set {
                this._connection = value;
                // Reading Adapter here builds the adapter and its save commands if needed;
                // InitAdapter reads Connection, which already returns the new value because the
                // field was set one line earlier.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // The query command is repointed last; if it is not built yet, building it during
                // this loop already uses the new connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Fetched rows and rows sent back by Update both go through the tMatterBarcode table
            // of the dataset.
            tableMapping.DataSetTable = "tMatterBarcode";
            tableMapping.ColumnMappings.Add("x_", "x_");
            tableMapping.ColumnMappings.Add("xMatter_", "xMatter_");
            // The mapping lists the three columns the select returns; the save commands read the
            // same three by their source-column names.
            tableMapping.ColumnMappings.Add("xBarcode", "xBarcode");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletes by key only. @Original_x_ is bound to the Original version of x_, so a row
            // deleted in the table is removed by the key it had when it was loaded.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM tMatterBarcode WHERE x_ = @Original_x_";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "x_", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Inserts go through a stored procedure rather than SQL text.
            this._adapter.InsertCommand.CommandText = "dbo.spMatterBarcode_Insert";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Takes xMatter_ and xBarcode from the added row's current values; x_ is not sent, so
            // the key of the new database row is not set from this row.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xMatter_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xMatter_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // NVarChar with size 50: SqlClient sends at most 50 characters of an input string, so
            // a longer barcode is cut when written.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xBarcode", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "xBarcode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Only the barcode text can change through an update; a new value in xMatter_ on a
            // modified row is not written, since the statement neither sets it nor checks it.
            this._adapter.UpdateCommand.CommandText = "UPDATE tMatterBarcode SET xBarcode = @xBarcode WHERE x_ = @Original_x_";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xBarcode", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "xBarcode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bound to the Original version of x_, so the row is found by the key it was loaded
            // with even if x_ was changed locally.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "x_", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Lib.Datum.Organ.GetConnectionStr();
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Loads every barcode of one item, matched on xMatter_; an item with no barcodes gives
            // an empty table.
            this._commandCollection[0].CommandText = "SELECT x_, xMatter_, xBarcode FROM tMatterBarcode WHERE xMatter_ = @xMatter_";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xMatter_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        /// <summary>
        /// xMatter_ is a plain int, so a NULL item id cannot be requested; the value goes to
        /// Parameters[0] because this is a text command.
        /// </summary>
        public virtual int Fill(dsMatter.tMatterBarcodeDataTable dataTable, int xMatter_) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(xMatter_));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Sends the table's pending changes: Added rows through the insert procedure, Modified
        /// rows through the update, Deleted rows through the delete; unchanged rows are skipped.
        /// Returns the total rows affected, and by default the adapter throws
        /// DBConcurrencyException and stops at the first command that affects no row.
        /// </summary>
        public virtual int Update(dsMatter.tMatterBarcodeDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class tMatterFirstAmountTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Adapter for the item's first-period amount rows; its save commands mix a stored
        /// procedure for delete with SQL text for insert and update.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public tMatterFirstAmountTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Built from the shared connection string on first use unless a caller assigned one
        /// earlier.
        /// </summary>
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Same order as the barcode adapter: field first, then save commands, then query
            // commands, so lazily built commands inherit the new connection.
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
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Each row carries its own key xFirstAmount_ plus the item x_, period, depot, amount
            // and price.
            tableMapping.DataSetTable = "tMatterFirstAmount";
            tableMapping.ColumnMappings.Add("xFirstAmount_", "xFirstAmount_");
            tableMapping.ColumnMappings.Add("x_", "x_");
            tableMapping.ColumnMappings.Add("xPeriod_", "xPeriod_");
            tableMapping.ColumnMappings.Add("xDepot_", "xDepot_");
            tableMapping.ColumnMappings.Add("xAmount", "xAmount");
            tableMapping.ColumnMappings.Add("xPrice", "xPrice");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Deletion is left to a stored procedure with extra context parameters, not a plain
            // DELETE.
            this._adapter.DeleteCommand.CommandText = "dbo.spMatterFirstAmount_Delete";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The row key comes from the Original version, so a row deleted locally is matched by
            // the key it was loaded with.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xFirstAmount_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xFirstAmount_", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            // @xUser_Maintainer and @Period have no source column, so the deleted row supplies no
            // value for them; Update sends whatever Value has been placed on these parameters
            // through Adapter.DeleteCommand.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xUser_Maintainer", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Period", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // xFirstAmount_ is not in the column list, so its value comes from the database side;
            // no statement reads the row back afterwards, so an added row's local xFirstAmount_
            // stays as it was.
            this._adapter.InsertCommand.CommandText = "INSERT INTO tMatterFirstAmount (x_, xPeriod_, xDepot_, xAmount, xPrice) VALUES (@x_, @xPeriod_, @xDepot_, @xAmount, @xPrice)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "x_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xPeriod_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xPeriod_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDepot_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xDepot_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // SqlDbType.Float with size 8 is the SQL counterpart of a .NET double, matching
            // amounts and prices held as double.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xAmount", global::System.Data.SqlDbType.Float, 8, global::System.Data.ParameterDirection.Input, 0, 0, "xAmount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xPrice", global::System.Data.SqlDbType.Float, 8, global::System.Data.ParameterDirection.Input, 0, 0, "xPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Changes item, depot, amount and price, keyed by the original xFirstAmount_; xPeriod_
            // is not in the SET list, so a changed period on a modified row is not written.
            this._adapter.UpdateCommand.CommandText = "UPDATE tMatterFirstAmount SET x_ = @x_, xDepot_ = @xDepot_, xAmount = @xAmount, xPrice = @xPrice WHERE xFirstAmount_ = @Original_xFirstAmount_";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "x_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDepot_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xDepot_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xAmount", global::System.Data.SqlDbType.Float, 8, global::System.Data.ParameterDirection.Input, 0, 0, "xAmount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xPrice", global::System.Data.SqlDbType.Float, 8, global::System.Data.ParameterDirection.Input, 0, 0, "xPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Uses the Original key so an edited row is still found even if xFirstAmount_ was
            // changed in the table.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_xFirstAmount_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xFirstAmount_", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Lib.Datum.Organ.GetConnectionStr();
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Loads the first-period rows of one item across every period and depot; filtering by
            // period or depot is left to the caller.
            this._commandCollection[0].CommandText = "SELECT xFirstAmount_, x_, xPeriod_, xDepot_, xAmount, xPrice FROM tMatterFirstAmount WHERE x_ = @x_";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        /// <summary>
        /// x_ is the item id; the query has no return-value slot, so it is written to
        /// Parameters[0].
        /// </summary>
        public virtual int Fill(dsMatter.tMatterFirstAmountDataTable dataTable, int x_) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(x_));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Applies pending changes row by row with the three commands above. Deletes use the
        /// procedure and therefore whatever values the two unbound parameters hold at that time.
        /// </summary>
        public virtual int Update(dsMatter.tMatterFirstAmountDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class spMatterUnit_SelectTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Adapter for the item's sub-units; every command, including the query, is a stored
        /// procedure.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public spMatterUnit_SelectTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Repoints the three save procedures and the query procedure to one shared connection.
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
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // Rows map to spMatterUnit_Select; each row links an item xMatter_ to a unit xUnit_
            // with a conversion rate xRate.
            tableMapping.DataSetTable = "spMatterUnit_Select";
            tableMapping.ColumnMappings.Add("x_", "x_");
            tableMapping.ColumnMappings.Add("xMatter_", "xMatter_");
            tableMapping.ColumnMappings.Add("xUnit_", "xUnit_");
            tableMapping.ColumnMappings.Add("xRate", "xRate");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "dbo.spMatterUnit_Delete";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The row to delete is identified by its Original x_, the key it had when loaded.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "x_", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "dbo.spMatterUnit_Insert";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Insert takes the item, unit and rate from the added row's current values; x_ is not
            // sent, so the procedure decides the new key.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xMatter_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xMatter_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xUnit_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xUnit_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xRate", global::System.Data.SqlDbType.Float, 8, global::System.Data.ParameterDirection.Input, 0, 0, "xRate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "dbo.spMatterUnit_Update";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Update also finds the row by its Original x_ but only sends xUnit_ and xRate, so
            // moving a unit to another item through xMatter_ is not written.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "x_", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xUnit_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "xUnit_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // xRate goes as Float, so a rate such as 12 or 0.5 keeps its fractional part as a
            // double.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xRate", global::System.Data.SqlDbType.Float, 8, global::System.Data.ParameterDirection.Input, 0, 0, "xRate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Lib.Datum.Organ.GetConnectionStr();
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The query is a stored procedure too, so the return-value slot comes first.
            this._commandCollection[0].CommandText = "dbo.spMatterUnit_Select";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The input is named @xMatter, without the trailing underscore used by the row column
            // xMatter_; Fill fills it by position, index 1.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xMatter", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        /// <summary>
        /// Loads every unit row of one item; the procedure's return code in Parameters[0] is not
        /// read.
        /// </summary>
        public virtual int Fill(dsMatter.spMatterUnit_SelectDataTable dataTable, int xMatter) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(xMatter));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Sends pending unit changes through the three procedures; the return-value slot of each
        /// is filled by the procedure but not read back into the rows.
        /// </summary>
        public virtual int Update(dsMatter.spMatterUnit_SelectDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class spMatterBarcodeValidTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Read-only adapter that asks the server whether a barcode may be used; it has no save
        /// commands.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public spMatterBarcodeValidTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // The result is expected as a table holding an xIsValid column, read from the first
            // result set.
            tableMapping.DataSetTable = "spMatterBarcodeValid";
            tableMapping.ColumnMappings.Add("xIsValid", "xIsValid");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Lib.Datum.Organ.GetConnectionStr();
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Validation runs entirely in this stored procedure; the client only passes the
            // barcode and its context.
            this._commandCollection[0].CommandText = "dbo.spMatterBarcodeValid";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xBarcode", global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameter for a nullable bool; with the others it gives four inputs at indexes 1
            // to 4 after the return slot.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xIsMatter", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // @xBarcode_ is an int, distinct from the NVarChar @xBarcode text at index 1; mixing
            // up the two indexes would send a string where an int is expected.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xBarcode_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        /// <summary>
        /// Every argument can be null and each is sent as SQL NULL in that case. For example,
        /// Fill(t, "123", true, 7, null) sets index 1 to "123", index 2 to true, index 3 to 7 and
        /// index 4 to DBNull.
        /// </summary>
        public virtual int Fill(dsMatter.spMatterBarcodeValidDataTable dataTable, string xBarcode, global::System.Nullable<bool> xIsMatter, global::System.Nullable<int> x_, global::System.Nullable<int> xBarcode_) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // string is a reference type, so null is tested directly instead of through HasValue
            // as with the other arguments.
            if ((xBarcode == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(xBarcode));
            }
            if ((xIsMatter.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(xIsMatter.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((x_.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(x_.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((xBarcode_.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((int)(xBarcode_.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The answer is read from dataTable after this call; the returned count only tells how
            // many rows the procedure sent back.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class spRegFirstAmountMatterTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Adapter that runs the first-amount registration procedure and also hands back its return
        /// code.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public spRegFirstAmountMatterTableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Only the single procedure command needs repointing; this adapter has no save
            // commands.
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            // The procedure's result goes into spRegFirstAmountMatter with one xCount column.
            tableMapping.DataSetTable = "spRegFirstAmountMatter";
            tableMapping.ColumnMappings.Add("xCount", "xCount");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::Lib.Datum.Organ.GetConnectionStr();
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Runs the registration as a stored procedure with the return-value slot at index 0
            // and three int inputs after it.
            this._commandCollection[0].CommandText = "dbo.spRegFirstAmountMatter";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // User, period and item occupy indexes 1, 2 and 3; Fill writes them in that order,
            // sending null as DBNull.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xUser_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xPeriod_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@x_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        /// <summary>
        /// RETURN_VALUE is passed by ref but only written, acting as a second output next to the
        /// row count; whatever the caller passes in is overwritten.
        /// </summary>
        public virtual int Fill(dsMatter.spRegFirstAmountMatterDataTable dataTable, global::System.Nullable<int> xUser_, global::System.Nullable<int> xPeriod_, global::System.Nullable<int> x_, ref global::System.Nullable<int> RETURN_VALUE) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((xUser_.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(xUser_.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((xPeriod_.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((int)(xPeriod_.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((x_.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(x_.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                // Cleared before the procedure runs, so a failing call leaves the table empty.
                dataTable.Clear();
            }
            // The procedure's return code reaches Parameters[0] only once the result reader is
            // closed, which Fill does before returning, so it has to be read after this line and
            // not before.
            int returnValue = this.Adapter.Fill(dataTable);
            // No return code, or SQL NULL, becomes an empty Nullable<int> rather than an
            // exception; the type check covers DBNull, the null test covers a value never set.
            if (((this.Adapter.SelectCommand.Parameters[0].Value == null) || (this.Adapter.SelectCommand.Parameters[0].Value.GetType() == typeof(global::System.DBNull)))) {
                RETURN_VALUE = new global::System.Nullable<int>();
            }
            else {
                // The cast unboxes the int that SqlClient stores in an Int return parameter; a
                // procedure returning 3 gives RETURN_VALUE 3.
                RETURN_VALUE = new global::System.Nullable<int>(((int)(this.Adapter.SelectCommand.Parameters[0].Value)));
            }
            // This is the number of rows loaded, which differs from RETURN_VALUE: a procedure can
            // return code 0 and one xCount row, giving RETURN_VALUE 0 and a result of 1.
            return returnValue;
        }
    }

}
