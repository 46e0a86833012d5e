/*
 * Typed DataSet of the rulings browser: topics (tAhkam: ID, title onvan, ParentID) and their texts
 * (tAhkamContent: ID, ShortContent). frmAhkam fills both tables from Content.xml with ReadXml; the
 * table adapters are placed on the form but never fill anything.
 */
namespace ZendaNo.ds {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsAccNotify : global::System.Data.DataSet {

        private tAhkamDataTable tabletAhkam;

        private tAhkamContentDataTable tabletAhkamContent;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsAccNotify() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tAhkamDataTable tAhkam {
            get {
                return this.tabletAhkam;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tAhkamContentDataTable tAhkamContent {
            get {
                return this.tabletAhkamContent;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsAccNotify";
            this.Namespace = "http://tempuri.org/dsAccNotify.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletAhkam = new tAhkamDataTable();
            base.Tables.Add(this.tabletAhkam);
            this.tabletAhkamContent = new tAhkamContentDataTable();
            base.Tables.Add(this.tabletAhkamContent);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tAhkamDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tAhkamDataTable() {
                this.TableName = "tAhkam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tAhkamDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("onvan", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ParentID", typeof(int), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                base.Columns["ID"]}, true));
                base.Columns["ID"].AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tAhkamContentDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tAhkamContentDataTable() {
                this.TableName = "tAhkamContent";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tAhkamContentDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add(new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ShortContent", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns["ID"].AllowDBNull = false;
            }
        }
    }
}

namespace ZendaNo.ds.dsAccNotifyTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tAhkamTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tAhkamTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill { get; set; }
    }

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class tAhkamContentTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tAhkamContentTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill { get; set; }
    }
}
