/*
 * Typed DataSet of the FIFO costing in DataTier.CalcMatterFlowFifo: the stock movements of a period
 * (tMatterFlow), the sales returns with the sale they return (tRetSell), the items with their kind
 * (tMatter) and the priced issues that are saved to dbo.tMatterFlowFifo. Only the members that
 * DataTier uses. The adapters read the tables of the same names with the period and item as
 * parameters; an item of 0 or less means all items.
 */
#pragma warning disable 1591

namespace DatabaseSynchronizer.Class {
    
    public partial class dsMatterFlow : global::System.Data.DataSet {
        
        public partial class tMatterFlowDataTable : global::System.Data.TypedTableBase<tMatterFlowRow> {
            
            public tMatterFlowDataTable() {
                this.TableName = "tMatterFlow";
                this.Columns.Add(new global::System.Data.DataColumn("x_", typeof(long), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xType", typeof(int), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xMatter_", typeof(int), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xAmount", typeof(decimal), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xPrice", typeof(long), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xDate", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xRegistrationDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xRem", typeof(decimal), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xRemUsed", typeof(decimal), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xAveragePrice", typeof(long), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tMatterFlowDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tMatterFlowRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tMatterFlowRow);
            }
        }
        
        public partial class tMatterFlowRow : global::System.Data.DataRow {
            
            internal tMatterFlowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public long x_ {
                get { return ((long)(this["x_"])); }
                set { this["x_"] = value; }
            }
            
            public int xType {
                get { return ((int)(this["xType"])); }
                set { this["xType"] = value; }
            }
            
            public int xMatter_ {
                get { return ((int)(this["xMatter_"])); }
                set { this["xMatter_"] = value; }
            }
            
            public decimal xAmount {
                get { return ((decimal)(this["xAmount"])); }
                set { this["xAmount"] = value; }
            }
            
            public long xPrice {
                get { return ((long)(this["xPrice"])); }
                set { this["xPrice"] = value; }
            }
            
            public string xDate {
                get { return ((string)(this["xDate"])); }
                set { this["xDate"] = value; }
            }
            
            public System.DateTime xRegistrationDate {
                get { return ((System.DateTime)(this["xRegistrationDate"])); }
                set { this["xRegistrationDate"] = value; }
            }
            
            public decimal xRem {
                get { return ((decimal)(this["xRem"])); }
                set { this["xRem"] = value; }
            }
            
            public decimal xRemUsed {
                get { return ((decimal)(this["xRemUsed"])); }
                set { this["xRemUsed"] = value; }
            }
            
            public long xAveragePrice {
                get { return ((long)(this["xAveragePrice"])); }
                set { this["xAveragePrice"] = value; }
            }
        }
        
        public partial class tRetSellDataTable : global::System.Data.TypedTableBase<tRetSellRow> {
            
            public tRetSellDataTable() {
                this.TableName = "tRetSell";
                this.Columns.Add(new global::System.Data.DataColumn("xMatter_", typeof(int), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xRetSellMatterFlow_", typeof(long), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xSellMatterFlow_", typeof(long), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xRetAmount", typeof(decimal), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xSellFifoPrice", typeof(long), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tRetSellDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tRetSellRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tRetSellRow);
            }
        }
        
        public partial class tRetSellRow : global::System.Data.DataRow {
            
            internal tRetSellRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public int xMatter_ {
                get { return ((int)(this["xMatter_"])); }
                set { this["xMatter_"] = value; }
            }
            
            public long xRetSellMatterFlow_ {
                get { return ((long)(this["xRetSellMatterFlow_"])); }
                set { this["xRetSellMatterFlow_"] = value; }
            }
            
            public long xSellMatterFlow_ {
                get { return ((long)(this["xSellMatterFlow_"])); }
                set { this["xSellMatterFlow_"] = value; }
            }
            
            public decimal xRetAmount {
                get { return ((decimal)(this["xRetAmount"])); }
                set { this["xRetAmount"] = value; }
            }
            
            public long xSellFifoPrice {
                get { return ((long)(this["xSellFifoPrice"])); }
                set { this["xSellFifoPrice"] = value; }
            }
        }
        
        public partial class tMatterDataTable : global::System.Data.TypedTableBase<tMatterRow> {
            
            public tMatterDataTable() {
                this.TableName = "tMatter";
                this.Columns.Add(new global::System.Data.DataColumn("x_", typeof(int), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xMatterKind_", typeof(int), null, global::System.Data.MappingType.Element));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tMatterDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tMatterRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tMatterRow);
            }
        }
        
        public partial class tMatterRow : global::System.Data.DataRow {
            
            internal tMatterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            public int x_ {
                get { return ((int)(this["x_"])); }
                set { this["x_"] = value; }
            }
            
            public int xMatterKind_ {
                get { return ((int)(this["xMatterKind_"])); }
                set { this["xMatterKind_"] = value; }
            }
        }
        
        public partial class tMatterFlowFifoDataTable : global::System.Data.TypedTableBase<tMatterFlowFifoRow> {
            
            public tMatterFlowFifoDataTable() {
                this.TableName = "tMatterFlowFifo";
                this.Columns.Add(new global::System.Data.DataColumn("xMatterFlow_", typeof(long), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xStep", typeof(int), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xAmount", typeof(decimal), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("xPrice", typeof(long), null, global::System.Data.MappingType.Element));
            }
            
            public tMatterFlowFifoRow AddtMatterFlowFifoRow(long xMatterFlow_, int xStep, decimal xAmount, long xPrice) {
                tMatterFlowFifoRow rowtMatterFlowFifoRow = ((tMatterFlowFifoRow)(this.NewRow()));
                rowtMatterFlowFifoRow.ItemArray = new object[] { xMatterFlow_, xStep, xAmount, xPrice };
                this.Rows.Add(rowtMatterFlowFifoRow);
                return rowtMatterFlowFifoRow;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new tMatterFlowFifoDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tMatterFlowFifoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tMatterFlowFifoRow);
            }
        }
        
        public partial class tMatterFlowFifoRow : global::System.Data.DataRow {
            
            internal tMatterFlowFifoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}

namespace DatabaseSynchronizer.Class.dsMatterFlowTableAdapters {
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tMatterFlowTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                }
                return this._connection;
            }
        }
        
        public virtual int Fill(dsMatterFlow.tMatterFlowDataTable dataTable, int xPeriod_, int xMatter_) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand("SELECT x_, xType, xMatter_, xAmount, xPrice, xDate, xRegistrationDate, xRem, xRemUsed, xAveragePrice FROM dbo.tMatterFlow WHERE xPeriod_ = @xPeriod_ AND (@xMatter_ <= 0 OR xMatter_ = @xMatter_)", this.Connection);
            command.Parameters.Add("@xPeriod_", global::System.Data.SqlDbType.Int).Value = xPeriod_;
            command.Parameters.Add("@xMatter_", global::System.Data.SqlDbType.Int).Value = xMatter_;
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter(command);
            dataTable.Clear();
            return adapter.Fill(dataTable);
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tRetSellTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                }
                return this._connection;
            }
        }
        
        public virtual int Fill(dsMatterFlow.tRetSellDataTable dataTable, int xPeriod_, int xMatter_) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand("SELECT xMatter_, xRetSellMatterFlow_, xSellMatterFlow_, xRetAmount, xSellFifoPrice FROM dbo.tRetSell WHERE xPeriod_ = @xPeriod_ AND (@xMatter_ <= 0 OR xMatter_ = @xMatter_)", this.Connection);
            command.Parameters.Add("@xPeriod_", global::System.Data.SqlDbType.Int).Value = xPeriod_;
            command.Parameters.Add("@xMatter_", global::System.Data.SqlDbType.Int).Value = xMatter_;
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter(command);
            dataTable.Clear();
            return adapter.Fill(dataTable);
        }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tMatterTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                }
                return this._connection;
            }
        }
        
        public virtual int Fill(dsMatterFlow.tMatterDataTable dataTable) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand("SELECT x_, xMatterKind_ FROM dbo.tMatter", this.Connection);
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter(command);
            dataTable.Clear();
            return adapter.Fill(dataTable);
        }
    }
}
