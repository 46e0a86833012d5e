/*
 * Shows rows from the spCodeList stored procedure in a grid and lets the user pick one; OK stores
 * the chosen Acc in xCode_ and in the static _LastCode. Text typed in tbAccountNo becomes a
 * BindingSource row filter, combined with FilterAddon, which chkPerson and chkCode build.
 * Keystrokes made on the grid or the checkboxes are forwarded into the search box. Shortcut keys
 * read from the shortcut table at load drive insert, edit and switching between the person and
 * code lists through ListType. Double-click or the plus key opens the account's ledger, and
 * CodeRefDialog is passed to it to open source documents. Static fields and user-registry values
 * carry the search column, list positions and parent-code choice across instances.
 */
#region
using System;
using Accounting;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
#endregion

namespace Loan
{
    /// <summary>
    /// A lookup dialog built on frmCodeListBase; Tag holds the current list kind ("frmCode" or
    /// "frmPerson"), and the switches, saved positions and shortcuts all branch on it.
    /// </summary>
    public class frmCodeList : Accounting.frmCodeListBase
    {
        /// <summary>
        /// Search-column index shared by every instance; FormClosing saves it and Load restores it,
        /// so on the first open index 1 (FullName) is used.
        /// </summary>
        private static int TBasedOn = 1;
        /// <summary>
        /// Binding positions kept per list kind; GetIndex saves them on close and SetIndex restores
        /// them on load.
        /// </summary>
        private static int CodeIndex = 1;
        private static int PersonIndex = 1;
        #region

        private Components.obneniaDataGridView calvezaDatagrid1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbAccountNo;
        /// <summary>
        /// Bound to the same bsCodeList as the grid, with ValueMember Acc, so SelectedValue always
        /// follows the current grid row and gives the chosen account number.
        /// </summary>
        private System.Windows.Forms.ComboBox cmxAccountNo;
        /// <summary>
        /// A single binding source shared by the grid, cmxAccountNo and the navigator, which keeps
        /// their positions in step.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCodeList;
        private System.Windows.Forms.ContextMenuStrip cmEdit;
        private System.Windows.Forms.ToolStripMenuItem نمايشريزحسابToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ويرايشحسابToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkRemain;
        private System.Windows.Forms.CheckBox chkCycle;
        private System.Data.SqlClient.SqlDataAdapter sqldaCodeList;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.obneniaNavigator obneniaNavigator1;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private Accounting.Hesab.ShowRemain srCreditRemain;
        private System.Windows.Forms.Label lbCreditRemain;
        private Loan.Output.ds.dsCodeList dsCodeList1;
        private CheckBox chkCode;
        private CheckBox chkPerson;
        private Label label2;
        private Components.obneniaComboBox cmxBasedOn;
        private Components.obneniaDataGridViewTextBoxColumn xLevelNameDataGridViewTextBoxColumn;
        private CheckBox chbShowTotalCode;
        private DataGridViewTextBoxColumn xType;
        private DataGridViewTextBoxColumn xCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xIsParent;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Components.obneniaDataGridViewTextBoxColumn DGVTBCxNo;
        private Components.obneniaDataGridViewTextBoxColumn xFCodeDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xFullNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xConditionDataGridViewTextBoxColumn;
        private Components.CalvezaDataGridViewPriceTextBoxColumn xRemainDataGridViewTextBoxColumn;
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Appended to the search text at the end of Load, so the normal text-change filter applies
        /// it.
        /// </summary>
        public string FilterOnLoading = "";
        /// <summary>
        /// Chooses the grid column used for the "starts with" jump in tbAccountNo_TextChanged.
        /// </summary>
        private string ColumnBasedOn = "FullName";
        /// <summary>
        /// Filter fragments, each starting with " and "; Substring(4) later removes the leading "
        /// and" before the fragment is joined with the search terms.
        /// </summary>
        private string FilterAddon = "";
        /// <summary>
        /// Key codes kept as decimal strings, compared with msg.WParam.ToString() together with
        /// modifier2 and modifier1.
        /// </summary>
        private string EditKey = "";
        private string InsertKey = "";
        private Keys modifier1 = Keys.None;
        private Keys modifier2 = Keys.None;
        /// <summary>
        /// Shortcuts that switch the list to persons (personK/personM) or to codes (CodeK/CodeM);
        /// the modifier must match Control.ModifierKeys exactly.
        /// </summary>
        private Keys personM = Keys.None;
        private Keys personK = Keys.None;
        private Keys CodeM = Keys.None;
        private Keys CodeK = Keys.None;
        /// <summary>
        /// True when the system setting has the procedure compute Condition/Remain; in that case
        /// those columns show and the per-row credit lookup is skipped.
        /// </summary>
        private bool _CalcRemain = true;
        /// <summary>
        /// Set during Load so cmxBasedOn_SelectedIndexChanged skips row coloring while the form is
        /// still being set up.
        /// </summary>
        private bool OnLoading = false;
        /// <summary>
        /// Toggled by Change; it starts false, and the Change call in Load turns it to true, so the
        /// form opens in remain mode.
        /// </summary>
        private bool IsRemain = false;
        /// <summary>
        /// Gate for chkDebit_CheckedChanged, so that setting both checkboxes rebuilds the filter
        /// once and not twice.
        /// </summary>
        private bool filterfull = false;
        private int codeLevel;

        #region "Contructor"
        /// <summary>
        /// Opens with code -2, the parent-code flag from the user registry and level -1.
        /// </summary>
        public frmCodeList() : this(-2, Lib.Registery.UserRecord[Lib.Registery.UR.obneniaShowParentCode] == "1", -1)
        {
        }
        public frmCodeList(int xCode_) : this(xCode_, Lib.Registery.UserRecord[Lib.Registery.UR.obneniaShowParentCode] == "1", -1)
        {
        }

        /// <summary>
        /// Select parameters must be set here, before the navigator first fills spCodeList. Setting
        /// chbShowTotalCode fires its handler, but that refetch runs only once the table has rows.
        /// </summary>
        public frmCodeList(int xCode_, bool showParentCode, int CodeLevel_)
        {
            InitializeComponent();
            // Add any constructor code after InitializeComponent call

            chbShowTotalCode.Checked = showParentCode;
            CodeLevel = CodeLevel_;

            Navigator = obneniaNavigator1;
            // Registers the dataset, table name and adapter with the navigator, so that
            // Navigator.RefreshTable("spCodeList") refills the table through sqldaCodeList.
            pdats.AddRange(new Lib.Datum.Organ[] { new Lib.Datum.Organ(dsCodeList1, "spCodeList", this.sqldaCodeList, false, null, null) });
            Navigator.pdats = pdats;

            sqldaCodeList.SelectCommand.Parameters["@WPeriod"].Value = Lib.Util.xCurPeriod_;
            _CalcRemain = Lib.Registery.SystemRecord[Lib.Registery.SR.CalcRemain] == "1";
            sqldaCodeList.SelectCommand.Parameters["@ShowCondition"].Value = _CalcRemain;
            sqldaCodeList.SelectCommand.Parameters["@ShowParentCode"].Value = this.ShowParentCode;
            sqldaCodeList.SelectCommand.Parameters["@CodeLevel"].Value = this.CodeLevel;
            // The credit-remain label and control show only when remains are not computed by the
            // procedure; bsCodeList_PositionChanged then fills them row by row.
            this.lbCreditRemain.Visible = this.srCreditRemain.Visible = !_CalcRemain;
            this.xCode_ = xCode_;

            // Restores the maximized state that frmCodeList_Resize saves.
            if (Lib.Registery.UserRecord[Lib.Registery.UR.WindowsState] == "1")
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }

            this.chkCycle.Visible = _CalcRemain;
            // Condition and Remain columns exist only when the procedure computes them; Change
            // later hides or shows them within that limit.
            this.xConditionDataGridViewTextBoxColumn.Visible = this.xRemainDataGridViewTextBoxColumn.Visible = _CalcRemain;

            Lib.GUI.SetDataGridViewColumn(this.dataGridViewTextBoxColumn1, true, "_RowNumber_", Lib.GUI.W050
                , "", 10, System.Drawing.Color.CadetBlue);
            Lib.GUI.SetCustomizeColumn(this.DGVTBCxNo, true, "Code", 70);
            Lib.GUI.SetCustomizeColumn(this.xFCodeDataGridViewTextBoxColumn, true, "FCode", 100);
            Lib.GUI.SetCustomizeColumn(this.xFullNameDataGridViewTextBoxColumn, true, "FullName"
                , 330, Components.CMP.CellKeyPress.NoAction);
            Lib.GUI.SetDataGridView(this.calvezaDatagrid1, true, System.Drawing.SystemColors.Window);
            this.calvezaDatagrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            Lib.GUI.SetPriceColumn(this.xRemainDataGridViewTextBoxColumn, true, "Remain", 130);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer setup that creates the controls and wires the handlers; Tag is set to
        /// "frmCodeList" before Text, so the Text override already sees a non-null Tag and switches
        /// ListType.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            this.calvezaDatagrid1 = new Components.obneniaDataGridView();
            this.xType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xIsParent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTBCxNo = new Components.obneniaDataGridViewTextBoxColumn();
            this.xFCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xFullNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            this.xConditionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xRemainDataGridViewTextBoxColumn = new Components.CalvezaDataGridViewPriceTextBoxColumn();
            this.bsCodeList = new System.Windows.Forms.BindingSource(this.components);
            this.dsCodeList1 = new Loan.Output.ds.dsCodeList();
            this.cmEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.نمايشريزحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ويرايشحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblName = new System.Windows.Forms.Label();
            this.tbAccountNo = new System.Windows.Forms.TextBox();
            this.cmxAccountNo = new System.Windows.Forms.ComboBox();
            this.chkRemain = new System.Windows.Forms.CheckBox();
            this.chkCycle = new System.Windows.Forms.CheckBox();
            this.sqldaCodeList = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.srCreditRemain = new Accounting.Hesab.ShowRemain();
            this.lbCreditRemain = new System.Windows.Forms.Label();
            this.chkCode = new System.Windows.Forms.CheckBox();
            this.chkPerson = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxBasedOn = new Components.obneniaComboBox(this.components);
            this.chbShowTotalCode = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCodeList1)).BeginInit();
            this.cmEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 480);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(94, 480);
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // calvezaDatagrid1
            // 
            this.calvezaDatagrid1.AllowUserToAddRows = false;
            this.calvezaDatagrid1.AllowUserToDeleteRows = false;
            this.calvezaDatagrid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.calvezaDatagrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.calvezaDatagrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calvezaDatagrid1.AutoGenerateColumns = false;
            this.calvezaDatagrid1.AutoNavigateToNextControlOnLastRow = false;
            this.calvezaDatagrid1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.calvezaDatagrid1.ColumnHeadersHeight = 30;
            this.calvezaDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xType,
            this.xCodeDataGridViewTextBoxColumn,
            this.xIsParent,
            this.dataGridViewTextBoxColumn1,
            this.DGVTBCxNo,
            this.xFCodeDataGridViewTextBoxColumn,
            this.xFullNameDataGridViewTextBoxColumn,
            this.xConditionDataGridViewTextBoxColumn,
            this.xRemainDataGridViewTextBoxColumn});
            this.calvezaDatagrid1.DataSource = this.bsCodeList;
            this.calvezaDatagrid1.DeSelectAfterLostFocus = false;
            this.calvezaDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.calvezaDatagrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(198)))), ((int)(((byte)(255)))));
            this.calvezaDatagrid1.Location = new System.Drawing.Point(12, 45);
            this.calvezaDatagrid1.MultiSelect = false;
            this.calvezaDatagrid1.Name = "calvezaDatagrid1";
            this.calvezaDatagrid1.NextControl = null;
            this.calvezaDatagrid1.PerControl = null;
            this.calvezaDatagrid1.ReadOnly = true;
            this.calvezaDatagrid1.RowHeadersWidth = 40;
            this.calvezaDatagrid1.RowTemplate.Height = 26;
            this.calvezaDatagrid1.Size = new System.Drawing.Size(833, 396);
            this.calvezaDatagrid1.StandardTab = true;
            this.calvezaDatagrid1.TabIndex = 2;
            this.calvezaDatagrid1.TabStop = false;
            this.calvezaDatagrid1.Sorted += new System.EventHandler(this.calvezaDatagrid1_Sorted);
            this.calvezaDatagrid1.DoubleClick += new System.EventHandler(this.calvezaDatagrid1_DoubleClick);
            this.calvezaDatagrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_KeyPress);
            this.calvezaDatagrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calvezaDatagrid1_MouseDown);
            // 
            // xType
            // 
            this.xType.DataPropertyName = "Type";
            this.xType.HeaderText = "Type";
            this.xType.Name = "xType";
            this.xType.Visible = false;
            // 
            // xCodeDataGridViewTextBoxColumn
            // 
            this.xCodeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.xCodeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.xCodeDataGridViewTextBoxColumn.Name = "xCodeDataGridViewTextBoxColumn";
            this.xCodeDataGridViewTextBoxColumn.Visible = false;
            this.xCodeDataGridViewTextBoxColumn.Width = 130;
            // 
            // xIsParent
            // 
            this.xIsParent.DataPropertyName = "IsParent";
            this.xIsParent.HeaderText = "IsParent";
            this.xIsParent.Name = "xIsParent";
            this.xIsParent.ReadOnly = true;
            this.xIsParent.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "_RowNumber_";
            this.dataGridViewTextBoxColumn1.HeaderText = "_RowNumber_";
            this.dataGridViewTextBoxColumn1.Name = "_RowNumber_";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // DGVTBCxNo
            // 
            this.DGVTBCxNo.CellKeyPress = Components.CMP.CellKeyPress.NoAction;
            this.DGVTBCxNo.DataPropertyName = "Code";
            this.DGVTBCxNo.HeaderText = "Code";
            this.DGVTBCxNo.Name = "DGVTBCxNo";
            this.DGVTBCxNo.Width = 70;
            // 
            // xFCodeDataGridViewTextBoxColumn
            // 
            this.xFCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.NoAction;
            this.xFCodeDataGridViewTextBoxColumn.DataPropertyName = "FCode";
            this.xFCodeDataGridViewTextBoxColumn.HeaderText = "FCode";
            this.xFCodeDataGridViewTextBoxColumn.Name = "xFCodeDataGridViewTextBoxColumn";
            this.xFCodeDataGridViewTextBoxColumn.Width = 150;
            // 
            // xFullNameDataGridViewTextBoxColumn
            // 
            this.xFullNameDataGridViewTextBoxColumn.DataPropertyName = "FullName";
            this.xFullNameDataGridViewTextBoxColumn.HeaderText = "FullName";
            this.xFullNameDataGridViewTextBoxColumn.Name = "xFullNameDataGridViewTextBoxColumn";
            this.xFullNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFullNameDataGridViewTextBoxColumn.Width = 330;
            // 
            // xConditionDataGridViewTextBoxColumn
            // 
            this.xConditionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.xConditionDataGridViewTextBoxColumn.DataPropertyName = "Condition";
            this.xConditionDataGridViewTextBoxColumn.HeaderText = "Cond.";
            this.xConditionDataGridViewTextBoxColumn.Name = "xConditionDataGridViewTextBoxColumn";
            this.xConditionDataGridViewTextBoxColumn.Width = 40;
            // 
            // xRemainDataGridViewTextBoxColumn
            // 
            this.xRemainDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.NoAction;
            this.xRemainDataGridViewTextBoxColumn.DataPropertyName = "Remain";
            this.xRemainDataGridViewTextBoxColumn.HeaderText = "Remain";
            this.xRemainDataGridViewTextBoxColumn.Name = "xRemainDataGridViewTextBoxColumn";
            this.xRemainDataGridViewTextBoxColumn.ReadOnly = true;
            this.xRemainDataGridViewTextBoxColumn.UseStarCaracter = false;
            this.xRemainDataGridViewTextBoxColumn.Width = 130;
            // 
            // bsCodeList
            // 
            this.bsCodeList.DataMember = "spCodeList";
            this.bsCodeList.DataSource = this.dsCodeList1;
            this.bsCodeList.PositionChanged += new System.EventHandler(this.bsCodeList_PositionChanged);
            // 
            // dsCodeList1
            // 
            this.dsCodeList1.DataSetName = "dsCodeList";
            this.dsCodeList1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmEdit
            // 
            this.cmEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمايشريزحسابToolStripMenuItem,
            this.ويرايشحسابToolStripMenuItem});
            this.cmEdit.Name = "contextMenuStrip1";
            this.cmEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmEdit.Size = new System.Drawing.Size(151, 48);
            // 
            // نمايشريزحسابToolStripMenuItem
            // 
            this.نمايشريزحسابToolStripMenuItem.Name = "نمايشريزحسابToolStripMenuItem";
            this.نمايشريزحسابToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.نمايشريزحسابToolStripMenuItem.Text = "نمايش ريز حساب";
            this.نمايشريزحسابToolStripMenuItem.Click += new System.EventHandler(this.نمايشريزحسابToolStripMenuItem_Click);
            // 
            // ويرايشحسابToolStripMenuItem
            // 
            this.ويرايشحسابToolStripMenuItem.Name = "ويرايشحسابToolStripMenuItem";
            this.ويرايشحسابToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.ويرايشحسابToolStripMenuItem.Text = "ويرايش حساب";
            this.ويرايشحسابToolStripMenuItem.Click += new System.EventHandler(this.ويرايشحسابToolStripMenuItem_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new System.Drawing.Point(677, 10);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(174, 31);
            this.lblName.TabIndex = 1000005;
            this.lblName.Text = ": فهرست حساب";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAccountNo
            // 
            this.tbAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccountNo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAccountNo.Location = new System.Drawing.Point(234, 12);
            this.tbAccountNo.Name = "tbAccountNo";
            this.tbAccountNo.Size = new System.Drawing.Size(450, 30);
            this.tbAccountNo.TabIndex = 1;
            this.tbAccountNo.TextChanged += new System.EventHandler(this.tbAccountNo_TextChanged);
            this.tbAccountNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAccountNo_KeyDown);
            // 
            // cmxAccountNo
            // 
            this.cmxAccountNo.DataSource = this.bsCodeList;
            this.cmxAccountNo.DisplayMember = "Code";
            this.cmxAccountNo.FormattingEnabled = true;
            this.cmxAccountNo.Location = new System.Drawing.Point(304, 184);
            this.cmxAccountNo.Name = "cmxAccountNo";
            this.cmxAccountNo.Size = new System.Drawing.Size(121, 28);
            this.cmxAccountNo.TabIndex = 1000007;
            this.cmxAccountNo.TabStop = false;
            this.cmxAccountNo.ValueMember = "Acc";
            // 
            // chkRemain
            // 
            this.chkRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRemain.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRemain.Checked = true;
            this.chkRemain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRemain.Font = new System.Drawing.Font("Tahoma", 9.6F);
            this.chkRemain.Location = new System.Drawing.Point(783, 473);
            this.chkRemain.Name = "chkRemain";
            this.chkRemain.Size = new System.Drawing.Size(70, 34);
            this.chkRemain.TabIndex = 3;
            this.chkRemain.TabStop = false;
            this.chkRemain.Text = "مانده";
            this.chkRemain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRemain.UseVisualStyleBackColor = true;
            this.chkRemain.Click += new System.EventHandler(this.chkRemain_Click);
            this.chkRemain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_KeyPress);
            // 
            // chkCycle
            // 
            this.chkCycle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCycle.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCycle.Font = new System.Drawing.Font("Tahoma", 9.6F);
            this.chkCycle.Location = new System.Drawing.Point(710, 473);
            this.chkCycle.Name = "chkCycle";
            this.chkCycle.Size = new System.Drawing.Size(70, 34);
            this.chkCycle.TabIndex = 4;
            this.chkCycle.TabStop = false;
            this.chkCycle.Text = "گردش";
            this.chkCycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCycle.UseVisualStyleBackColor = true;
            this.chkCycle.Click += new System.EventHandler(this.chkRemain_Click);
            this.chkCycle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_KeyPress);
            // 
            // sqldaCodeList
            // 
            this.sqldaCodeList.SelectCommand = this.sqlSelectCommand;
            this.sqldaCodeList.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spCodeList", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Type", "Type"),
                        new System.Data.Common.DataColumnMapping("Acc", "Acc"),
                        new System.Data.Common.DataColumnMapping("CodeProc", "CodeProc"),
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                        new System.Data.Common.DataColumnMapping("Condition", "Condition"),
                        new System.Data.Common.DataColumnMapping("Remain", "Remain"),
                        new System.Data.Common.DataColumnMapping("BankInitial", "BankInitial"),
                        new System.Data.Common.DataColumnMapping("FBankInitial", "FBankInitial"),
                        new System.Data.Common.DataColumnMapping("IsParent", "IsParent"),
                        new System.Data.Common.DataColumnMapping("LevelName", "LevelName"),
                        new System.Data.Common.DataColumnMapping("FCode", "FCode")}),
            new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Type", "Type"),
                        new System.Data.Common.DataColumnMapping("Acc", "Acc"),
                        new System.Data.Common.DataColumnMapping("CodeProc", "CodeProc"),
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                        new System.Data.Common.DataColumnMapping("Condition", "Condition"),
                        new System.Data.Common.DataColumnMapping("Remain", "Remain"),
                        new System.Data.Common.DataColumnMapping("BankInitial", "BankInitial"),
                        new System.Data.Common.DataColumnMapping("FBankInitial", "FBankInitial"),
                        new System.Data.Common.DataColumnMapping("IsParent", "IsParent"),
                        new System.Data.Common.DataColumnMapping("LevelName", "LevelName"),
                        new System.Data.Common.DataColumnMapping("FCode", "FCode")}),
            new System.Data.Common.DataTableMapping("Table2", "Table2", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Type", "Type"),
                        new System.Data.Common.DataColumnMapping("Acc", "Acc"),
                        new System.Data.Common.DataColumnMapping("CodeProc", "CodeProc"),
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                        new System.Data.Common.DataColumnMapping("Condition", "Condition"),
                        new System.Data.Common.DataColumnMapping("Remain", "Remain"),
                        new System.Data.Common.DataColumnMapping("BankInitial", "BankInitial"),
                        new System.Data.Common.DataColumnMapping("FBankInitial", "FBankInitial"),
                        new System.Data.Common.DataColumnMapping("IsParent", "IsParent"),
                        new System.Data.Common.DataColumnMapping("LevelName", "LevelName"),
                        new System.Data.Common.DataColumnMapping("FCode", "FCode")}),
            new System.Data.Common.DataTableMapping("Table3", "Table3", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Type", "Type"),
                        new System.Data.Common.DataColumnMapping("Acc", "Acc"),
                        new System.Data.Common.DataColumnMapping("CodeProc", "CodeProc"),
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("FullName", "FullName"),
                        new System.Data.Common.DataColumnMapping("Condition", "Condition"),
                        new System.Data.Common.DataColumnMapping("Remain", "Remain"),
                        new System.Data.Common.DataColumnMapping("BankInitial", "BankInitial"),
                        new System.Data.Common.DataColumnMapping("FBankInitial", "FBankInitial"),
                        new System.Data.Common.DataColumnMapping("IsParent", "IsParent"),
                        new System.Data.Common.DataColumnMapping("LevelName", "LevelName"),
                        new System.Data.Common.DataColumnMapping("FCode", "FCode")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "[dbo].[spCodeList]";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@ReturnValue", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@WPeriod", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@ShowCondition", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@ShowParentCode", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@CodeLevel", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "workstation id=PC1;packet size=4096;user id=test;data source=127.0.0.1,200;persi" +
    "st security info=True;initial catalog=SampleDb.1400.1;password=<password>;Pooling=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.bsCodeList;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.StadardButton;
            this.obneniaNavigator1.CanUser = canUser2;
            this.obneniaNavigator1.CountItemFormat = " از {0}";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator1.ds = this.dsCodeList1;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = false;
            this.obneniaNavigator1.EnableEdit = false;
            this.obneniaNavigator1.EnableFirst = false;
            this.obneniaNavigator1.EnableInsert = false;
            this.obneniaNavigator1.EnableLast = false;
            this.obneniaNavigator1.EnableNext = false;
            this.obneniaNavigator1.EnableOnView = false;
            this.obneniaNavigator1.EnablePrevious = false;
            this.obneniaNavigator1.EnablePrint = false;
            this.obneniaNavigator1.EnableRefresh = false;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.ExportGridView = this.calvezaDatagrid1;
            this.obneniaNavigator1.ExportKindFormat = Lib.obneniaNavigator.ExportKind.Excel;
            this.obneniaNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GridView = this.calvezaDatagrid1;
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(15, 443);
            this.obneniaNavigator1.MaintblName = null;
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.NotWorkInGrid = false;
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RecordFarsi = "رکورد";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.SelectPrintKey = null;
            this.obneniaNavigator1.ShowCount = false;
            this.obneniaNavigator1.ShowDelete = false;
            this.obneniaNavigator1.ShowEdit = false;
            this.obneniaNavigator1.ShowInsert = false;
            this.obneniaNavigator1.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.Grid;
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = false;
            this.obneniaNavigator1.ShowRepeat = false;
            this.obneniaNavigator1.ShowSave = false;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(533, 27);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Serching;
            this.obneniaNavigator1.TabIndex = 1000008;
            this.obneniaNavigator1.Text = "ObneniaNavigator1";
            this.obneniaNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_OnViewReport);
            // 
            // srCreditRemain
            // 
            this.srCreditRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.srCreditRemain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srCreditRemain.Location = new System.Drawing.Point(223, 475);
            this.srCreditRemain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.srCreditRemain.Name = "srCreditRemain";
            this.srCreditRemain.Number = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.srCreditRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srCreditRemain.ShortForm = false;
            this.srCreditRemain.ShowCondition = false;
            this.srCreditRemain.Size = new System.Drawing.Size(35, 29);
            this.srCreditRemain.TabIndex = 999999998;
            this.srCreditRemain.Visible = false;
            // 
            // lbCreditRemain
            // 
            this.lbCreditRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbCreditRemain.Location = new System.Drawing.Point(184, 477);
            this.lbCreditRemain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCreditRemain.Name = "lbCreditRemain";
            this.lbCreditRemain.Size = new System.Drawing.Size(87, 26);
            this.lbCreditRemain.TabIndex = 999999997;
            this.lbCreditRemain.Text = "مانده بستانکار :";
            this.lbCreditRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCreditRemain.Visible = false;
            // 
            // chkCode
            // 
            this.chkCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCode.Location = new System.Drawing.Point(476, 473);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(94, 21);
            this.chkCode.TabIndex = 999999999;
            this.chkCode.Text = "تفصيلي ";
            this.chkCode.CheckedChanged += new System.EventHandler(this.chkDebit_CheckedChanged);
            this.chkCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_KeyPress);
            // 
            // chkPerson
            // 
            this.chkPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPerson.Location = new System.Drawing.Point(576, 473);
            this.chkPerson.Name = "chkPerson";
            this.chkPerson.Size = new System.Drawing.Size(126, 21);
            this.chkPerson.TabIndex = 1000000000;
            this.chkPerson.Text = "اشخاص عادي ";
            this.chkPerson.CheckedChanged += new System.EventHandler(this.chkDebit_CheckedChanged);
            this.chkPerson.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_KeyPress);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(145, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 29);
            this.label2.TabIndex = 1000005;
            this.label2.Text = "جستجو در :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmxBasedOn
            // 
            this.cmxBasedOn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmxBasedOn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmxBasedOn.AutoDropDown = false;
            this.cmxBasedOn.BackColor = System.Drawing.SystemColors.Window;
            this.cmxBasedOn.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxBasedOn.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxBasedOn.FormattingEnabled = true;
            this.cmxBasedOn.IntegralHeight = false;
            this.cmxBasedOn.Items.AddRange(new object[] {
            "Code",
            "FCode"});
            this.cmxBasedOn.Location = new System.Drawing.Point(12, 9);
            this.cmxBasedOn.Name = "cmxBasedOn";
            this.cmxBasedOn.ReadOnly = false;
            this.cmxBasedOn.Size = new System.Drawing.Size(135, 31);
            this.cmxBasedOn.TabIndex = 0;
            this.cmxBasedOn.TabStop = false;
            this.cmxBasedOn.WithEmptyRow = false;
            this.cmxBasedOn.SelectedIndexChanged += new System.EventHandler(this.cmxBasedOn_SelectedIndexChanged);
            this.cmxBasedOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmxBasedOn_KeyDown);
            // 
            // chbShowTotalCode
            // 
            this.chbShowTotalCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chbShowTotalCode.Location = new System.Drawing.Point(323, 473);
            this.chbShowTotalCode.Name = "chbShowTotalCode";
            this.chbShowTotalCode.Size = new System.Drawing.Size(149, 21);
            this.chbShowTotalCode.TabIndex = 1000000001;
            this.chbShowTotalCode.Text = "حساب هاي مجازي";
            this.chbShowTotalCode.CheckedChanged += new System.EventHandler(this.chbShowTotalCode_CheckedChanged);
            // 
            // frmCodeList
            // 
            this.AllowMaximize = true;
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(857, 514);
            this.Controls.Add(this.obneniaNavigator1);
            this.Controls.Add(this.chbShowTotalCode);
            this.Controls.Add(this.chkCode);
            this.Controls.Add(this.chkPerson);
            this.Controls.Add(this.cmxBasedOn);
            this.Controls.Add(this.srCreditRemain);
            this.Controls.Add(this.lbCreditRemain);
            this.Controls.Add(this.calvezaDatagrid1);
            this.Controls.Add(this.chkCycle);
            this.Controls.Add(this.chkRemain);
            this.Controls.Add(this.tbAccountNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmxAccountNo);
            this.Controls.Add(this.lblName);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = true;
            this.Name = "frmCodeList";
            this.Tag = "frmCodeList";
            this.Text = "فهرست حسابها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCodeList_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCodeList_FormClosed);
            this.Load += new System.EventHandler(this.frmPersonList_Load);
            this.Resize += new System.EventHandler(this.frmCodeList_Resize);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.cmxAccountNo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.tbAccountNo, 0);
            this.Controls.SetChildIndex(this.chkRemain, 0);
            this.Controls.SetChildIndex(this.chkCycle, 0);
            this.Controls.SetChildIndex(this.calvezaDatagrid1, 0);
            this.Controls.SetChildIndex(this.lbCreditRemain, 0);
            this.Controls.SetChildIndex(this.srCreditRemain, 0);
            this.Controls.SetChildIndex(this.cmxBasedOn, 0);
            this.Controls.SetChildIndex(this.chkPerson, 0);
            this.Controls.SetChildIndex(this.chkCode, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.chbShowTotalCode, 0);
            this.Controls.SetChildIndex(this.obneniaNavigator1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCodeList1)).EndInit();
            this.cmEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Returns false while cmxBasedOn has focus, so the combo gets its own keys; otherwise
        /// insert/edit shortcuts go first, then list switching, then the fixed keys.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (cmxBasedOn.Focused) return false;
            // For a key-down message WParam is the virtual-key code, so F5 gives "116"; InsertKey
            // and EditKey must hold the same numeric text.
            string key = msg.WParam.ToString();
            if (key == InsertKey && System.Windows.Forms.Control.ModifierKeys == modifier1)
            {
                // Only the "frmCode" tag opens a new-account form, but the key is consumed for
                // every tag.
                switch (this.Tag.ToString())
                {
                    case "frmCode":
                        {
                            Accounting.frmCode frm_Value = new Accounting.frmCode();
                            frm_Value.ShowDialog();
                            this.Navigator.RefreshTable("spCodeList");
                            // Looks up the new account by the code the form returns and selects it
                            // after the refresh; if it is not found, the selection stays where the
                            // refresh left it.
                            int index = bsCodeList.Find("Acc", frm_Value._Code);
                            if (index != -1)
                            {
                                this.calvezaDatagrid1.Rows[index].Selected = true;
                                this.cmxAccountNo.SelectedIndex = index;
                            }
                            break;
                        }
                }
                return true;
            }
            if (key == EditKey && System.Windows.Forms.Control.ModifierKeys == modifier2)
            {
                if (this.calvezaDatagrid1.CurrentRow == null || this.calvezaDatagrid1.CurrentRow.Index < 0)
                    return true;

                int code_ = -1;
                if (bsCodeList.Current != null)
                {
                    code_ = int.Parse((this.bsCodeList.Current as DataRowView)["Acc"].ToString());
                }

                // Only accounts with a persons row can be edited; if none exists, the key is
                // consumed and nothing opens.
                var dt = Lib.DataTier.GetTableData("select * from persons where Acc= " + code_
                                                  , CommandType.Text);
                if (dt.Rows.Count == 0) return true;

                Lib.frmBase frm_ = new Accounting.frmPerson((int)dt.Rows[0]["MinorType"], (int)dt.Rows[0]["PersonNumber"]);
                frm_.xOpenState = 0;
                frm_.ShowDialog();
                // Refreshes the table and then reselects the edited account by its Acc, because
                // the refresh rebuilds the rows.
                this.Navigator.RefreshTable("spCodeList");
                int index = bsCodeList.Find("Acc", code_);
                if (index != -1)
                {
                    this.calvezaDatagrid1.Rows[index].Selected = true;
                    this.cmxAccountNo.SelectedIndex = index;
                }
                Lib.ShowForms.ReSet();
                return true;
            }
            // Switching shortcuts compare the raw key code with the Keys value read from the
            // table, with an exact modifier match.
            if ((int)personK == msg.WParam.ToInt32() && System.Windows.Forms.Control.ModifierKeys == personM)
            {
                ListType = Accounting.frmCodeListBase.CodeListType.frmPerson;
                return true;
            }
            if ((int)CodeK == msg.WParam.ToInt32() && System.Windows.Forms.Control.ModifierKeys == CodeM)
            {
                ListType = Accounting.frmCodeListBase.CodeListType.frmCode;
                return true;
            }
            // Fixed keys: Down and Up move through the navigator, not the grid, and Left/Right
            // toggle remain/turnover mode.
            switch ((Keys)msg.WParam.ToInt32())
            {
                case Keys.Add:
                    calvezaDatagrid1_AfterPlusKey();
                    return true;
                case Keys.Down:
                    obneniaNavigator1.btnNext_Click(null, null);
                    return true;
                case Keys.Up:
                    obneniaNavigator1.btnPrevious_Click(null, null);
                    return true;
                case Keys.F2:
                    cmxBasedOn.DroppedDown = true;
                    cmxBasedOn.Select();
                    return true;
                case Keys.Left:
                case Keys.Right:
                    Change();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Setting Text to "frmPerson", "frmCode" or "frmAll" switches the list kind; any other
        /// title gives None, which the ListType setter turns into Tag "frmCode". The switch is
        /// skipped while Tag is null.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                if (this.Tag != null)
                    ListType = value == "frmPerson" ? Accounting.frmCodeListBase.CodeListType.frmPerson
                        : value == "frmCode" ? Accounting.frmCodeListBase.CodeListType.frmCode
                        : value == "frmAll" ? Accounting.frmCodeListBase.CodeListType.frmAll
                        : Accounting.frmCodeListBase.CodeListType.None;
            }
        }

        [DefaultValue(-1)]
        public int CodeLevel
        {
            get { return codeLevel; }
            set { codeLevel = value; }
        }

        #region Events


        /// <summary>
        /// Load order matters: the checkboxes are set while filterfull is false, then the filter is
        /// built once, positions are restored, and the search text is applied last.
        /// </summary>
        private void frmPersonList_Load(object sender, System.EventArgs e)
        {
            this.cmxBasedOn.SelectedIndex = Lib.Registery.UserRecord[Lib.Registery.UR.CodeListBaseOn] == "" ? 0 : 
                int.Parse(Lib.Registery.UserRecord[Lib.Registery.UR.CodeListBaseOn]);
            // A temporary filter; it is replaced when chkDebit_CheckedChanged rebuilds the filter
            // below.
            this.bsCodeList.Filter = "Type=1 or Type=2 or Type=10";
            OnLoading = true;
            switch (this.Tag.ToString())
            {
                case "frmCode":
                    {
                        chkPerson.Checked = false;
                        chkCode.Checked = true;
                        break;
                    }
                case "frmPerson":
                    {
                        chkPerson.Checked = true;
                        chkCode.Checked = false;
                        break;
                    }
                case "frmCodeList":
                    {
                        chkPerson.Checked = false;
                        chkCode.Checked = true;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            DataRow row;
            Keys newKey;
            // Each shortcut row for this form can set both an Insert/Edit key and a list-switch
            // key. For example, Ctrl=1 and Shift=1 give Control|Shift.
            foreach (DataRow r in Lib.DataTier.ShortcutTable.Select("Form='" + this.Tag + "'"))
            {
                row = r;
                newKey = Keys.None;
                newKey |= (row["Ctrl"].ToString() == "1" ? Keys.Control : Keys.None);
                newKey |= (row["Alt"].ToString() == "1" ? Keys.Alt : Keys.None);
                newKey |= (row["Shift"].ToString() == "1" ? Keys.Shift : Keys.None);
                switch (row["Command"].ToString())
                {
                    case "Insert":
                        {
                            InsertKey = row["Key"].ToString();
                            modifier1 = newKey;
                            break;
                        }
                    case "Edit":
                        {
                            EditKey = row["Key"].ToString();
                            modifier2 = newKey;
                            break;
                        }
                }
                switch (row["TargetForm"].ToString())
                {
                    case "frmPerson":
                        {
                            // Unboxes the Key cell directly to Keys, while the Command keys above
                            // keep it as a string.
                            personK = (Keys)row["Key"];
                            personM = newKey;
                            break;
                        }
                    case "frmCode":
                        {
                            CodeK = (Keys)row["Key"];
                            CodeM = newKey;
                            break;
                        }
                }
            }

            this.filterfull = true;
            this.chkDebit_CheckedChanged     (sender, e);
            // Selects the grid and then the text box, leaving focus in the search box.
            calvezaDatagrid1     .Select();
            tbAccountNo.Select();
            // Fires SelectedIndexChanged when the index differs, which sets the sort and the
            // search column.
            cmxBasedOn.SelectedIndex = TBasedOn;

            SetIndex();

            // Flips IsRemain from false to true, so the form opens with the remain button checked.
            Change();

            Shortcuts = new List<Lib.frmShortcutDialog.ShortCut>
            {
                new Lib.frmShortcutDialog.ShortCut("F9", "به جستجوی بالا قدم می گذارد "),
                new Lib.frmShortcutDialog.ShortCut("F10", "به جستجوی پایین قدم می گذارد "),
                new Lib.frmShortcutDialog.ShortCut("F12", "به جستجوی تقریبی قدم می گذارد ")
            };

            OnLoading = false;
            // Runs the filter again now that OnLoading is false; appending FilterOnLoading fires
            // it once more if that text is not empty.
            tbAccountNo_TextChanged(sender, e);
            this.tbAccountNo.Text += FilterOnLoading;
            
            bsCodeList_PositionChanged(sender, e);
        }


        /// <summary>
        /// Index 0 sorts and searches by FCode and any other index by FullName; the index is also
        /// saved to the user registry. The current row is then restored from xCode_, or from
        /// _LastCode if xCode_ is 0.
        /// </summary>
        private void cmxBasedOn_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lib.Registery.UserRecord[Lib.Registery.UR.CodeListBaseOn] = cmxBasedOn.SelectedIndex.ToString();
            this.ColumnBasedOn = cmxBasedOn.SelectedIndex == 0 ? "FCode" : "FullName";
            if (cmxBasedOn.SelectedIndex == 0) bsCodeList.Sort = "FCode"; else bsCodeList.Sort = "FullName";

            int index, i;
            if (this.xCode_ != 0)
            {
                index = -1;
                index = bsCodeList.Find("Acc", this.xCode_);
                if (index >= 0)
                {
                    this.cmxAccountNo.SelectedIndex = index;
                }
            }
            else if (_LastCode != 0)
            {
                index = -1;
                // A linear scan that keeps the last matching row, for when the list may hold
                // _LastCode.
                for (i = 0; i < bsCodeList.Count; i++)
                    if (_LastCode.ToString() == ((DataRowView)bsCodeList[i]).Row["Acc"].ToString())
                        index = i;
                if (index >= 0)
                {
                    this.cmxAccountNo.SelectedIndex = index;
                    i = this.calvezaDatagrid1.CurrentRow.Index;
                }
            }
            else this.obneniaNavigator1.Position = 0;

            if (!OnLoading)
                this.calvezaDatagrid1.SetRowBackColor(System.Drawing.SystemColors.Control, xIsParent.Index, "1");
        }

        /// <summary>
        /// The callback that frmCodeBook invokes to open a source document. xKind_ picks the form
        /// (1 article, 3 loan, 4 repayment, 5 group repayment, 6 loan-backed deposit, 7 deposit),
        /// and x_ is the document number; other kinds open nothing.
        /// </summary>
        private void CodeRefDialog(int xKind_, int x_, bool usTmpeCrd)
        {
            if (xKind_.ToString() == "1")
            {
                Lib.ShowForms.ShowArticle(int.Parse(x_.ToString()));
            }
            else if (xKind_.ToString() == "3")
            {
                Loan.frmLoan _Loan_ = new Loan.frmLoan(Lib.ShowForms.Which.ViewWithCode, Lib.Util.xCurPeriod_.ToString()                                                       , x_.ToString());
                _Loan_.xOpenState = Lib.frmBase.OpenState.View;
                _Loan_.ShowDialog();
            }
            else if (xKind_.ToString() == "4")
            {
                Loan.frmLoanReturn _Loan_ = new Loan.frmLoanReturn(Lib.ShowForms.Which.ViewWithCode, Lib.Util.xCurPeriod_.ToString()
                                                                   , x_.ToString());
                _Loan_.xOpenState = Lib.frmBase.OpenState.View;
                var r = _Loan_.ShowDialog();
            }
            else if (xKind_.ToString() == "5")
            {
                Loan.frmLoanReturnGroup _Loan_ = new Loan.frmLoanReturnGroup(Lib.ShowForms.Which.ViewWithCode, Lib.Util.xCurPeriod_.ToString()
                                                                             , x_);
                _Loan_.ShowDialog();
            }
            else if (xKind_.ToString() == "6")
            {
                string sql = "select * from Loan p where p.Number = " + x_;
                System.Data.DataTable dt = Lib.DataTier.GetTableData(sql, System.Data.CommandType.Text);
                bool onTheFly=false;
                // A missing Loan row or an unparsable OnTheFly value leaves it false, so
                // frmDeposit opens.
                if (dt.Rows.Count > 0) bool.TryParse(dt.Rows[0]["OnTheFly"].ToString(), out onTheFly);
                if (onTheFly  )
                {
                    var _dep = new Loan.frmDepositSingle(Lib.ShowForms.Which.ViewWithCode, Lib.Util.xCurPeriod_.ToString()
                                                   , x_.ToString());
                    var r = _dep.ShowDialog();
                }
                else
                {
                    var _dep = new Loan.frmDeposit(Lib.ShowForms.Which.ViewWithCode, Lib.Util.xCurPeriod_
                                                   , x_);
                    var r = _dep.ShowDialog();
                }
            }
            else if (xKind_.ToString() == "7")
            {
                var _dep = new Loan.frmDeposit(Lib.ShowForms.Which.ViewWithCode, Lib.Util.xCurPeriod_
                                                   , x_);
                var r = _dep.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the ledger of the current account, taking Acc and FullName from the navigator's
        /// current row.
        /// </summary>
        private void calvezaDatagrid1_DoubleClick(object sender, EventArgs e)
        {
            // Without a current row there is no Acc to read from the navigator.
            if (calvezaDatagrid1.CurrentRow == null)
                return;
            int code_ = (int)obneniaNavigator1["Acc"];
            string codeP = obneniaNavigator1["FullName"].ToString();
            Accounting.frmCodeBook frm_Value = new Accounting.frmCodeBook(Accounting.frmCodeBook.FlowType.CodeBook, code_, codeP
              , new Action<int, int, bool>(CodeRefDialog)
            );
            frm_Value.ShowDialog();
        }

        /// <summary>
        /// Builds the row filter. For "ali reza" the text splits into two terms, giving "FullName
        /// like '%ali%' OR FullName like '%reza%' OR FCode like '%ali reza%' OR Code like ...". Any
        /// addon is prefixed with AND. Empty text gives '%%', which matches every non-null name.
        /// </summary>
        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var terms = tbAccountNo.Text.Split(new char[] { ' ' });
                string Filter = "";
                foreach (var term in terms)
                {
                    // Single quotes are doubled so that names containing an apostrophe still form
                    // a valid filter expression.
                    Filter += " OR FullName like '%" + term.Replace("'", "''") + "%'";
                }
                // Drops the leading " OR " that the loop added before the first term.
                Filter = Filter.Substring(4);
                Filter += " OR FCode like '%" + tbAccountNo.Text.Replace("'", "''") + "%'";
                Filter += " OR Code like '%" + tbAccountNo.Text.Replace("'", "''") + "%'";
                var additional = FilterAddon == "" ? FilterAddon : FilterAddon.Substring(4);
                Filter = additional != "" ? (additional + " AND (" + Filter + ")") : Filter;
                bsCodeList.Filter = Filter;
            }
            catch
            {
                return;
            }

            int dgcindex = this.xFullNameDataGridViewTextBoxColumn.Index;
            if (ColumnBasedOn != "FullName")
                dgcindex = this.xCodeDataGridViewTextBoxColumn.Index;
            // Moves to the first visible row whose chosen column starts with the typed text; if no
            // row matches, the position is left unchanged.
            var row = ((System.Windows.Forms.DataGridView)this.calvezaDatagrid1)
                .Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                .Where(row_ => row_.Cells[dgcindex].Value.ToString().StartsWith(this.tbAccountNo.Text))
                .Take(1);

            if (row.Count() > 0)
                Navigator.Position = row.ToList()[0].Index;
            bsCodeList_PositionChanged(sender, e);
            // Row coloring is applied again after each filter change.
            calvezaDatagrid1.SetRowBackColor(System.Drawing.SystemColors.Control, xIsParent.Index, "1");
            calvezaDatagrid1.SetRowBackColor(System.Drawing.Color.YellowGreen, dataGridViewTextBoxColumn1.Index, "1");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // While the combo has focus, OK only moves focus to the search box.
            if (this.cmxBasedOn.Focused)
            {
                tbAccountNo.Select();
            }
            else
            {
                if (this.calvezaDatagrid1.Rows.Count == 0)
                    return;
                // The current row of bsCodeList is the current grid row; its Acc is the choice
                // (cmxAccountNo, bound to the same source, can miss a refilter under Mono).
                this.xCode_ = (int)((DataRowView)bsCodeList.Current)["Acc"];
                _LastCode = this.xCode_;
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region "Cell Operation"

        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tbAccountNo.Focus();
        }
        private void calvezaDatagrid1_AfterEditKey(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Unmodified characters typed on the grid or the checkboxes go to tbAccountNo through
        /// SendKeys, so typing anywhere extends the search; Handled stops the grid from acting on
        /// them.
        /// </summary>
        private void calvezaDatagrid1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (System.Windows.Forms.Control.ModifierKeys != System.Windows.Forms.Keys.None)
                return;
            this.tbAccountNo.Select();
            Lib.GUI.SendTypedKey(tbAccountNo, e.KeyChar);
            e.Handled = true;
        }

        private void tbAccountNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Page Down and Page Up move focus to the grid; the queued End/Home key is handled
            // after the focus change, so it jumps to the last or first row.
            if (e.KeyCode == Keys.Next)
            {
                SendKeys.Send("{END}");
                calvezaDatagrid1.Select();
            }
            if (e.KeyCode == Keys.Prior)
            {
                SendKeys.Send("{HOME}");
                calvezaDatagrid1.Select();
            }
        }

        private void calvezaDatagrid1_AfterPlusKey()
        {
            // Without a current row there is no Acc to read from the navigator.
            if (calvezaDatagrid1.CurrentRow == null)
                return;
            int code_ = (int)obneniaNavigator1["Acc"];
            string codeP = obneniaNavigator1["FullName"].ToString();
            Accounting.frmCodeBook frm_Value =
              new Accounting.frmCodeBook(Accounting.frmCodeBook.FlowType.CodeBook, code_, codeP
              , new Action<int, int, bool>(CodeRefDialog)
              );
            frm_Value.ShowDialog();
        }

        private void calvezaDatagrid1_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu opens only for right clicks within RowHeadersWidth of the grid's right
            // edge; with width 833 and header 40 that means x of 793 or more.
            if (e.Button != System.Windows.Forms.MouseButtons.Right ||
                e.X < calvezaDatagrid1.Width - calvezaDatagrid1.RowHeadersWidth)
                return;
            cmEdit.Show(calvezaDatagrid1, e.X, e.Y);
        }

        private void نمايشريزحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calvezaDatagrid1_AfterPlusKey();
        }

        private void ويرايشحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calvezaDatagrid1_AfterEditKey(sender, e);
        }

        /// <summary>
        /// Both chkRemain and chkCycle route here, so a click on either one flips the shared mode.
        /// </summary>
        private void chkRemain_Click(object sender, EventArgs e)
        {
            Change();
        }

        /// <summary>
        /// Clicking a checkbox toggles it first, then this sets both from IsRemain, so exactly one
        /// stays checked. For example, false becomes true: remain is checked, cycle is unchecked
        /// and the columns show if _CalcRemain is set.
        /// </summary>
        private void Change()
        {
            this.IsRemain = !this.IsRemain;
            this.chkCycle.Checked = !this.IsRemain;
            this.chkRemain.Checked = this.IsRemain;
            this.xConditionDataGridViewTextBoxColumn.Visible = this.xRemainDataGridViewTextBoxColumn.Visible =
                this.IsRemain ? _CalcRemain: false;
        }

        private void chkDebit_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.filterfull) 	return;
            this.FilterAddon = "";
            // Unchecking persons removes types 1, 10 and 11; unchecking codes removes type 2; with
            // both checked the addon is empty and only the search filter applies.
            this.FilterAddon += !this.chkPerson.Checked ? " and Type <> 1 and Type <> 10 and Type <> 11": "";
            this.FilterAddon += !this.chkCode.Checked ? " and Type <> 2 " : "";
            this.tbAccountNo_TextChanged(sender, e);
        }

        /// <summary>
        /// Sorting reorders the rows, so the prefix jump and the coloring are run again.
        /// </summary>
        private void calvezaDatagrid1_Sorted(object sender, EventArgs e)
        {
            this.tbAccountNo_TextChanged(sender, e);
        }

        private void frmCodeList_FormClosing(object sender, FormClosingEventArgs e)
        {
            TBasedOn = this.cmxBasedOn.SelectedIndex;
        }

        private void frmCodeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A null or DBNull selection stores -1 as the last code.
            if ((this.cmxAccountNo.SelectedValue ?? DBNull.Value) != DBNull.Value)
                Accounting.frmCodeListBase._LastCode = (int)this.cmxAccountNo.SelectedValue;
            else
                Accounting.frmCodeListBase._LastCode = -1;
            GetIndex();
        }

        public override Accounting.frmCodeListBase.CodeListType ListType
        {
            // Only "frmPerson" reads as persons; every other tag reports frmCode.
            get { return Tag.ToString() == "frmPerson" ? Accounting.frmCodeListBase.CodeListType.frmPerson : Accounting.frmCodeListBase.CodeListType.frmCode; }
            // Clears filterfull while both checkboxes change, then rebuilds the filter once; any
            // value other than frmPerson and PersonLoan (persons' loan accounts) sets Tag "frmCode".
            set
            {
                this.filterfull = false;
                if (value == Accounting.frmCodeListBase.CodeListType.PersonLoan) value = Accounting.frmCodeListBase.CodeListType.frmPerson;
                this.lblName.Text = value == Accounting.frmCodeListBase.CodeListType.frmPerson ? "فهرست اشخاص" : ": فهرست حساب";
                Tag = value == Accounting.frmCodeListBase.CodeListType.frmPerson ? "frmPerson" : "frmCode";
                this.chkPerson.Checked = value == Accounting.frmCodeListBase.CodeListType.frmPerson;
                this.chkCode.Checked = value == Accounting.frmCodeListBase.CodeListType.frmCode;
                this.filterfull = true;
                chkDebit_CheckedChanged(null, null);
            }
        }
        #endregion

        private void obneniaNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void obneniaNavigator1_OnViewReport(object sender, EventArgs e)
        {
        }

        private void frmCodeList_Resize(object sender, EventArgs e)
        {
            // Saves the maximized state, which the constructor reads when the next instance opens.
            Lib.Registery.UserRecord[Lib.Registery.UR.WindowsState] = (this.WindowState == FormWindowState.Maximized ? "1" : "0");
        }

        private void bsCodeList_PositionChanged(object sender, EventArgs e)
        {
            // Runs only when the procedure does not compute remains; each row change then queries
            // the remain of that one account.
            if (this._CalcRemain )             return ;
            if (!(bsCodeList.Count > 0))       return ;
            string code_ = obneniaNavigator1["Acc"].ToString();
            this.srCreditRemain.Number = (decimal)Accounting.DataTier.GetCodeRemainTable(code_).xRemain;
        }

        private void SetIndex()
        {
            switch (this.Tag.ToString())
            {
                case "frmCode":
                    {
                        // If the saved index is larger than the row count, the position falls back
                        // to the first row; tags other than frmCode and frmPerson restore nothing.
                        bsCodeList.Position = this.bsCodeList.Count >= CodeIndex ? CodeIndex : 0;
                        break;
                    }
                case "frmPerson":
                    {
                        bsCodeList.Position = this.bsCodeList.Count >= PersonIndex ? PersonIndex : 0;
                        break;
                    }
            }
        }

        private void GetIndex()
        {
            switch (this.Tag.ToString())
            {
                case "frmCode":
                    {
                        CodeIndex = bsCodeList.Position;
                        break;
                    }
                case "frmPerson":
                    {
                        PersonIndex = bsCodeList.Position;
                        break;
                    }
            }
        }

        public override bool ShowParentCode
        {
            get
            {
                return Lib.Registery.UserRecord[Lib.Registery.UR.obneniaShowParentCode] == "1";
            }
            set
            {
                Lib.Registery.UserRecord[Lib.Registery.UR.obneniaShowParentCode]
                    = value ? "1" : "0";
                if (sqldaCodeList.SelectCommand.Parameters.Contains("@ShowParentCode"))
                    sqldaCodeList.SelectCommand.Parameters["@ShowParentCode"].Value = value;
            }
        }

        private void chbShowTotalCode_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowParentCode = chbShowTotalCode.Checked;
            tbAccountNo_TextChanged(sender, e);
            // Refetches only when the table already has rows, so the change made in the
            // constructor triggers no query.
            if(dsCodeList1.spCodeList.Count>0)
                this.Navigator.RefreshTable("spCodeList");
        }
    }
}
