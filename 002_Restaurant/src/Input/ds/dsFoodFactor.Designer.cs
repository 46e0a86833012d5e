/*
 * Typed dataset of the add-on picker (frmSelectExtraMatter): the add-ons (tExtraMatter) with the
 * tick and amount columns the picker edits, and their table adapter.
 */
#pragma warning disable 1591

namespace Input.ds {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsFoodFactor : global::System.Data.DataSet {

        private tExtraMatterDataTable tabletExtraMatter;

        public dsFoodFactor() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tExtraMatterDataTable tExtraMatter { get { return this.tabletExtraMatter; } }

        public override global::System.Data.DataSet Clone() {
            dsFoodFactor cln = ((dsFoodFactor)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tabletExtraMatter = ((tExtraMatterDataTable)(base.Tables["tExtraMatter"]));
            if ((this.tabletExtraMatter != null)) {
                this.tabletExtraMatter.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "dsFoodFactor";
            this.tabletExtraMatter = new tExtraMatterDataTable();
            base.Tables.Add(this.tabletExtraMatter);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tExtraMatterDataTable : global::System.Data.TypedTableBase<tExtraMatterRow> {

            private global::System.Data.DataColumn columnx_;
            private global::System.Data.DataColumn columnxMatterCode;
            private global::System.Data.DataColumn columnxMatterName;
            private global::System.Data.DataColumn columnxIsSelected;
            private global::System.Data.DataColumn columnxWeight;

            public tExtraMatterDataTable() {
                this.TableName = "tExtraMatter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn x_Column { get { return this.columnx_; } }
            public global::System.Data.DataColumn xMatterCodeColumn { get { return this.columnxMatterCode; } }
            public global::System.Data.DataColumn xMatterNameColumn { get { return this.columnxMatterName; } }
            public global::System.Data.DataColumn xIsSelectedColumn { get { return this.columnxIsSelected; } }
            public global::System.Data.DataColumn xWeightColumn { get { return this.columnxWeight; } }

            public int Count { get { return this.Rows.Count; } }

            public tExtraMatterRow this[int index] { get { return ((tExtraMatterRow)(this.Rows[index])); } }

            public override global::System.Data.DataTable Clone() {
                tExtraMatterDataTable cln = ((tExtraMatterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tExtraMatterDataTable();
            }

            internal void InitVars() {
                this.columnx_ = base.Columns["x_"];
                this.columnxMatterCode = base.Columns["xMatterCode"];
                this.columnxMatterName = base.Columns["xMatterName"];
                this.columnxIsSelected = base.Columns["xIsSelected"];
                this.columnxWeight = base.Columns["xWeight"];
            }

            private void InitClass() {
                this.columnx_ = new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx_);
                this.columnxMatterCode = new global::System.Data.DataColumn("xMatterCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterCode);
                this.columnxMatterName = new global::System.Data.DataColumn("xMatterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxMatterName);
                this.columnxIsSelected = new global::System.Data.DataColumn("xIsSelected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxIsSelected);
                this.columnxWeight = new global::System.Data.DataColumn("xWeight", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxWeight);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnx_}, true));
                this.columnx_.AllowDBNull = false;
                this.columnxIsSelected.AllowDBNull = false;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tExtraMatterRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tExtraMatterRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tExtraMatterRow : global::System.Data.DataRow {

            private tExtraMatterDataTable tabletExtraMatter;

            internal tExtraMatterRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tabletExtraMatter = ((tExtraMatterDataTable)(this.Table));
            }

            public int x_ {
                get {
                    return ((int)(this[this.tabletExtraMatter.x_Column]));
                }
                set { this[this.tabletExtraMatter.x_Column] = value; }
            }

            public string xMatterName {
                get {
                    if (this.IsNull(this.tabletExtraMatter.xMatterNameColumn)) {
                        return null;
                    }
                    return ((string)(this[this.tabletExtraMatter.xMatterNameColumn]));
                }
                set { this[this.tabletExtraMatter.xMatterNameColumn] = value; }
            }

            public bool xIsSelected {
                get {
                    return ((bool)(this[this.tabletExtraMatter.xIsSelectedColumn]));
                }
                set { this[this.tabletExtraMatter.xIsSelectedColumn] = value; }
            }

            public float xWeight {
                get {
                    return ((float)(this[this.tabletExtraMatter.xWeightColumn]));
                }
                set { this[this.tabletExtraMatter.xWeightColumn] = value; }
            }
        }

    }
}
#pragma warning disable 1591

namespace Input.ds.dsFoodFactorTableAdapters {

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class tExtraMatterTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.SqlClient.SqlDataAdapter _adapter;

        private global::System.Data.SqlClient.SqlConnection _connection;

        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        public tExtraMatterTableAdapter() {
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
            tableMapping.DataSetTable = "tExtraMatter";
            tableMapping.ColumnMappings.Add("x_", "x_");
            tableMapping.ColumnMappings.Add("xMatterCode", "xMatterCode");
            tableMapping.ColumnMappings.Add("xMatterName", "xMatterName");
            tableMapping.ColumnMappings.Add("xIsSelected", "xIsSelected");
            tableMapping.ColumnMappings.Add("xWeight", "xWeight");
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
            this._commandCollection[0].CommandText = "SELECT x_, xMatterCode, xMatterName, xIsSelected, xWeight FROM tExtraMatter ORDER BY xMatterName";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(dsFoodFactor.tExtraMatterDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }

}
