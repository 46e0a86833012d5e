/*
 * Loads and saves the monthly salary rows of the typed tSalary table through four stored
 * procedures: a select that takes a year and a month, plus insert, update and delete. The adapter,
 * the shared SqlConnection and the select command are each built on first access, and setting
 * Connection or Transaction pushes the new value onto every command. Changes are saved either by
 * passing DataRows to an Update overload, where SqlDataAdapter binds each parameter from a column
 * and row version, or through Insert, Delete and the long Update, which write the same commands by
 * fixed parameter index. Those indexes follow the order in which InitAdapter adds parameters, so
 * both must change together.
 */
#pragma warning disable 1591

namespace Salary.dsSalaryTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class tSalaryTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created only by InitAdapter and reached through the Adapter property. It holds the table
        /// mapping and the insert, update and delete commands, while its SelectCommand is not set
        /// at construction: Fill and GetData install the select command from CommandCollection on
        /// every call, so the adapter never runs a select that those two methods did not prepare.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Single connection shared by every command of this adapter. It stays null until
        /// Connection is first read, which builds it from the settings, or until a caller assigns
        /// one. Assigning through the property rather than this field is what keeps all the
        /// commands pointing at the same connection, since the setter pushes the value onto each of
        /// them.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Stays null unless a caller sets Transaction; while it is null each command runs on its
        /// own, and SQL Server commits every statement as it completes. The field only serves the
        /// getter, because the setter also copies the value onto each command, which is where
        /// SqlClient actually reads it.
        /// </summary>
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        
        /// <summary>
        /// Holds the select command at index 0, its only entry. Fill and GetData read it by that
        /// fixed index, and the Connection and Transaction setters walk the whole array, so any
        /// command kept here automatically follows the shared connection and transaction.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

		/// <summary>
		/// Backing value for ClearBeforeFill. A bool field starts as false, so the constructor is
		/// what makes clearing the default; code that creates this adapter without running that
		/// constructor body would see false.
		/// </summary>
		private bool _clearBeforeFill;
		
		/// <summary>
		/// The constructor only sets ClearBeforeFill to true. No connection, adapter or command
		/// exists until a member first asks for it, so creating the component, for example on a
		/// form, neither reads the connection string nor contacts the database; the first Fill,
		/// GetData, Insert, Update or Delete does that work.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public tSalaryTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Lazily built SqlDataAdapter carrying the tSalary mapping and the three change commands.
        /// It is protected internal, so subclasses and code in the same assembly can reach the
        /// commands directly. The getter never returns null, because InitAdapter always assigns the
        /// field before it returns, and every public method goes through this getter rather than
        /// the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                // The first read builds the whole adapter, and InitAdapter in turn reads
                // Connection, so touching Adapter also creates the shared connection from settings
                // if none has been assigned yet. Assigning Connection before the first data access
                // therefore avoids ever using the settings string.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The one SqlConnection every command of this adapter uses. It is internal, so code
        /// elsewhere in the assembly can hand the same open connection to several adapters, for
        /// example to run them in one transaction. The getter creates a closed connection from the
        /// settings on first use and then returns the same object every time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                // A connection assigned earlier through the setter is returned as is; the settings
                // string is read only when nothing was assigned before the first read.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before Adapter is read on the next line on purpose. If the
                // adapter has not been built yet, that read runs InitAdapter, which takes
                // this.Connection and therefore binds the freshly created commands to value
                // instead of building a second connection from the settings.
                this._connection = value;
                // InitAdapter creates all three change commands, so after a normal build each of
                // these checks passes and the insert, delete and update commands all receive the
                // new connection. A command left on an older connection would fail or write to the
                // wrong database while the select read from the new one.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here also builds the select command if it does not
                // exist yet; in that case it already takes the new connection during construction
                // and the loop assigns the same object again. The cast is redundant for a
                // SqlCommand array and changes nothing at run time.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

		/// <summary>
		/// Enlists every command in a caller's SqlTransaction. SqlClient requires a command's
		/// transaction to belong to the command's connection, so Connection must be set to the
		/// transaction's connection first, or executing any command throws. Setting null detaches
		/// the commands again; committing or rolling back stays with the caller, since this adapter
		/// never calls Commit or Rollback.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		internal global::System.Data.SqlClient.SqlTransaction Transaction {
            get {
                // Returns the last value set here; it does not read the commands, so a transaction
                // assigned to a command directly through Adapter is not reflected.
                return this._transaction;
            }
            set {
                this._transaction = value;
                // Unlike the Connection setter, this loop does not test entries for null. It reads
                // CommandCollection, which builds the select command first if needed, so index 0
                // always holds a command here.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Reading Adapter in these conditions builds it if it does not exist yet, so
                // setting a transaction before any data access still reaches the delete, insert
                // and update commands, not just the select.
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

		/// <summary>
		/// Lazily built array of the commands that the adapter does not own as insert, update or
		/// delete; here it holds the single select command. Fill and GetData index into it, and the
		/// Connection and Transaction setters loop over it so the select runs on the same
		/// connection and transaction as the change commands.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                // Built once and then reused, so parameter values written by one Fill call stay in
                // the command until the next call overwrites them.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

		/// <summary>
		/// Controls whether Fill empties the target table first. With false, a second Fill adds its
		/// result to the rows already there: rows whose primary key matches an existing row refresh
		/// that row if the typed table defines a key, and all others are appended. Loading two
		/// months this way puts both months into one table. GetData ignores the flag because it
		/// always fills a new table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

		/// <summary>
		/// Builds the SqlDataAdapter in two parts: the mapping from result set to typed table, then
		/// the delete, insert and update commands, each calling a stored procedure. The order in
		/// which each command's parameters are added fixes their indexes, and Insert, Delete and
		/// the long Update set values by those indexes, so inserting or moving one parameter here
		/// shifts every later index there as well.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // SqlDataAdapter.Fill names the first result set it receives Table; this mapping
            // redirects it to the typed tSalary table. Update(dataSet) passes tSalary as the
            // source table name, which has no mapping entry and falls through the adapter's
            // default pass-through mapping to the same-named table, so both paths end on tSalary.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "tSalary";
            // Each result column maps to a typed column of the same name, starting with x. A
            // column that the select procedure returns but that is not listed here still passes
            // through by name, and under the adapter's default schema action Fill adds it to the
            // table as an extra column if the typed table lacks it.
            tableMapping.ColumnMappings.Add("x", "x");
            tableMapping.ColumnMappings.Add("xYear", "xYear");
            tableMapping.ColumnMappings.Add("xMonth", "xMonth");
            tableMapping.ColumnMappings.Add("xPersonel_", "xPersonel_");
            // The five hour-count columns are mapped next; the commands below send them as Real,
            // while the columns from xDutyPrice to xSalaryDuty that follow are sent as BigInt.
            tableMapping.ColumnMappings.Add("xDutyHourCount", "xDutyHourCount");
            tableMapping.ColumnMappings.Add("xExtraHourCount", "xExtraHourCount");
            tableMapping.ColumnMappings.Add("xShiftHourCount", "xShiftHourCount");
            tableMapping.ColumnMappings.Add("xNightingHourCount", "xNightingHourCount");
            tableMapping.ColumnMappings.Add("xLeaveHourCount", "xLeaveHourCount");
            tableMapping.ColumnMappings.Add("xDutyPrice", "xDutyPrice");
            tableMapping.ColumnMappings.Add("xBadWeatherPrice", "xBadWeatherPrice");
            tableMapping.ColumnMappings.Add("xTransferPrice", "xTransferPrice");
            tableMapping.ColumnMappings.Add("xAttractionPrice", "xAttractionPrice");
            tableMapping.ColumnMappings.Add("xChildPrice", "xChildPrice");
            tableMapping.ColumnMappings.Add("xHousingPrice", "xHousingPrice");
            tableMapping.ColumnMappings.Add("xTravelPrice", "xTravelPrice");
            tableMapping.ColumnMappings.Add("xFoodPrice", "xFoodPrice");
            tableMapping.ColumnMappings.Add("xFestivalPrice", "xFestivalPrice");
            tableMapping.ColumnMappings.Add("xRewardPrice", "xRewardPrice");
            tableMapping.ColumnMappings.Add("xExtraPrice", "xExtraPrice");
            tableMapping.ColumnMappings.Add("xNightWorkingPrice", "xNightWorkingPrice");
            tableMapping.ColumnMappings.Add("xShiftPrice", "xShiftPrice");
            tableMapping.ColumnMappings.Add("xHelpingPrice", "xHelpingPrice");
            tableMapping.ColumnMappings.Add("xLoanPrice", "xLoanPrice");
            tableMapping.ColumnMappings.Add("xInsuredPrice", "xInsuredPrice");
            tableMapping.ColumnMappings.Add("xLeaderPrice", "xLeaderPrice");
            tableMapping.ColumnMappings.Add("xTaxPrice", "xTaxPrice");
            tableMapping.ColumnMappings.Add("xOtherDecrementPrice", "xOtherDecrementPrice");
            tableMapping.ColumnMappings.Add("xSumDutyIncPrice", "xSumDutyIncPrice");
            tableMapping.ColumnMappings.Add("xDutyWithInsurance", "xDutyWithInsurance");
            tableMapping.ColumnMappings.Add("xDutyWithTax", "xDutyWithTax");
            tableMapping.ColumnMappings.Add("xSumDecrement", "xSumDecrement");
            tableMapping.ColumnMappings.Add("xSalaryDuty", "xSalaryDuty");
            // xPeriod_ is mapped after xSalaryDuty here, yet both change commands send it as their
            // first input. Mapping order and parameter order are independent, because the adapter
            // matches each parameter to a column through its SourceColumn name, never by position.
            tableMapping.ColumnMappings.Add("xPeriod_", "xPeriod_");
            tableMapping.ColumnMappings.Add("xArticle_", "xArticle_");
            tableMapping.ColumnMappings.Add("xInsuranceAd_", "xInsuranceAd_");
            tableMapping.ColumnMappings.Add("xCodeAd_", "xCodeAd_");
            tableMapping.ColumnMappings.Add("xExpenseAd_", "xExpenseAd_");
            tableMapping.ColumnMappings.Add("xTaxAd_", "xTaxAd_");
            // The two user columns close the mapping. They are sent on insert and update like
            // every other column; nothing in this adapter fills them in, so they hold whatever the
            // row or the caller supplies.
            tableMapping.ColumnMappings.Add("xUser_Creator_", "xUser_Creator_");
            tableMapping.ColumnMappings.Add("xUser_Editor_", "xUser_Editor_");
            // Registering the mapping is what lets Fill and Update resolve the typed columns;
            // without it Fill would look for or create a table literally named Table in the data
            // set.
            this._adapter.TableMappings.Add(tableMapping);
            // The delete command calls [tSalary_D]. With CommandType.StoredProcedure, SqlClient
            // passes parameters to the procedure by name, so each name here must match a parameter
            // the procedure declares, while their order matters only to code that indexes them,
            // such as Delete below.
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"[tSalary_D]";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            // Every command starts with @ReturnVal at index 0, a ReturnValue parameter that
            // receives the procedure's RETURN code after execution. Because it takes index 0, the
            // first real input of every command sits at index 1, which is why all index-based
            // writes in this class start at 1.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReturnVal", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Arguments to SqlParameter, in order: name, SQL type, size in bytes, direction,
            // precision, scale, source column, row version, whether the parameter is a null flag,
            // initial value, and three XML schema names left empty. The delete procedure gets only
            // @Original_x, bound to column x with the Current version, and Delete(x_) overwrites
            // it at index 1 when called directly.
            global::System.Data.SqlClient.SqlParameter parameterx_Original = new global::System.Data.SqlClient.SqlParameter("@Original_x", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "x", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.DeleteCommand.Parameters.Add(parameterx_Original);
            // [tSalary_I] receives 40 inputs at indexes 1 to 40, one for every mapped column
            // except x, which no insert parameter binds. Every input reads the row's Current
            // version, the values as edited before saving.
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"[tSalary_I]";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReturnVal", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Int inputs use size 4 and precision 10, the byte width and decimal digits of a
            // 32-bit integer. xPeriod_ is index 1, then xYear 2, xMonth 3 and xPersonel_ 4, the
            // same leading order the update command uses.
            global::System.Data.SqlClient.SqlParameter parameterxPeriod = new global::System.Data.SqlClient.SqlParameter("@xPeriod_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xPeriod_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxPeriod);
            global::System.Data.SqlClient.SqlParameter parameterxYear = new global::System.Data.SqlClient.SqlParameter("@xYear", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xYear", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxYear);
            global::System.Data.SqlClient.SqlParameter parameterxMonth = new global::System.Data.SqlClient.SqlParameter("@xMonth", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xMonth", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxMonth);
            global::System.Data.SqlClient.SqlParameter parameterxPersonel = new global::System.Data.SqlClient.SqlParameter("@xPersonel_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xPersonel_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxPersonel);
            // Hour counts go as SqlDbType.Real, size 4 with precision 24, SQL Server's
            // single-precision float, matching the float arguments of Insert and Update. A value
            // such as 8.5 hours is stored exactly, while one like 0.1 becomes the nearest
            // single-precision number, which can surface as small differences when totals are
            // added up.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDutyHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xDutyHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xExtraHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xExtraHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xShiftHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xShiftHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xNightingHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xNightingHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xLeaveHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xLeaveHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Amounts go as BigInt, size 8 with precision 19, the decimal digits of a 64-bit
            // integer, matching the long arguments. Fractions cannot be expressed, so any rounding
            // of an amount has to happen before the value reaches this command; the parameters
            // carry whole numbers only.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDutyPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xBadWeatherPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xBadWeatherPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xTransferPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTransferPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xAttractionPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xAttractionPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xChildPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xChildPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xHousingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xHousingPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xTravelPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTravelPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xFoodPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xFoodPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xFestivalPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xFestivalPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xRewardPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xRewardPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xExtraPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xExtraPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xNightWorkingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xNightWorkingPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xShiftPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xShiftPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xHelpingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xHelpingPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xLoanPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xLoanPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xInsuredPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xInsuredPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xLeaderPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xLeaderPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xTaxPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTaxPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xOtherDecrementPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xOtherDecrementPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The last five amount parameters, xSumDutyIncPrice to xSalaryDuty, are sent exactly
            // like the others; this command calculates nothing, so any relation between these
            // values and the amounts above is whatever the row already holds.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xSumDutyIncPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSumDutyIncPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDutyWithInsurance", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyWithInsurance", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDutyWithTax", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyWithTax", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xSumDecrement", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSumDecrement", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xSalaryDuty", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSalaryDuty", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The five reference columns xArticle_ through xTaxAd_ are plain Int inputs at indexes
            // 34 to 38, read like every other column from the row's Current version.
            global::System.Data.SqlClient.SqlParameter parameterxArticle = new global::System.Data.SqlClient.SqlParameter("@xArticle_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xArticle_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxArticle);
            global::System.Data.SqlClient.SqlParameter parameterxInsuranceAd = new global::System.Data.SqlClient.SqlParameter("@xInsuranceAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xInsuranceAd_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxInsuranceAd);
            global::System.Data.SqlClient.SqlParameter parameterxCodeAd = new global::System.Data.SqlClient.SqlParameter("@xCodeAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xCodeAd_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxCodeAd);
            global::System.Data.SqlClient.SqlParameter parameterxExpenseAd = new global::System.Data.SqlClient.SqlParameter("@xExpenseAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xExpenseAd_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxExpenseAd);
            global::System.Data.SqlClient.SqlParameter parameterxTaxAd = new global::System.Data.SqlClient.SqlParameter("@xTaxAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xTaxAd_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxTaxAd);
            // xUser_Creator_ and xUser_Editor_ take indexes 39 and 40, the last inputs of the
            // insert command.
            global::System.Data.SqlClient.SqlParameter parameterxUser_Creator = new global::System.Data.SqlClient.SqlParameter("@xUser_Creator_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xUser_Creator_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxUser_Creator);
            global::System.Data.SqlClient.SqlParameter parameterxUser_Editor = new global::System.Data.SqlClient.SqlParameter("@xUser_Editor_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xUser_Editor_", global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._adapter.InsertCommand.Parameters.Add(parameterxUser_Editor);
            // [tSalary_U] takes 119 parameters: the return value at 0, the 40 new column values at
            // 1 to 40, then a block of original values from 41 to 117 and a final @x at
            // 118. The long Update overload relies on exactly this layout.
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "[tSalary_U]";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReturnVal", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // These first 40 inputs mirror the insert command index for index, so one
            // column-to-index table serves both Insert and the long Update: xMonth is 3 in both,
            // and xSalaryDuty 33 in both.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xPeriod_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xPeriod_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xYear", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xYear", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xMonth", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xMonth", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xPersonel_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xPersonel_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDutyHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xDutyHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xExtraHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xExtraHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xShiftHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xShiftHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xNightingHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xNightingHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xLeaveHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xLeaveHourCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDutyPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xBadWeatherPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xBadWeatherPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xTransferPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTransferPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xAttractionPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xAttractionPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xChildPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xChildPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xHousingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xHousingPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xTravelPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTravelPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xFoodPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xFoodPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xFestivalPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xFestivalPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xRewardPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xRewardPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xExtraPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xExtraPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xNightWorkingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xNightWorkingPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xShiftPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xShiftPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xHelpingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xHelpingPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xLoanPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xLoanPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xInsuredPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xInsuredPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xLeaderPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xLeaderPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xTaxPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTaxPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xOtherDecrementPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xOtherDecrementPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xSumDutyIncPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSumDutyIncPrice", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDutyWithInsurance", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyWithInsurance", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xDutyWithTax", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyWithTax", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xSumDecrement", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSumDecrement", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xSalaryDuty", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSalaryDuty", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xArticle_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xArticle_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xInsuranceAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xInsuranceAd_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xCodeAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xCodeAd_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xExpenseAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xExpenseAd_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xTaxAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xTaxAd_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xUser_Creator_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xUser_Creator_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@xUser_Editor_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xUser_Editor_", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The original-value block starts at index 41 with column x read from the row's
            // Original version, the value it had when loaded or when changes were last accepted.
            // Even if x was edited in the table, this slot still carries the earlier value.
            global::System.Data.SqlClient.SqlParameter parameterOriginal_x = new global::System.Data.SqlClient.SqlParameter("@Original_x", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "x", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_x);
            // Original_xPeriod_ at 42, and further down Original_xPersonel_ at 47,
            // Original_xUser_Creator_ at 116 and Original_xUser_Editor_ at 117, come without a
            // null flag; a null original for any of these reaches the procedure as DBNull alone.
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xPeriod_ = new global::System.Data.SqlClient.SqlParameter("@Original_xPeriod_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xPeriod_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xPeriod_);
            // Most original values come as a pair: an @IsNull_ flag followed by the value. The
            // flag is built with sourceColumnNullMapping true, so when the adapter binds a row it
            // sends 1 if the original value is null and 0 otherwise. The flag is Int for every
            // column, even where the value it accompanies is Real or BigInt.
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xYear = new global::System.Data.SqlClient.SqlParameter("@IsNull_xYear", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xYear", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xYear);
            // Original_xYear takes index 44, right after its flag at 43; the xMonth pair then uses
            // 45 and 46, and every later pair keeps the same flag-then-value layout.
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xYear1 = new global::System.Data.SqlClient.SqlParameter("@Original_xYear", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xYear", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xYear1);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xMonth = new global::System.Data.SqlClient.SqlParameter("@IsNull_xMonth", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xMonth", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xMonth);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xMonth1 = new global::System.Data.SqlClient.SqlParameter("@Original_xMonth", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xMonth", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xMonth1);
            // Original_xPersonel_ at 47 breaks the pair rhythm with a single parameter, which is
            // why the next flag lands on 48 rather than 47.
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xPersonel_ = new global::System.Data.SqlClient.SqlParameter("@Original_xPersonel_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xPersonel_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xPersonel_);
            // Pairs run from here to the xTaxAd_ pair: five hour counts, 24 amounts and five
            // reference columns, 34 pairs or 68 parameters at indexes 48 to 115. Within this run
            // the flag of each pair has the even index: xDutyHourCount uses 48 and 49, xDutyPrice
            // 58 and 59.
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xDutyHourCount = new global::System.Data.SqlClient.SqlParameter("@IsNull_xDutyHourCount", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xDutyHourCount", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xDutyHourCount);
            // Original hour counts go as Real again, with the same size and precision as the new
            // values. The DataRow keeps Original values unchanged until AcceptChanges, so what is
            // sent is the number that was loaded, not the edited one.
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xDutyHourCount = new global::System.Data.SqlClient.SqlParameter("@Original_xDutyHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xDutyHourCount", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xDutyHourCount);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xExtraHourCount = new global::System.Data.SqlClient.SqlParameter("@IsNull_xExtraHourCount", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xExtraHourCount", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xExtraHourCount);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xExtraHourCount = new global::System.Data.SqlClient.SqlParameter("@Original_xExtraHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xExtraHourCount", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xExtraHourCount);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xShiftHourCount = new global::System.Data.SqlClient.SqlParameter("@IsNull_xShiftHourCount", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xShiftHourCount", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xShiftHourCount);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xShiftHourCount = new global::System.Data.SqlClient.SqlParameter("@Original_xShiftHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xShiftHourCount", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xShiftHourCount);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xNightingHourCount = new global::System.Data.SqlClient.SqlParameter("@IsNull_xNightingHourCount", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xNightingHourCount", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xNightingHourCount);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xNightingHourCount = new global::System.Data.SqlClient.SqlParameter("@Original_xNightingHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xNightingHourCount", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xNightingHourCount);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xLeaveHourCount = new global::System.Data.SqlClient.SqlParameter("@IsNull_xLeaveHourCount", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xLeaveHourCount", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xLeaveHourCount);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xLeaveHourCount = new global::System.Data.SqlClient.SqlParameter("@Original_xLeaveHourCount", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, 24, 0, "xLeaveHourCount", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xLeaveHourCount);
            // xDutyPrice opens the 24 amount pairs, each a BigInt value behind an Int flag, using
            // indexes 58 to 105.
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xDutyPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xDutyPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xDutyPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xDutyPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xDutyPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xDutyPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xDutyPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xBadWeatherPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xBadWeatherPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xBadWeatherPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xBadWeatherPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xBadWeatherPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xBadWeatherPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xBadWeatherPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xBadWeatherPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xTransferPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xTransferPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xTransferPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xTransferPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xTransferPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xTransferPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTransferPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xTransferPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xAttractionPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xAttractionPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xAttractionPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xAttractionPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xAttractionPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xAttractionPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xAttractionPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xAttractionPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xChildPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xChildPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xChildPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xChildPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xChildPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xChildPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xChildPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xChildPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xHousingPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xHousingPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xHousingPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xHousingPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xHousingPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xHousingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xHousingPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xHousingPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xTravelPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xTravelPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xTravelPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xTravelPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xTravelPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xTravelPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTravelPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xTravelPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xFoodPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xFoodPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xFoodPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xFoodPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xFoodPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xFoodPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xFoodPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xFoodPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xFestivalPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xFestivalPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xFestivalPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xFestivalPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xFestivalPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xFestivalPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xFestivalPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xFestivalPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xRewardPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xRewardPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xRewardPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xRewardPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xRewardPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xRewardPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xRewardPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xRewardPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xExtraPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xExtraPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xExtraPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xExtraPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xExtraPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xExtraPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xExtraPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xExtraPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xNightWorkingPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xNightWorkingPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xNightWorkingPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xNightWorkingPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xNightWorkingPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xNightWorkingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xNightWorkingPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xNightWorkingPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xShiftPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xShiftPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xShiftPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xShiftPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xShiftPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xShiftPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xShiftPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xShiftPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xHelpingPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xHelpingPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xHelpingPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xHelpingPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xHelpingPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xHelpingPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xHelpingPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xHelpingPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xLoanPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xLoanPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xLoanPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xLoanPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xLoanPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xLoanPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xLoanPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xLoanPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xInsuredPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xInsuredPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xInsuredPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xInsuredPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xInsuredPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xInsuredPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xInsuredPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xInsuredPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xLeaderPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xLeaderPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xLeaderPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xLeaderPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xLeaderPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xLeaderPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xLeaderPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xLeaderPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xTaxPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xTaxPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xTaxPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xTaxPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xTaxPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xTaxPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xTaxPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xTaxPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xOtherDecrementPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xOtherDecrementPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xOtherDecrementPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xOtherDecrementPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xOtherDecrementPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xOtherDecrementPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xOtherDecrementPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xOtherDecrementPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xSumDutyIncPrice = new global::System.Data.SqlClient.SqlParameter("@IsNull_xSumDutyIncPrice", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xSumDutyIncPrice", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xSumDutyIncPrice);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xSumDutyIncPrice = new global::System.Data.SqlClient.SqlParameter("@Original_xSumDutyIncPrice", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSumDutyIncPrice", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xSumDutyIncPrice);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xDutyWithInsurance = new global::System.Data.SqlClient.SqlParameter("@IsNull_xDutyWithInsurance", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xDutyWithInsurance", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xDutyWithInsurance);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xDutyWithInsurance = new global::System.Data.SqlClient.SqlParameter("@Original_xDutyWithInsurance", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyWithInsurance", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xDutyWithInsurance);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xDutyWithTax = new global::System.Data.SqlClient.SqlParameter("@IsNull_xDutyWithTax", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xDutyWithTax", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xDutyWithTax);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xDutyWithTax = new global::System.Data.SqlClient.SqlParameter("@Original_xDutyWithTax", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xDutyWithTax", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xDutyWithTax);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xSumDecrement = new global::System.Data.SqlClient.SqlParameter("@IsNull_xSumDecrement", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xSumDecrement", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xSumDecrement);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xSumDecrement = new global::System.Data.SqlClient.SqlParameter("@Original_xSumDecrement", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSumDecrement", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xSumDecrement);
            // xSalaryDuty is the last amount pair, indexes 104 and 105.
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xSalaryDuty = new global::System.Data.SqlClient.SqlParameter("@IsNull_xSalaryDuty", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xSalaryDuty", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xSalaryDuty);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xSalaryDuty = new global::System.Data.SqlClient.SqlParameter("@Original_xSalaryDuty", global::System.Data.SqlDbType.BigInt, 8, global::System.Data.ParameterDirection.Input, 19, 0, "xSalaryDuty", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xSalaryDuty);
            // The five reference columns follow as Int pairs from 106 to 115, xArticle_ first and
            // xTaxAd_ last.
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xArticle_ = new global::System.Data.SqlClient.SqlParameter("@IsNull_xArticle_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xArticle_", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xArticle_);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xArticle_ = new global::System.Data.SqlClient.SqlParameter("@Original_xArticle_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xArticle_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xArticle_);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xInsuranceAd_ = new global::System.Data.SqlClient.SqlParameter("@IsNull_xInsuranceAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xInsuranceAd_", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xInsuranceAd_);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xInsuranceAd_ = new global::System.Data.SqlClient.SqlParameter("@Original_xInsuranceAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xInsuranceAd_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xInsuranceAd_);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xCodeAd_ = new global::System.Data.SqlClient.SqlParameter("@IsNull_xCodeAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xCodeAd_", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xCodeAd_);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xCodeAd_ = new global::System.Data.SqlClient.SqlParameter("@Original_xCodeAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xCodeAd_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xCodeAd_);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xExpenseAd_ = new global::System.Data.SqlClient.SqlParameter("@IsNull_xExpenseAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xExpenseAd_", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xExpenseAd_);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xExpenseAd_ = new global::System.Data.SqlClient.SqlParameter("@Original_xExpenseAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xExpenseAd_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xExpenseAd_);
            global::System.Data.SqlClient.SqlParameter parameterIsNull_xTaxAd_ = new global::System.Data.SqlClient.SqlParameter("@IsNull_xTaxAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xTaxAd_", global::System.Data.DataRowVersion.Original, true, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterIsNull_xTaxAd_);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xTaxAd_ = new global::System.Data.SqlClient.SqlParameter("@Original_xTaxAd_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xTaxAd_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xTaxAd_);
            // Original_xUser_Creator_ at 116 and Original_xUser_Editor_ at 117 are single
            // parameters without flags, the last two entries of the original-value block.
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xUser_Creator_ = new global::System.Data.SqlClient.SqlParameter("@Original_xUser_Creator_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xUser_Creator_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xUser_Creator_);
            global::System.Data.SqlClient.SqlParameter parameterOriginal_xUser_Editor_ = new global::System.Data.SqlClient.SqlParameter("@Original_xUser_Editor_", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "xUser_Editor_", global::System.Data.DataRowVersion.Original, false, null, "", "", "");
            this._adapter.UpdateCommand.Parameters.Add(parameterOriginal_xUser_Editor_);
            // The last parameter, at index 118, is @x: column x with the Current version.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@x", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, "x", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

		/// <summary>
		/// Creates the shared SqlConnection in a closed state with the connection string from the
		/// application settings; nothing opens it here. SqlDataAdapter's Fill and Update open and
		/// close it around their work when it is closed, and Insert, Update and Delete below do the
		/// same around their single statement.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // The string is copied into the connection once, when the connection is first needed;
            // changing the setting afterwards has no effect on this instance unless a new
            // connection is assigned through Connection.
            this._connection.ConnectionString = global::Salary.Properties.Settings.Default._testi_1394ConnectionString;
        }
        
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		private void InitCommandCollection() {
            // Array of size 1; the Connection and Transaction setters loop over the whole array,
            // so any further command stored here would follow the shared connection and
            // transaction without other changes to those setters.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // [tSalary_S] runs as a stored procedure. The rows it returns pass through
            // InitAdapter's mapping, so its result column names must match the mapped names for
            // values to land in the typed columns.
            this._commandCollection[0].CommandText = "[tSalary_S]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            // As in the change commands, @ReturnVal takes index 0, which puts the two inputs at 1
            // and 2.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReturnVal", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // @xYear sits at index 1 and @xMonth at index 2, the indexes that Fill and GetData
            // write to on every call.
            global::System.Data.SqlClient.SqlParameter parameterxYear = new global::System.Data.SqlClient.SqlParameter("@xYear", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._commandCollection[0].Parameters.Add(parameterxYear);
            global::System.Data.SqlClient.SqlParameter parameterxMonth = new global::System.Data.SqlClient.SqlParameter("@xMonth", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", "");
            this._commandCollection[0].Parameters.Add(parameterxMonth);
        }
        

        /// <summary>
        /// Loads one month's rows into a caller's table and returns the number of rows the adapter
        /// added or refreshed. It installs the select command as the adapter's SelectCommand on
        /// every call, writes year and month into its parameters, optionally clears the table, and
        /// lets SqlDataAdapter.Fill open and close the connection if it was closed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsSalary.tSalaryDataTable dataTable, global::System.Nullable<int> xYear, global::System.Nullable<int> xMonth) {
            // Assigned on every call rather than once, so the adapter always runs this select
            // command even if other code replaced SelectCommand through the protected Adapter
            // property in between.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null year is sent as DBNull, never as 0; what the procedure returns for a null
            // year or month is decided inside [tSalary_S]. For example Fill(table, null, 7) sends
            // DBNull for @xYear and 7 for @xMonth.
            if ((xYear.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = xYear.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // The month follows the same rule at index 2: a value is sent as is, null becomes
            // DBNull. No range check happens here, so a month of 0 or 13 reaches the procedure
            // unchanged.
            if ((xMonth.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = xMonth.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
			// Clearing happens after the parameters are set but before the query runs. If the
			// query then fails, the table is already empty, so the caller has lost the previously
			// loaded month as well as not getting the new one.
			if ((this.ClearBeforeFill == true)) {
				dataTable.Clear();
			}
            // Fill opens the connection itself if it is closed and closes it again afterwards; an
            // already open connection, for example one running a transaction, is left open.
            // Exceptions from the procedure propagate to the caller.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same query as Fill but returns a newly created tSalaryDataTable instead of
        /// filling the caller's. ClearBeforeFill has no effect here because the table starts empty,
        /// and the row count that Fill reports is discarded; callers get the rows through the
        /// returned table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dsSalary.tSalaryDataTable GetData(global::System.Nullable<int> xYear, global::System.Nullable<int> xMonth) {
            // The parameter setup below repeats Fill's exactly, so the two methods send identical
            // arguments for the same year and month.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((xYear.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = xYear.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((xMonth.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = xMonth.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // A new table per call means results of repeated calls share no rows; a grid bound to
            // an earlier result keeps showing that earlier table until it is bound to the new one.
            dsSalary.tSalaryDataTable dataTable = new dsSalary.tSalaryDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Saves every pending change in the table: SqlDataAdapter.Update sends Added rows through
        /// [tSalary_I], Modified rows through [tSalary_U] and Deleted rows through [tSalary_D],
        /// binding each parameter from its SourceColumn and row version. It returns the number of
        /// rows saved. An update or delete that reports zero affected rows is treated as a
        /// concurrency violation and raises DBConcurrencyException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dsSalary.tSalaryDataTable dataTable) {
            // Each successfully saved row has its changes accepted, so its current values become
            // the Original values that the next update sends in the original-value block.
            // Unchanged rows produce no command at all.
            return this.Adapter.Update(dataTable);
        }

        /// <summary>
        /// Saves only the data set's tSalary table through the same commands; other tables in the
        /// data set are left untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(dsSalary dataSet) {
            return this.Adapter.Update(dataSet, "tSalary");
        }
        
        /// <summary>
        /// Wraps the single row in an array so the adapter processes it exactly as
        /// Update(DataRow[]) would; a row that is Unchanged runs no command and the call returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        /// <summary>
        /// Saves just the given rows, each through the command matching its RowState. The
        /// parameters read columns by SourceColumn name, so the rows must come from a table with
        /// the tSalary columns; an empty array runs nothing and returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Runs [tSalary_D] directly with the given x_, without touching any DataTable, and returns
        /// what ExecuteNonQuery reports: the affected row count, or -1 if the procedure turns row
        /// counts off with SET NOCOUNT ON. A null x_ is sent as DBNull. Rows already loaded into a
        /// table are not removed by this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(global::System.Nullable<int> x_) {
            if ((x_.HasValue == true)) {
                // Index 1 is @Original_x, since the return value occupies index 0. Writing here
                // also replaces any value left from an earlier call, because the command object is
                // reused.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((int)(x_.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // The state is captured before opening so the finally block can restore it. A
            // connection the caller opened, for example to run several calls in one transaction,
            // stays open afterwards, while one that was closed is opened for this call only.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opens the shared connection, so the first call after construction also triggers
                // the connection string lookup if no connection was assigned.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Runs the procedure once; any SQL error surfaces here as a SqlException after the
                // finally block has run.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Because this runs in finally, a connection this method opened is closed again
                // even when the procedure throws, and the exception still reaches the caller; a
                // connection found open stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Inserts one row from 40 separate arguments through [tSalary_I] without a DataTable,
        /// returning the ExecuteNonQuery count. Each argument goes to its fixed parameter index, 1
        /// for xPeriod_ through 40 for xUser_Editor_, and a null argument becomes DBNull, so the
        /// procedure sees SQL NULL for any column the caller leaves out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<int> xPeriod_, global::System.Nullable<int> xYear, global::System.Nullable<int> xMonth, global::System.Nullable<int> xPersonel_, global::System.Nullable<float> xDutyHourCount, global::System.Nullable<float> xExtraHourCount, global::System.Nullable<float> xShiftHourCount, global::System.Nullable<float> xNightingHourCount, global::System.Nullable<float> xLeaveHourCount, global::System.Nullable<long> xDutyPrice, global::System.Nullable<long> xBadWeatherPrice, global::System.Nullable<long> xTransferPrice, global::System.Nullable<long> xAttractionPrice, global::System.Nullable<long> xChildPrice, global::System.Nullable<long> xHousingPrice, global::System.Nullable<long> xTravelPrice, global::System.Nullable<long> xFoodPrice, global::System.Nullable<long> xFestivalPrice, global::System.Nullable<long> xRewardPrice, global::System.Nullable<long> xExtraPrice, global::System.Nullable<long> xNightWorkingPrice, global::System.Nullable<long> xShiftPrice, global::System.Nullable<long> xHelpingPrice, global::System.Nullable<long> xLoanPrice, global::System.Nullable<long> xInsuredPrice, global::System.Nullable<long> xLeaderPrice, global::System.Nullable<long> xTaxPrice, global::System.Nullable<long> xOtherDecrementPrice, global::System.Nullable<long> xSumDutyIncPrice, global::System.Nullable<long> xDutyWithInsurance, global::System.Nullable<long> xDutyWithTax, global::System.Nullable<long> xSumDecrement, global::System.Nullable<long> xSalaryDuty, global::System.Nullable<int> xArticle_, global::System.Nullable<int> xInsuranceAd_, global::System.Nullable<int> xCodeAd_, global::System.Nullable<int> xExpenseAd_, global::System.Nullable<int> xTaxAd_, global::System.Nullable<int> xUser_Creator_, global::System.Nullable<int> xUser_Editor_) {
            // xPeriod_ comes first both among the arguments and in the command, although the
            // mapping lists it near the end; argument order follows the command's parameter order,
            // not the mapping.
            if ((xPeriod_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(xPeriod_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Year and month go to indexes 2 and 3 from the caller; nothing here checks that they
            // match the month currently loaded in a table, so the row is stored under whatever
            // these two arguments name.
            if ((xYear.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(xYear.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((xMonth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(xMonth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // xPersonel_ at index 4 completes the four Int inputs that precede the hour counts.
            if ((xPersonel_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(xPersonel_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // Hour counts, indexes 5 to 9, are written as float; a value such as 7.5 reaches the
            // Real parameter unchanged.
            if ((xDutyHourCount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((float)(xDutyHourCount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((xExtraHourCount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((float)(xExtraHourCount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((xShiftHourCount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((float)(xShiftHourCount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((xNightingHourCount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((float)(xNightingHourCount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((xLeaveHourCount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((float)(xLeaveHourCount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // Amounts, indexes 10 to 33, are written as long. The cast is a no-op on a long value,
            // and the 64-bit range means amounts up to about 9.2 quintillion fit without overflow
            // on this side.
            if ((xDutyPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((long)(xDutyPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((xBadWeatherPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((long)(xBadWeatherPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((xTransferPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((long)(xTransferPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((xAttractionPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((long)(xAttractionPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((xChildPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((long)(xChildPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((xHousingPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((long)(xHousingPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((xTravelPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((long)(xTravelPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((xFoodPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((long)(xFoodPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((xFestivalPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((long)(xFestivalPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((xRewardPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((long)(xRewardPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((xExtraPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((long)(xExtraPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((xNightWorkingPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((long)(xNightWorkingPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((xShiftPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((long)(xShiftPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((xHelpingPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((long)(xHelpingPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((xLoanPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((long)(xLoanPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((xInsuredPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((long)(xInsuredPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((xLeaderPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((long)(xLeaderPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((xTaxPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((long)(xTaxPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((xOtherDecrementPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((long)(xOtherDecrementPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // xSumDutyIncPrice, xDutyWithInsurance, xDutyWithTax, xSumDecrement and xSalaryDuty
            // are passed through as given at indexes 29 to 33; this method computes none of them
            // from the other amounts, so agreement between totals and their parts is up to the
            // caller.
            if ((xSumDutyIncPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((long)(xSumDutyIncPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((xDutyWithInsurance.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((long)(xDutyWithInsurance.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((xDutyWithTax.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((long)(xDutyWithTax.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((xSumDecrement.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((long)(xSumDecrement.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((xSalaryDuty.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((long)(xSalaryDuty.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            // The reference columns take indexes 34 to 38 in argument order, xArticle_ first.
            if ((xArticle_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(xArticle_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((xInsuranceAd_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(xInsuranceAd_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((xCodeAd_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((int)(xCodeAd_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((xExpenseAd_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(xExpenseAd_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((xTaxAd_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(xTaxAd_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // The user columns at 39 and 40 are set only from these arguments; nothing here
            // supplies the current user, so a null argument stores NULL.
            if ((xUser_Creator_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(xUser_Creator_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((xUser_Editor_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((int)(xUser_Editor_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // Same open-if-needed, close-if-opened pattern as Delete. Under a connection the
            // caller already opened, and with Transaction set, the insert joins that transaction
            // and is committed or rolled back with it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Exactly one call to the procedure; there is no retry, so a failure leaves
                // nothing inserted by this method and the exception propagates.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // If the procedure runs with SET NOCOUNT ON this is -1 rather than 1, so a successful
            // insert is not guaranteed to return 1.
            return returnValue;
        }
        
        /// <summary>
        /// Updates through [tSalary_U] from explicit arguments: 40 new values, then the original
        /// values, then a final x_. It fills indexes 1 to 118 directly, turning each null into
        /// DBNull and, for columns with a null flag, setting that flag to 1 for a null original and
        /// 0 otherwise, then executes the command once with the same connection handling as Delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> xPeriod_, global::System.Nullable<int> xYear, global::System.Nullable<int> xMonth, global::System.Nullable<int> xPersonel_, global::System.Nullable<float> xDutyHourCount, global::System.Nullable<float> xExtraHourCount, global::System.Nullable<float> xShiftHourCount, global::System.Nullable<float> xNightingHourCount, global::System.Nullable<float> xLeaveHourCount, global::System.Nullable<long> xDutyPrice, global::System.Nullable<long> xBadWeatherPrice, global::System.Nullable<long> xTransferPrice, global::System.Nullable<long> xAttractionPrice, global::System.Nullable<long> xChildPrice, global::System.Nullable<long> xHousingPrice, global::System.Nullable<long> xTravelPrice, global::System.Nullable<long> xFoodPrice, global::System.Nullable<long> xFestivalPrice, global::System.Nullable<long> xRewardPrice, global::System.Nullable<long> xExtraPrice, global::System.Nullable<long> xNightWorkingPrice, global::System.Nullable<long> xShiftPrice, global::System.Nullable<long> xHelpingPrice, global::System.Nullable<long> xLoanPrice, global::System.Nullable<long> xInsuredPrice, global::System.Nullable<long> xLeaderPrice, global::System.Nullable<long> xTaxPrice, global::System.Nullable<long> xOtherDecrementPrice, global::System.Nullable<long> xSumDutyIncPrice, global::System.Nullable<long> xDutyWithInsurance, global::System.Nullable<long> xDutyWithTax, global::System.Nullable<long> xSumDecrement, global::System.Nullable<long> xSalaryDuty, global::System.Nullable<int> xArticle_, global::System.Nullable<int> xInsuranceAd_, global::System.Nullable<int> xCodeAd_, global::System.Nullable<int> xExpenseAd_, global::System.Nullable<int> xTaxAd_, global::System.Nullable<int> xUser_Creator_, global::System.Nullable<int> xUser_Editor_, global::System.Nullable<int> Original_x_, global::System.Nullable<int> Original_xPeriod_, global::System.Nullable<int> Original_xYear, global::System.Nullable<int> Original_xMonth, global::System.Nullable<int> Original_xPersonel_, global::System.Nullable<float> Original_xDutyHourCount, global::System.Nullable<float> Original_xExtraHourCount, global::System.Nullable<float> Original_xShiftHourCount, global::System.Nullable<float> Original_xNightingHourCount, global::System.Nullable<float> Original_xLeaveHourCount, global::System.Nullable<long> Original_xDutyPrice, global::System.Nullable<long> Original_xBadWeatherPrice, global::System.Nullable<long> Original_xTransferPrice, global::System.Nullable<long> Original_xAttractionPrice, global::System.Nullable<long> Original_xChildPrice, global::System.Nullable<long> Original_xHousingPrice, global::System.Nullable<long> Original_xTravelPrice, global::System.Nullable<long> Original_xFoodPrice, global::System.Nullable<long> Original_xFestivalPrice, global::System.Nullable<long> Original_xRewardPrice, global::System.Nullable<long> Original_xExtraPrice, global::System.Nullable<long> Original_xNightWorkingPrice, global::System.Nullable<long> Original_xShiftPrice, global::System.Nullable<long> Original_xHelpingPrice, global::System.Nullable<long> Original_xLoanPrice, global::System.Nullable<long> Original_xInsuredPrice, global::System.Nullable<long> Original_xLeaderPrice, global::System.Nullable<long> Original_xTaxPrice, global::System.Nullable<long> Original_xOtherDecrementPrice, global::System.Nullable<long> Original_xSumDutyIncPrice, global::System.Nullable<long> Original_xDutyWithInsurance, global::System.Nullable<long> Original_xDutyWithTax, global::System.Nullable<long> Original_xSumDecrement, global::System.Nullable<long> Original_xSalaryDuty, global::System.Nullable<int> Original_xArticle_, global::System.Nullable<int> Original_xInsuranceAd_, global::System.Nullable<int> Original_xCodeAd_, global::System.Nullable<int> Original_xExpenseAd_, global::System.Nullable<int> Original_xTaxAd_, global::System.Nullable<int> Original_xUser_Creator_, global::System.Nullable<int> Original_xUser_Editor_, global::System.Nullable<int> x_) {
            // New values, indexes 1 to 40, follow the insert's layout exactly; for example xMonth
            // goes to 3 and xUser_Editor_ to 40.
            if ((xPeriod_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(xPeriod_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((xYear.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(xYear.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((xMonth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(xMonth.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((xPersonel_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(xPersonel_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // Hour counts again take indexes 5 to 9 as float, the same slots the insert uses.
            if ((xDutyHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((float)(xDutyHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((xExtraHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((float)(xExtraHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((xShiftHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((float)(xShiftHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((xNightingHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((float)(xNightingHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((xLeaveHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((float)(xLeaveHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // Amounts again take indexes 10 to 33 as long; as with Insert, totals such as
            // xSalaryDuty at 33 are sent as given and not recomputed.
            if ((xDutyPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((long)(xDutyPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((xBadWeatherPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((long)(xBadWeatherPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((xTransferPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((long)(xTransferPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((xAttractionPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((long)(xAttractionPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((xChildPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((long)(xChildPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((xHousingPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((long)(xHousingPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((xTravelPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((long)(xTravelPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((xFoodPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((long)(xFoodPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((xFestivalPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((long)(xFestivalPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((xRewardPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((long)(xRewardPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((xExtraPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((long)(xExtraPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((xNightWorkingPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((long)(xNightWorkingPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((xShiftPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((long)(xShiftPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((xHelpingPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((long)(xHelpingPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((xLoanPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((long)(xLoanPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((xInsuredPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((long)(xInsuredPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((xLeaderPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((long)(xLeaderPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((xTaxPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((long)(xTaxPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((xOtherDecrementPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((long)(xOtherDecrementPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((xSumDutyIncPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((long)(xSumDutyIncPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((xDutyWithInsurance.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((long)(xDutyWithInsurance.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((xDutyWithTax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((long)(xDutyWithTax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((xSumDecrement.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((long)(xSumDecrement.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((xSalaryDuty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((long)(xSalaryDuty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            // References take 34 to 38 and the user columns 39 and 40, ending the block of new
            // values.
            if ((xArticle_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((int)(xArticle_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((xInsuranceAd_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((int)(xInsuranceAd_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((xCodeAd_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(xCodeAd_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((xExpenseAd_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((int)(xExpenseAd_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((xTaxAd_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(xTaxAd_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((xUser_Creator_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(xUser_Creator_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((xUser_Editor_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(xUser_Editor_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // From here indexes no longer match argument positions one to one, because most
            // originals take two slots. Original_x_ goes to 41 and Original_xPeriod_ to 42, both
            // single slots with no flag.
            if ((Original_x_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((int)(Original_x_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Original_xPeriod_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(Original_xPeriod_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // Original_xYear with a value writes 0 to the flag at 43 and the year to 44; with null
            // it writes 1 to 43 and DBNull to 44. The procedure thus receives a separate 0 or 1
            // that tells a null original apart from a stored value.
            if ((Original_xYear.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(Original_xYear.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // Original_xMonth = 7 gives index 45 = 0 and 46 = 7; Original_xMonth = null gives 45 =
            // 1 and 46 = DBNull.
            if ((Original_xMonth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(Original_xMonth.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // Original_xPersonel_ has one slot, 47, so the pairs that follow begin at 48.
            if ((Original_xPersonel_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(Original_xPersonel_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // Hour-count pairs fill 48 to 57; Original_xDutyHourCount = 8 gives 48 = 0 and 49 = 8,
            // while null gives 48 = 1 and 49 = DBNull.
            if ((Original_xDutyHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[49].Value = ((float)(Original_xDutyHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((Original_xExtraHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[51].Value = ((float)(Original_xExtraHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((Original_xShiftHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[53].Value = ((float)(Original_xShiftHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Original_xNightingHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((float)(Original_xNightingHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((Original_xLeaveHourCount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((float)(Original_xLeaveHourCount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // Amount pairs fill 58 to 105. An amount's flag sits at 58 plus twice its position in
            // the amount list, so xDutyPrice, position 0, uses 58 and 59, and xBadWeatherPrice,
            // position 1, uses 60 and 61.
            if ((Original_xDutyPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((long)(Original_xDutyPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Original_xBadWeatherPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((long)(Original_xBadWeatherPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_xTransferPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((long)(Original_xTransferPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Original_xAttractionPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((long)(Original_xAttractionPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((Original_xChildPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((long)(Original_xChildPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((Original_xHousingPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((long)(Original_xHousingPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Original_xTravelPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((long)(Original_xTravelPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((Original_xFoodPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((long)(Original_xFoodPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((Original_xFestivalPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((long)(Original_xFestivalPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((Original_xRewardPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((long)(Original_xRewardPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((Original_xExtraPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((long)(Original_xExtraPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((Original_xNightWorkingPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((long)(Original_xNightWorkingPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((Original_xShiftPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((long)(Original_xShiftPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((Original_xHelpingPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((long)(Original_xHelpingPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((Original_xLoanPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((long)(Original_xLoanPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((Original_xInsuredPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((long)(Original_xInsuredPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((Original_xLeaderPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((long)(Original_xLeaderPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            // xTaxPrice is position 17 in the amount list, so 58 + 2 × 17 = 92 holds its flag and
            // 93 its value.
            if ((Original_xTaxPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((long)(Original_xTaxPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((Original_xOtherDecrementPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((long)(Original_xOtherDecrementPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((Original_xSumDutyIncPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((long)(Original_xSumDutyIncPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((Original_xDutyWithInsurance.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((long)(Original_xDutyWithInsurance.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((Original_xDutyWithTax.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((long)(Original_xDutyWithTax.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((Original_xSumDecrement.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((long)(Original_xSumDecrement.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            // xSalaryDuty, position 23, lands on 58 + 2 × 23 = 104 for its flag and 105 for its
            // value, closing the amount pairs.
            if ((Original_xSalaryDuty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((long)(Original_xSalaryDuty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // Reference pairs fill 106 to 115, from xArticle_ at 106 and 107 to xTaxAd_ at 114 and
            // 115.
            if ((Original_xArticle_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((int)(Original_xArticle_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((Original_xInsuranceAd_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((int)(Original_xInsuranceAd_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((Original_xCodeAd_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((int)(Original_xCodeAd_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Original_xExpenseAd_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((int)(Original_xExpenseAd_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((Original_xTaxAd_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((int)(Original_xTaxAd_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // The two user originals take single slots 116 and 117 with no flag, so a null one
            // reaches the procedure only as DBNull.
            if ((Original_xUser_Creator_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((int)(Original_xUser_Creator_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_xUser_Editor_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((int)(Original_xUser_Editor_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            // x_ goes to the last slot, 118, the @x parameter; in the shorter
            // overload below this argument receives Original_x_ again.
            if ((x_.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((int)(x_.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // The connection is opened only if it is not open yet and closed in finally only if
            // this method opened it, as in Delete and Insert.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // The count is returned as is; unlike SqlDataAdapter.Update, this path raises no
                // DBConcurrencyException on 0, so a caller that needs to notice a zero count has
                // to check the returned value itself.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> xPeriod_, global::System.Nullable<int> xYear, global::System.Nullable<int> xMonth, global::System.Nullable<int> xPersonel_, global::System.Nullable<float> xDutyHourCount, global::System.Nullable<float> xExtraHourCount, global::System.Nullable<float> xShiftHourCount, global::System.Nullable<float> xNightingHourCount, global::System.Nullable<float> xLeaveHourCount, global::System.Nullable<long> xDutyPrice, global::System.Nullable<long> xBadWeatherPrice, global::System.Nullable<long> xTransferPrice, global::System.Nullable<long> xAttractionPrice, global::System.Nullable<long> xChildPrice, global::System.Nullable<long> xHousingPrice, global::System.Nullable<long> xTravelPrice, global::System.Nullable<long> xFoodPrice, global::System.Nullable<long> xFestivalPrice, global::System.Nullable<long> xRewardPrice, global::System.Nullable<long> xExtraPrice, global::System.Nullable<long> xNightWorkingPrice, global::System.Nullable<long> xShiftPrice, global::System.Nullable<long> xHelpingPrice, global::System.Nullable<long> xLoanPrice, global::System.Nullable<long> xInsuredPrice, global::System.Nullable<long> xLeaderPrice, global::System.Nullable<long> xTaxPrice, global::System.Nullable<long> xOtherDecrementPrice, global::System.Nullable<long> xSumDutyIncPrice, global::System.Nullable<long> xDutyWithInsurance, global::System.Nullable<long> xDutyWithTax, global::System.Nullable<long> xSumDecrement, global::System.Nullable<long> xSalaryDuty, global::System.Nullable<int> xArticle_, global::System.Nullable<int> xInsuranceAd_, global::System.Nullable<int> xCodeAd_, global::System.Nullable<int> xExpenseAd_, global::System.Nullable<int> xTaxAd_, global::System.Nullable<int> xUser_Creator_, global::System.Nullable<int> xUser_Editor_, global::System.Nullable<int> Original_x_, global::System.Nullable<int> Original_xPeriod_, global::System.Nullable<int> Original_xYear, global::System.Nullable<int> Original_xMonth, global::System.Nullable<int> Original_xPersonel_, global::System.Nullable<float> Original_xDutyHourCount, global::System.Nullable<float> Original_xExtraHourCount, global::System.Nullable<float> Original_xShiftHourCount, global::System.Nullable<float> Original_xNightingHourCount, global::System.Nullable<float> Original_xLeaveHourCount, global::System.Nullable<long> Original_xDutyPrice, global::System.Nullable<long> Original_xBadWeatherPrice, global::System.Nullable<long> Original_xTransferPrice, global::System.Nullable<long> Original_xAttractionPrice, global::System.Nullable<long> Original_xChildPrice, global::System.Nullable<long> Original_xHousingPrice, global::System.Nullable<long> Original_xTravelPrice, global::System.Nullable<long> Original_xFoodPrice, global::System.Nullable<long> Original_xFestivalPrice, global::System.Nullable<long> Original_xRewardPrice, global::System.Nullable<long> Original_xExtraPrice, global::System.Nullable<long> Original_xNightWorkingPrice, global::System.Nullable<long> Original_xShiftPrice, global::System.Nullable<long> Original_xHelpingPrice, global::System.Nullable<long> Original_xLoanPrice, global::System.Nullable<long> Original_xInsuredPrice, global::System.Nullable<long> Original_xLeaderPrice, global::System.Nullable<long> Original_xTaxPrice, global::System.Nullable<long> Original_xOtherDecrementPrice, global::System.Nullable<long> Original_xSumDutyIncPrice, global::System.Nullable<long> Original_xDutyWithInsurance, global::System.Nullable<long> Original_xDutyWithTax, global::System.Nullable<long> Original_xSumDecrement, global::System.Nullable<long> Original_xSalaryDuty, global::System.Nullable<int> Original_xArticle_, global::System.Nullable<int> Original_xInsuranceAd_, global::System.Nullable<int> Original_xCodeAd_, global::System.Nullable<int> Original_xExpenseAd_, global::System.Nullable<int> Original_xTaxAd_, global::System.Nullable<int> Original_xUser_Creator_, global::System.Nullable<int> Original_xUser_Editor_) {
            // Pure forwarding; null handling, flag setting, index writing and connection handling
            // all happen in the long overload, which also supplies the return value.
            return this.Update(xPeriod_, xYear, xMonth, xPersonel_, xDutyHourCount, xExtraHourCount, xShiftHourCount, xNightingHourCount, xLeaveHourCount, xDutyPrice, xBadWeatherPrice, xTransferPrice, xAttractionPrice, xChildPrice, xHousingPrice, xTravelPrice, xFoodPrice, xFestivalPrice, xRewardPrice, xExtraPrice, xNightWorkingPrice, xShiftPrice, xHelpingPrice, xLoanPrice, xInsuredPrice, xLeaderPrice, xTaxPrice, xOtherDecrementPrice, xSumDutyIncPrice, xDutyWithInsurance, xDutyWithTax, xSumDecrement, xSalaryDuty, xArticle_, xInsuranceAd_, xCodeAd_, xExpenseAd_, xTaxAd_, xUser_Creator_, xUser_Editor_, Original_x_, Original_xPeriod_, Original_xYear, Original_xMonth, Original_xPersonel_, Original_xDutyHourCount, Original_xExtraHourCount, Original_xShiftHourCount, Original_xNightingHourCount, Original_xLeaveHourCount, Original_xDutyPrice, Original_xBadWeatherPrice, Original_xTransferPrice, Original_xAttractionPrice, Original_xChildPrice, Original_xHousingPrice, Original_xTravelPrice, Original_xFoodPrice, Original_xFestivalPrice, Original_xRewardPrice, Original_xExtraPrice, Original_xNightWorkingPrice, Original_xShiftPrice, Original_xHelpingPrice, Original_xLoanPrice, Original_xInsuredPrice, Original_xLeaderPrice, Original_xTaxPrice, Original_xOtherDecrementPrice, Original_xSumDutyIncPrice, Original_xDutyWithInsurance, Original_xDutyWithTax, Original_xSumDecrement, Original_xSalaryDuty, Original_xArticle_, Original_xInsuranceAd_, Original_xCodeAd_, Original_xExpenseAd_, Original_xTaxAd_, Original_xUser_Creator_, Original_xUser_Editor_, Original_x_);
        }
    }
}

#pragma warning restore 1591
