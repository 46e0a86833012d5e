/*
 * Product picker dialog that binds a caller-supplied DataTable to one BindingSource, which feeds
 * the grid, the navigator and the hidden combo. Text typed into tbAccountNo becomes a LIKE filter
 * on the column picked in cmxBasedOn, and changing that pick reapplies the current text.
 * ProcessCmdKey routes the keys: Escape returns from the grid to the search box, Enter confirms,
 * Up and Down move the current row, and F2 opens the column picker. Confirming copies the current
 * row's Code into xMatter_ and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Lib;
using Components;
using Restaurant.def.ds;

namespace Restaurant
{
	// ReSharper disable once InconsistentNaming
	public class frmProductFind : frmBaseDialog
		{
			/// <summary>
			/// Static, so this value is shared by every instance of the dialog; Load uses it for
			/// both the picker index and the starting row position.
			/// </summary>
			static int TBasedOn;
			static int TPosition;
			static bool TShowZero = true;

			string ColumnBasedOn = "MatterName_Column";
			string FilterAddon = "";
			
			readonly string EditKey = "";
			readonly string InsertKey = "";
			private System.Windows.Forms.Keys modifier1 = System.Windows.Forms.Keys.None;
			private System.Windows.Forms.Keys modifier2 = System.Windows.Forms.Keys.None;
			public frmProductFind(DataTable dt)
			{
				InitializeComponent();
				Navigator = obneniaNavigator1;
				// Replaces the designer-assigned dataset, so every control bound to bsTellBook
				// shows the caller's table.
				bsTellBook.DataSource = dt;

				ControlArray = new List<Control> { tbAccountNo, calvezaDatagrid1 };

				Lib.GUI.SetCustomizeColumn(xMatterNameDataGridViewTextBoxColumn, false, "catProductName", Lib.GUI.SZ(32, false),0);
				Lib.GUI.SetCustomizeColumn(xMatterCodeDataGridViewTextBoxColumn, false, "catProductId", Lib.GUI.SZ(13, true),CMP.CellKeyPress.Number);
				Lib.GUI.SetCustomizeColumn(xUnitNameDataGridViewTextBoxColumn, true, "catUnitbaseName", Lib.GUI.W050,0);
				Lib.GUI.SetPriceColumn(xBuyPriceDataGridViewTextBoxColumn,false, "BuyPrice", Lib.GUI.W075);

				Lib.GUI.SetDataGridView(calvezaDatagrid1,true,Color.AliceBlue);
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
		public int xMatter_;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label label2;
		private obneniaComboBoxPro cmxBasedOn;
		private System.Windows.Forms.TextBox tbAccountNo;
		private System.Windows.Forms.ComboBox cmxAccountNo;
		private System.Windows.Forms.BindingSource bsTellBook;
		private System.Data.SqlClient.SqlDataAdapter sqldaTellBook;
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private obneniaDataGridView calvezaDatagrid1;
		private obneniaNavigator obneniaNavigator1;
		private System.Data.SqlClient.SqlCommand sqlSelectCommand;
		private System.Data.SqlClient.SqlConnection sqlConnection2;
		private def.ds.dsProduct dsProduct1;
		private obneniaDataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
		private obneniaDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
		private obneniaDataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
		private obneniaDataGridViewPriceTextBoxColumn xBuyPriceDataGridViewTextBoxColumn;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
			this.bsTellBook = new System.Windows.Forms.BindingSource(this.components);
			this.dsProduct1 = new Restaurant.def.ds.dsProduct();
			this.lblName = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmxBasedOn = new Components.obneniaComboBoxPro(this.components);
			this.tbAccountNo = new System.Windows.Forms.TextBox();
			this.cmxAccountNo = new System.Windows.Forms.ComboBox();
			this.sqldaTellBook = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
			this.sqlConnection2 = new System.Data.SqlClient.SqlConnection();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.calvezaDatagrid1 = new Components.obneniaDataGridView();
			this.xMatterCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
			this.xMatterNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
			this.xUnitNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
			this.xBuyPriceDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
			this.obneniaNavigator1 = new Lib.obneniaNavigator();
			((System.ComponentModel.ISupportInitialize)(this.bsTellBook)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(2, 480);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(86, 480);
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// bsTellBook
			// 
			this.bsTellBook.DataMember = "tneedtuTable";
			this.bsTellBook.DataSource = this.dsProduct1;
			// 
			// dsProduct1
			// 
			this.dsProduct1.DataSetName = "dsProduct";
			this.dsProduct1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// lblName
			// 
			this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblName.Location = new System.Drawing.Point(589, 7);
			this.lblName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(94, 26);
			this.lblName.TabIndex = 1000005;
			this.lblName.Text = "ชื่อ";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(143, 10);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 26);
			this.label2.TabIndex = 1000005;
			this.label2.Text = "ค้นหา :";
			// 
			// cmxBasedOn
			// 
			this.cmxBasedOn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmxBasedOn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmxBasedOn.AutoDropDown = false;
			this.cmxBasedOn.BackColor = System.Drawing.SystemColors.Window;
			this.cmxBasedOn.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmxBasedOn.FormattingEnabled = true;
			this.cmxBasedOn.IntegralHeight = false;
			this.cmxBasedOn.Items.AddRange(new object[] {
            "รหัส",
            "ชื่อ"});
			this.cmxBasedOn.Location = new System.Drawing.Point(9, 9);
			this.cmxBasedOn.Margin = new System.Windows.Forms.Padding(2);
			this.cmxBasedOn.Name = "cmxBasedOn";
			this.cmxBasedOn.ReadOnly = false;
			this.cmxBasedOn.Size = new System.Drawing.Size(130, 24);
			this.cmxBasedOn.TabIndex = 0;
			this.cmxBasedOn.TabStop = false;
			this.cmxBasedOn.WithEmptyRow = false;
			this.cmxBasedOn.SelectedIndexChanged += new System.EventHandler(this.cmxBasedOn_SelectedIndexChanged);
			this.cmxBasedOn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmxBasedOn_KeyDown);
			// 
			// tbAccountNo
			// 
			this.tbAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tbAccountNo.Location = new System.Drawing.Point(209, 9);
			this.tbAccountNo.Margin = new System.Windows.Forms.Padding(2);
			this.tbAccountNo.Name = "tbAccountNo";
			this.tbAccountNo.Size = new System.Drawing.Size(398, 23);
			this.tbAccountNo.TabIndex = 1;
			this.tbAccountNo.TextChanged += new System.EventHandler(this.tbAccountNo_TextChanged);
			// 
			// cmxAccountNo
			// 
			this.cmxAccountNo.DataSource = this.bsTellBook;
			this.cmxAccountNo.DisplayMember = "MatterName_Column";
			this.cmxAccountNo.FormattingEnabled = true;
			this.cmxAccountNo.Location = new System.Drawing.Point(77, 122);
			this.cmxAccountNo.Margin = new System.Windows.Forms.Padding(2);
			this.cmxAccountNo.Name = "cmxAccountNo";
			this.cmxAccountNo.Size = new System.Drawing.Size(95, 24);
			this.cmxAccountNo.TabIndex = 1000007;
			this.cmxAccountNo.TabStop = false;
			this.cmxAccountNo.ValueMember = "xMatter_Column";
			// 
			// sqldaTellBook
			// 
			this.sqldaTellBook.SelectCommand = this.sqlSelectCommand;
			this.sqldaTellBook.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "tneedtuTable", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("catProductName", "catProductName"),
                        new System.Data.Common.DataColumnMapping("Address", "Address")})
        });
			// 
			// sqlSelectCommand
			// 
			this.sqlSelectCommand.CommandText = "SELECT dbo.tatTell.zTell AS Code, dbo.tatTell.zprodutName catProductName, dbo.t" +
    "atTell.zprodutName Address FROM dbo.tatTell";
			this.sqlSelectCommand.Connection = this.sqlConnection2;
			// 
			// sqlConnection2
			// 
			this.sqlConnection2.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
			this.sqlConnection2.FireInfoMessageEventOnUserErrors = false;
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// calvezaDatagrid1
			// 
			this.calvezaDatagrid1.AllowUserToAddRows = false;
			this.calvezaDatagrid1.AllowUserToDeleteRows = false;
			this.calvezaDatagrid1.AllowUserToResizeRows = false;
			this.calvezaDatagrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.calvezaDatagrid1.AutoGenerateColumns = false;
			this.calvezaDatagrid1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.calvezaDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.xBuyPriceDataGridViewTextBoxColumn});
			this.calvezaDatagrid1.DataSource = this.bsTellBook;
			this.calvezaDatagrid1.DeSelectAfterLostFocus = false;
			this.calvezaDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.calvezaDatagrid1.Location = new System.Drawing.Point(12, 36);
			this.calvezaDatagrid1.Name = "calvezaDatagrid1";
			this.calvezaDatagrid1.NextControl = null;
			this.calvezaDatagrid1.PerControl = null;
			this.calvezaDatagrid1.RowHeadersVisible = false;
			this.calvezaDatagrid1.RowHeadersWidth = 40;
			this.calvezaDatagrid1.RowTemplate.Height = 26;
			this.calvezaDatagrid1.Size = new System.Drawing.Size(670, 438);
			this.calvezaDatagrid1.TabIndex = 0;
			this.calvezaDatagrid1.TabStop = false;
			this.calvezaDatagrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calvezaDatagrid1_KeyPress);
			// 
			// xMatterCodeDataGridViewTextBoxColumn
			// 
			this.xMatterCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Text;
			this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "Matter_Column";
			this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "catProductName";
			this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
			this.xMatterCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.xMatterCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// xMatterNameDataGridViewTextBoxColumn
			// 
			this.xMatterNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Text;
			this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "MatterName_Column";
			this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "Address";
			this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
			this.xMatterNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.xMatterNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// xUnitNameDataGridViewTextBoxColumn
			// 
			this.xUnitNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Text;
			this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "UnitName_Column";
			this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "catUnitbaseName";
			this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
			this.xUnitNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.xUnitNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// xBuyPriceDataGridViewTextBoxColumn
			// 
			this.xBuyPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Text;
			this.xBuyPriceDataGridViewTextBoxColumn.DataPropertyName = "BuyPrice_Column";
			this.xBuyPriceDataGridViewTextBoxColumn.HeaderText = "BuyPrice";
			this.xBuyPriceDataGridViewTextBoxColumn.Name = "xBuyPriceDataGridViewTextBoxColumn";
			this.xBuyPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.xBuyPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// obneniaNavigator1
			// 
			this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.obneniaNavigator1.AddNewItem = null;
			this.obneniaNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obneniaNavigator1.AutoSize = false;
			this.obneniaNavigator1.BindingSource = this.bsTellBook;
			this.obneniaNavigator1.Bindingsrc = this.bsTellBook;
			this.obneniaNavigator1.BtnPading = 0;
			this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Default;
			this.obneniaNavigator1.CanUser = canUser1;
			this.obneniaNavigator1.CountItemFormat = "จาก {0}";
			this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.None;
			this.obneniaNavigator1.Editable = false;
			this.obneniaNavigator1.EnableDelete = false;
			this.obneniaNavigator1.EnableFirst = false;
			this.obneniaNavigator1.EnableInsert = false;
			this.obneniaNavigator1.EnableLast = false;
			this.obneniaNavigator1.EnableNext = false;
			this.obneniaNavigator1.EnableOnView = false;
			this.obneniaNavigator1.EnablePrevious = false;
			this.obneniaNavigator1.EnablePrint = true;
			this.obneniaNavigator1.EnableRefresh = false;
			this.obneniaNavigator1.EnableSave = false;
			this.obneniaNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.obneniaNavigator1.GridView = this.calvezaDatagrid1;
			this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
			this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.obneniaNavigator1.LableMessage = "";
			this.obneniaNavigator1.Location = new System.Drawing.Point(0, 462);
			this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.obneniaNavigator1.Name = "obneniaNavigator1";
			this.obneniaNavigator1.PositionItem = null;
			this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.obneniaNavigator1.ShowDelete = false;
			this.obneniaNavigator1.ShowEdit = false;
			this.obneniaNavigator1.ShowInsert = false;
			this.obneniaNavigator1.ShowPrint = true;
			this.obneniaNavigator1.ShowRefresh = false;
			this.obneniaNavigator1.ShowSave = false;
			this.obneniaNavigator1.ShowSearch = false;
			this.obneniaNavigator1.Size = new System.Drawing.Size(10, 27);
			this.obneniaNavigator1.Sort = "";
			this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.none;
			this.obneniaNavigator1.TabIndex = 999999996;
			this.obneniaNavigator1.Text = "obneniaNavigator1";
			// 
			// frmProductFind
			// 
			this.AllowMaximize = false;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.CheckSecurity = false;
			this.ClientSize = new System.Drawing.Size(694, 514);
			this.Controls.Add(this.obneniaNavigator1);
			this.Controls.Add(this.calvezaDatagrid1);
			this.Controls.Add(this.tbAccountNo);
			this.Controls.Add(this.cmxBasedOn);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmxAccountNo);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Margin = new System.Windows.Forms.Padding(3);
			this.Name = "frmPersonList";
			this.Navigator = this.obneniaNavigator1;
			this.Tag = "frmPersonList";
			this.Text = "ค้นหาสินค้า";
			this.Load += new System.EventHandler(this.frmPersonList_Load);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.cmxAccountNo, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.cmxBasedOn, 0);
			this.Controls.SetChildIndex(this.tbAccountNo, 0);
			this.Controls.SetChildIndex(this.calvezaDatagrid1, 0);
			this.Controls.SetChildIndex(this.obneniaNavigator1, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			((System.ComponentModel.ISupportInitialize)(this.bsTellBook)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calvezaDatagrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Runs before the focused control sees the key, so returning true consumes it. WParam
		/// carries the bare virtual-key code, so modifier keys make no difference to the checks
		/// below.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			string st = "";
			st = msg.WParam.ToString();
			if ((int) msg.WParam == (int) Keys.Escape)
			{
				// Escape is only taken over while the grid has focus; anywhere else it goes to the
				// base handling.
				if (calvezaDatagrid1.Focused)
				{
					tbAccountNo.Select();
					return true;
				}
			}
			switch (msg.WParam.ToInt32())
			{ 
				// Inside the column picker, Enter only moves to the search box; anywhere else it
				// confirms the selection.
				case (int)Keys.Enter:
					if (cmxBasedOn.Focused)
						tbAccountNo.Select();
					else
						btnOk.PerformClick();
					return true;
				case (int)Keys.Down:
					// Skipped while the picker has focus, so its own Up/Down list navigation still
					// works.
					if(!cmxBasedOn.Focused)
					{ 
						obneniaNavigator1.btnNext_Click(null, null);
						return true;
					}
					break;
				case (int)Keys.Up:
					if(!cmxBasedOn.Focused)
					{ 
						obneniaNavigator1.btnPrevious_Click(null, null); 
						return true;
					}
					break;
				case (int)Keys.F2:
					cmxBasedOn.DroppedDown = true;
					cmxBasedOn.Select();
					return true;
				case (int)Keys.Right:
					break;
			}
			return base.ProcessCmdKey(ref msg,keyData);
		}

		private void frmPersonList_Load(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			// Setting the index raises SelectedIndexChanged, which sets ColumnBasedOn and applies
			// the filter before the user types.
			cmxBasedOn.SelectedIndex = TBasedOn;
			bsTellBook.Position = TPosition;
		}

		private void cmxBasedOn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 filters on the code; any other index, including -1 for no selection, filters
			// on the name.
			switch (cmxBasedOn.SelectedIndex)
			{ 
				case 0:
					ColumnBasedOn = "Matter_Column";
					break;
				default:
					ColumnBasedOn = "MatterName_Column";
					break;
			}
			lblName.Text = cmxBasedOn.Text;
			// Reapplies the current search text to the newly chosen column.
			tbAccountNo_TextChanged(sender, e);
		}

		private void tbAccountNo_TextChanged(object sender, EventArgs e)
		{
            try
            {
                // Empty text clears the filter so every row shows. For ab'c on MatterName_Column the
                // filter becomes MatterName_Column LIKE '*ab''c*', where the doubled quote keeps the
                // text inside the literal. If the expression is rejected, the exception is
                // swallowed so typing can go on.
                if (tbAccountNo.Text == "")
                    bsTellBook.Filter = "";
                else
                    bsTellBook.Filter = ColumnBasedOn + " LIKE '*" + tbAccountNo.Text.Replace("'", "''") + "*'";
            }
            catch
            {
                return;
            }
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) 
				tbAccountNo.Select();
		}

		private void calvezaDatagrid1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// With a read-only navigator, a character typed in the grid is moved to the search box
			// and re-sent there, so searching can begin from the grid.
			if (!Navigator.Editable)
			{
				tbAccountNo.Select();
				Lib.GUI.SendTypedKey(tbAccountNo, e.KeyChar);
				e.Handled = true; 
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Reads the item id from the navigator's current row; the caller picks up xMatter_ after the
			// dialog closes.
			xMatter_ = (int)Navigator["xMatter_Column"];
			TPosition = bsTellBook.Position;
			Close();
		}

		private void btnCancel_Click_1(object sender, EventArgs e)
		{

		}
	}
}
