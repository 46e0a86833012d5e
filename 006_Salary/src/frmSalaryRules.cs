/*
 * Edits one salary-rule row per staff member, shown in a grid and in a detail panel that appears
 * only while the navigator is in edit mode. FillAction loads the personnel lookup table and then
 * the rule rows into the shared typed DataSet. The grid's combo columns and the personnel combo
 * turn each row's xID into a name from that lookup. Detail controls bind to
 * tSalaryRulesBindingSource, so edits land in the DataSet rows. UpdateAction commits pending edits
 * before writing the changed rows back through the table adapter, and toggling the daily-pay flag
 * shows the hours field and relabels the pay amount.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Lib;
using Components;
using System.Collections.Generic;
using static Lib.Datum;

namespace Salary
{
    /// <summary>
    /// Overrides FillAction and UpdateAction of frmBase to load and save the salary-rule table, and
    /// hands the base form its navigator and editable controls.
    /// </summary>
    public class frmSalaryRules : frmBase
    {
        private Lib.obneniaNavigator obneniaNavigator1;
        /// <summary>
        /// Tiny price box placed above the visible area at a negative top position; entering it
        /// ends editing (see tbAleki_Enter).
        /// </summary>
        private Components.CalvezaPrice tbAleki;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Lib.Attachment attachment1;
        private Components.obneniaDataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Components.obneniaDataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Components.obneniaDataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Components.obneniaDataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Components.obneniaDataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Components.obneniaDataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Components.obneniaDataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Components.obneniaDataGridViewTextBoxColumn xStudyFiledDataGridViewTextBoxColumn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private dsSalaryRules dsSalaryRules;
        /// <summary>
        /// Position source for the detail controls, the navigator and the grid; it points at the
        /// spSalaryRules_Select table.
        /// </summary>
        private System.Windows.Forms.BindingSource tSalaryRulesBindingSource;
        private Salary.dsSalaryRulesTableAdapters.spSalaryRules_SelectTableAdapter tSalaryRulesTableAdapter;
        private Salary.dsSalaryRulesTableAdapters.TableAdapterManager tableAdapterManager;
        private Components.obneniaDataGridView tSalaryRulesDataGridView;
        private Components.CalvezaPrice xSalaryPriceUnitTextBox;
        private System.Windows.Forms.TextBox xJobNameTextBox;
        private System.Windows.Forms.TextBox xJobCodeTextBox;
        private System.Windows.Forms.CheckBox xHasInsuranceCheckBox;
        private System.Windows.Forms.CheckBox xHasTaxCheckBox;
        private Components.CalvezaPrice xChildPriceTextBox;
        private Components.CalvezaPrice xHousingPriceTextBox;
        private Components.CalvezaPrice xBadWeatherPriceTextBox;
        private Components.CalvezaPrice xAttractionPriceTextBox;
        private Components.CalvezaPrice xFoodPriceTextBox;
        /// <summary>
        /// Personnel lookup list (spPersonel_Combo) shared by the personnel combo box and both grid
        /// combo columns; it is filled before the rule rows.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPersonel;
        private Salary.dsSalaryRulesTableAdapters.spPersonel_ComboTableAdapter spPersonel_comboTableAdapter;
        private Components.obneniaDataGridViewComboBoxColumn xPersonelNo;
        private System.Windows.Forms.Panel panel1;
        private Components.obneniaDataGridViewComboBoxColumn xDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewComboBoxColumn xPersonelName;
        private Components.obneniaDataGridViewTextBoxColumn xJobNameDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewTextBoxColumn xJobCodeDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewPriceTextBoxColumn xSalaryPriceUnitDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewPriceTextBoxColumn xChildPriceDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewPriceTextBoxColumn xHousingPriceDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewPriceTextBoxColumn xBadWeatherPriceDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewPriceTextBoxColumn xAttractionPriceDataGridViewTextBoxColumn;
        private Components.obneniaDataGridViewPriceTextBoxColumn xFoodPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xHasInsuranceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xHasTaxDataGridViewCheckBoxColumn;
        /// <summary>
        /// Hours value for daily pay, bound to xDutyPriceUnitHour; hidden unless the daily checkbox
        /// is checked.
        /// </summary>
        private Components.CalvezaPrice tbDutyPriceUnitHour;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label xSalaryPriceUnitLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox xDutyPriceUnitIsDailyCheckBox;
        public Components.MultiColumnComboBox cmxPersonel;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components = null;

        public frmSalaryRules()
            : this(-1)
        {
        }

        public frmSalaryRules(int xState)
        {

            InitializeComponent();
            Navigator = obneniaNavigator1;

            // Editable detail controls handed to the base form, listed in entry order from the
            // personnel combo to the tax flag and ending with tbAleki.
            ControlArray = new List<Control>
            {
                cmxPersonel, xDutyPriceUnitIsDailyCheckBox, xSalaryPriceUnitTextBox, tbDutyPriceUnitHour, xJobNameTextBox, xJobCodeTextBox, xChildPriceTextBox, xHousingPriceTextBox,
                xBadWeatherPriceTextBox, xAttractionPriceTextBox, xFoodPriceTextBox, xHasInsuranceCheckBox, xHasTaxCheckBox, tbAleki
            };

            GUI.SetCustomizeColumn(xJobCodeDataGridViewTextBoxColumn, true, "کد پست سازمانی", GUI.SZ(5));
            GUI.SetCustomizeColumn(xJobNameDataGridViewTextBoxColumn, true, "عنوان پست سازمانی", GUI.W060);

            GUI.SetBoolColomn(xHasInsuranceDataGridViewCheckBoxColumn, true, "شامل بیمه", GUI.W050);
            GUI.SetBoolColomn(xHasTaxDataGridViewCheckBoxColumn, true, "شامل مالیات", GUI.W050);

            GUI.SetPriceColumn(xSalaryPriceUnitDataGridViewTextBoxColumn, true, "میزان حقوق", GUI.W060);
            GUI.SetPriceColumn(xChildPriceDataGridViewTextBoxColumn, true, "حق اولاد", GUI.W050);
            GUI.SetPriceColumn(xHousingPriceDataGridViewTextBoxColumn, true, "حق مسکن", GUI.W050);
            GUI.SetPriceColumn(xAttractionPriceDataGridViewTextBoxColumn, true, "جذب و نگهداشت", GUI.W050);
            GUI.SetPriceColumn(xBadWeatherPriceDataGridViewTextBoxColumn, true, "چند شیفتی", GUI.W050);
            GUI.SetPriceColumn(xFoodPriceDataGridViewTextBoxColumn, true, "حق غذا", GUI.W050);
            GUI.SetDataGridView(tSalaryRulesDataGridView, true, Color.Aqua);
            tSalaryRulesDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Both combo columns store the row's xID and look it up in bsPersonel; this one shows
            // the last name and the next one shows the first name.
            xPersonelName.Width = GUI.W100;
            xPersonelName.DataPropertyName = "xID";
            xPersonelName.DataSource = bsPersonel;
            xPersonelName.DisplayMember = "XLastName";
            xPersonelName.HeaderText = "پرسنل مربوطه";
            xPersonelName.Name = "xPersonelName";
            xPersonelName.ValueMember = "xID";


            xDataGridViewTextBoxColumn.Width = GUI.W050;
            xDataGridViewTextBoxColumn.DataPropertyName = "xID";
            xDataGridViewTextBoxColumn.DataSource = bsPersonel;
            xDataGridViewTextBoxColumn.DisplayMember = "XName";
            xDataGridViewTextBoxColumn.HeaderText = "نام";
            xDataGridViewTextBoxColumn.Name = "xDataGridViewTextBoxColumn";
            xDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xDataGridViewTextBoxColumn.ValueMember = "xID";

            // The detail panel stays hidden until the navigator enters edit mode.
            tableLayoutPanel2.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form. Detail controls bind by column name through tSalaryRulesBindingSource,
        /// the grid binds through the same source, and the navigator receives the DataSet, binding
        /// source and grid for navigation and Excel export.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label xJobNameLabel;
            Label xJobCodeLabel;
            Label xHasInsuranceLabel;
            Label xHasTaxLabel;
            Label xChildPriceLabel;
            Label xHousingPriceLabel;
            Label xBadWeatherPriceLabel;
            Label xAttractionPriceLabel;
            Label xFoodPriceLabel;
            Label xPersonelLabel;
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            xSalaryPriceUnitLabel = new Label();
            tbAleki = new Components.CalvezaPrice();
            tableLayoutPanel1 = new TableLayoutPanel();
            tSalaryRulesDataGridView = new Components.obneniaDataGridView();
            xDataGridViewTextBoxColumn = new Components.obneniaDataGridViewComboBoxColumn();
            xPersonelName = new Components.obneniaDataGridViewComboBoxColumn();
            xJobNameDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            xJobCodeDataGridViewTextBoxColumn = new Components.obneniaDataGridViewTextBoxColumn();
            xSalaryPriceUnitDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            xChildPriceDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            xHousingPriceDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            xBadWeatherPriceDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            xAttractionPriceDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            xFoodPriceDataGridViewTextBoxColumn = new Components.obneniaDataGridViewPriceTextBoxColumn();
            xHasInsuranceDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            xHasTaxDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            tSalaryRulesBindingSource = new BindingSource(components);
            this.dsSalaryRules = new dsSalaryRules();
            obneniaNavigator1 = new Lib.obneniaNavigator();
            tableLayoutPanel2 = new TableLayoutPanel();
            panel1 = new Panel();
            xChildPriceTextBox = new Components.CalvezaPrice();
            xFoodPriceTextBox = new Components.CalvezaPrice();
            xAttractionPriceTextBox = new Components.CalvezaPrice();
            xBadWeatherPriceTextBox = new Components.CalvezaPrice();
            xHousingPriceTextBox = new Components.CalvezaPrice();
            xHasInsuranceCheckBox = new System.Windows.Forms.CheckBox();
            xHasTaxCheckBox = new System.Windows.Forms.CheckBox();
            panel2 = new Panel();
            cmxPersonel = new Components.MultiColumnComboBox(components);
            bsPersonel = new BindingSource(components);
            xDutyPriceUnitIsDailyCheckBox = new System.Windows.Forms.CheckBox();
            tbDutyPriceUnitHour = new Components.CalvezaPrice();
            label1 = new Label();
            xSalaryPriceUnitTextBox = new Components.CalvezaPrice();
            xJobNameTextBox = new TextBox();
            xJobCodeTextBox = new TextBox();
            label2 = new Label();
            attachment1 = new Lib.Attachment();
            dataGridViewTextBoxColumn1 = new Components.obneniaDataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new Components.obneniaDataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new Components.obneniaDataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new Components.obneniaDataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new Components.obneniaDataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new Components.obneniaDataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7 = new Components.obneniaDataGridViewTextBoxColumn();
            tSalaryRulesTableAdapter = new Salary.dsSalaryRulesTableAdapters.spSalaryRules_SelectTableAdapter();
            tableAdapterManager = new Salary.dsSalaryRulesTableAdapters.TableAdapterManager();
            spPersonel_comboTableAdapter = new Salary.dsSalaryRulesTableAdapters.spPersonel_ComboTableAdapter();
            bindingSource1 = new BindingSource(components);
            xJobNameLabel = new Label();
            xJobCodeLabel = new Label();
            xHasInsuranceLabel = new Label();
            xHasTaxLabel = new Label();
            xChildPriceLabel = new Label();
            xHousingPriceLabel = new Label();
            xBadWeatherPriceLabel = new Label();
            xAttractionPriceLabel = new Label();
            xFoodPriceLabel = new Label();
            xPersonelLabel = new Label();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tSalaryRulesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tSalaryRulesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalaryRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(obneniaNavigator1)).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bsPersonel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            SuspendLayout();
            // 
            // xJobNameLabel
            // 
            xJobNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xJobNameLabel.Font = new Font("B Nazanin", 10F);
            xJobNameLabel.Location = new Point(317, 159);
            xJobNameLabel.Name = "xJobNameLabel";
            xJobNameLabel.Size = new Size(103, 21);
            xJobNameLabel.TabIndex = 4;
            xJobNameLabel.Text = "عنوان پست سازمانی";
            // 
            // xJobCodeLabel
            // 
            xJobCodeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xJobCodeLabel.Font = new Font("B Nazanin", 10F);
            xJobCodeLabel.Location = new Point(320, 191);
            xJobCodeLabel.Name = "xJobCodeLabel";
            xJobCodeLabel.Size = new Size(100, 21);
            xJobCodeLabel.TabIndex = 6;
            xJobCodeLabel.Text = "کد پست سازمانی";
            // 
            // xHasInsuranceLabel
            // 
            xHasInsuranceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xHasInsuranceLabel.Font = new Font("B Nazanin", 10F);
            xHasInsuranceLabel.Location = new Point(306, 164);
            xHasInsuranceLabel.Name = "xHasInsuranceLabel";
            xHasInsuranceLabel.Size = new Size(114, 21);
            xHasInsuranceLabel.TabIndex = 8;
            xHasInsuranceLabel.Text = "شامل بیمه";
            // 
            // xHasTaxLabel
            // 
            xHasTaxLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xHasTaxLabel.Font = new Font("B Nazanin", 10F);
            xHasTaxLabel.Location = new Point(295, 195);
            xHasTaxLabel.Name = "xHasTaxLabel";
            xHasTaxLabel.Size = new Size(125, 21);
            xHasTaxLabel.TabIndex = 10;
            xHasTaxLabel.Text = "شامل مالیات";
            // 
            // xChildPriceLabel
            // 
            xChildPriceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xChildPriceLabel.Font = new Font("B Nazanin", 10F);
            xChildPriceLabel.Location = new Point(330, 9);
            xChildPriceLabel.Name = "xChildPriceLabel";
            xChildPriceLabel.Size = new Size(90, 21);
            xChildPriceLabel.TabIndex = 12;
            xChildPriceLabel.Text = "حق اولاد";
            // 
            // xHousingPriceLabel
            // 
            xHousingPriceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xHousingPriceLabel.Font = new Font("B Nazanin", 10F);
            xHousingPriceLabel.Location = new Point(314, 40);
            xHousingPriceLabel.Name = "xHousingPriceLabel";
            xHousingPriceLabel.Size = new Size(106, 21);
            xHousingPriceLabel.TabIndex = 14;
            xHousingPriceLabel.Text = "حق مسکن";
            // 
            // xBadWeatherPriceLabel
            // 
            xBadWeatherPriceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xBadWeatherPriceLabel.Font = new Font("B Nazanin", 10F);
            xBadWeatherPriceLabel.Location = new Point(306, 71);
            xBadWeatherPriceLabel.Name = "xBadWeatherPriceLabel";
            xBadWeatherPriceLabel.Size = new Size(114, 21);
            xBadWeatherPriceLabel.TabIndex = 16;
            xBadWeatherPriceLabel.Text = "چند شیفتی";
            // 
            // xAttractionPriceLabel
            // 
            xAttractionPriceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xAttractionPriceLabel.Font = new Font("B Nazanin", 10F);
            xAttractionPriceLabel.Location = new Point(325, 102);
            xAttractionPriceLabel.Name = "xAttractionPriceLabel";
            xAttractionPriceLabel.Size = new Size(95, 21);
            xAttractionPriceLabel.TabIndex = 18;
            xAttractionPriceLabel.Text = "جذب و نگهداشت";
            // 
            // xFoodPriceLabel
            // 
            xFoodPriceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xFoodPriceLabel.Font = new Font("B Nazanin", 10F);
            xFoodPriceLabel.Location = new Point(311, 133);
            xFoodPriceLabel.Name = "xFoodPriceLabel";
            xFoodPriceLabel.Size = new Size(109, 21);
            xFoodPriceLabel.TabIndex = 20;
            xFoodPriceLabel.Text = "حق غذا";
            xFoodPriceLabel.Click += new EventHandler(xFoodPriceLabel_Click);
            // 
            // xPersonelLabel
            // 
            xPersonelLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xPersonelLabel.Font = new Font("B Nazanin", 10F);
            xPersonelLabel.Location = new Point(310, 16);
            xPersonelLabel.Name = "xPersonelLabel";
            xPersonelLabel.Size = new Size(109, 23);
            xPersonelLabel.TabIndex = 0;
            xPersonelLabel.Text = "پرسنل مربوطه";
            // 
            // xSalaryPriceUnitLabel
            // 
            xSalaryPriceUnitLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xSalaryPriceUnitLabel.Font = new Font("B Nazanin", 10F);
            xSalaryPriceUnitLabel.Location = new Point(317, 86);
            xSalaryPriceUnitLabel.Name = "xSalaryPriceUnitLabel";
            xSalaryPriceUnitLabel.Size = new Size(103, 25);
            xSalaryPriceUnitLabel.TabIndex = 2;
            xSalaryPriceUnitLabel.Text = "میزان حقوق";
            // 
            // tbAleki
            // 
            tbAleki.IsBenefitPrice = false;
            tbAleki.IsBuyPrice = false;
            tbAleki.Location = new Point(149, -31);
            tbAleki.MaxLength = 23;
            tbAleki.Name = "tbAleki";
            tbAleki.Price = "0";
            tbAleki.Size = new Size(10, 20);
            tbAleki.TabIndex = 1000000011;
            tbAleki.Tag = "1";
            tbAleki.Text = "0";
            tbAleki.Enter += new EventHandler(tbAleki_Enter);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tSalaryRulesDataGridView, -1, 1);
            tableLayoutPanel1.Controls.Add(obneniaNavigator1, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Font = new Font("B Nazanin", 10F);
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(869, 576);
            tableLayoutPanel1.TabIndex = 1000000078;
            // 
            // tSalaryRulesDataGridView
            // 
            tSalaryRulesDataGridView.AllowUserToAddRows = false;
            tSalaryRulesDataGridView.AllowUserToDeleteRows = false;
            tSalaryRulesDataGridView.AutoGenerateColumns = false;
            tSalaryRulesDataGridView.AutoNavigateToNextControlOnLastRow = false;
            tSalaryRulesDataGridView.BackgroundColor = SystemColors.Control;
            tSalaryRulesDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tSalaryRulesDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            xDataGridViewTextBoxColumn,
            xPersonelName,
            xJobNameDataGridViewTextBoxColumn,
            xJobCodeDataGridViewTextBoxColumn,
            xSalaryPriceUnitDataGridViewTextBoxColumn,
            xChildPriceDataGridViewTextBoxColumn,
            xHousingPriceDataGridViewTextBoxColumn,
            xBadWeatherPriceDataGridViewTextBoxColumn,
            xAttractionPriceDataGridViewTextBoxColumn,
            xFoodPriceDataGridViewTextBoxColumn,
            xHasInsuranceDataGridViewCheckBoxColumn,
            xHasTaxDataGridViewCheckBoxColumn});
            tSalaryRulesDataGridView.DataSource = tSalaryRulesBindingSource;
            tSalaryRulesDataGridView.DeSelectAfterLostFocus = false;
            tSalaryRulesDataGridView.Dock = DockStyle.Fill;
            tSalaryRulesDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            tSalaryRulesDataGridView.Font = new Font("B Nazanin", 10F);
            tSalaryRulesDataGridView.Location = new Point(3, 38);
            tSalaryRulesDataGridView.Name = "tSalaryRulesDataGridView";
            tSalaryRulesDataGridView.NextControl = null;
            tSalaryRulesDataGridView.PerControl = null;
            tSalaryRulesDataGridView.RowHeadersWidth = 40;
            tSalaryRulesDataGridView.RowTemplate.Height = 26;
            tSalaryRulesDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tSalaryRulesDataGridView.Size = new Size(863, 301);
            tSalaryRulesDataGridView.TabIndex = 1000000079;
            // 
            // xDataGridViewTextBoxColumn
            // 
            xDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xDataGridViewTextBoxColumn.DataPropertyName = "xID";
            xDataGridViewTextBoxColumn.DataSource = null;
            xDataGridViewTextBoxColumn.DisplayMember = null;
            xDataGridViewTextBoxColumn.HeaderText = "xID";
            xDataGridViewTextBoxColumn.Name = "xDataGridViewTextBoxColumn";
            xDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xDataGridViewTextBoxColumn.ValueMember = null;
            // 
            // xPersonelName
            // 
            xPersonelName.CellKeyPress = Components.CMP.CellKeyPress.None;
            xPersonelName.DataPropertyName = "xID";
            xPersonelName.DataSource = null;
            xPersonelName.DisplayMember = null;
            xPersonelName.HeaderText = "xPersonelName";
            xPersonelName.Name = "xPersonelName";
            xPersonelName.ValueMember = null;
            // 
            // xJobNameDataGridViewTextBoxColumn
            // 
            xJobNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xJobNameDataGridViewTextBoxColumn.DataPropertyName = "xJobName";
            xJobNameDataGridViewTextBoxColumn.HeaderText = "xJobName";
            xJobNameDataGridViewTextBoxColumn.Name = "xJobNameDataGridViewTextBoxColumn";
            xJobNameDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xJobNameDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xJobCodeDataGridViewTextBoxColumn
            // 
            xJobCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xJobCodeDataGridViewTextBoxColumn.DataPropertyName = "xJobCode";
            xJobCodeDataGridViewTextBoxColumn.HeaderText = "xJobCode";
            xJobCodeDataGridViewTextBoxColumn.Name = "xJobCodeDataGridViewTextBoxColumn";
            xJobCodeDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xJobCodeDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xSalaryPriceUnitDataGridViewTextBoxColumn
            // 
            xSalaryPriceUnitDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xSalaryPriceUnitDataGridViewTextBoxColumn.DataPropertyName = "xSalaryPriceUnit";
            xSalaryPriceUnitDataGridViewTextBoxColumn.HeaderText = "xSalaryPriceUnit";
            xSalaryPriceUnitDataGridViewTextBoxColumn.Name = "xSalaryPriceUnitDataGridViewTextBoxColumn";
            xSalaryPriceUnitDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xSalaryPriceUnitDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xSalaryPriceUnitDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xChildPriceDataGridViewTextBoxColumn
            // 
            xChildPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xChildPriceDataGridViewTextBoxColumn.DataPropertyName = "xChildPrice";
            xChildPriceDataGridViewTextBoxColumn.HeaderText = "xChildPrice";
            xChildPriceDataGridViewTextBoxColumn.Name = "xChildPriceDataGridViewTextBoxColumn";
            xChildPriceDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xChildPriceDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xChildPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xHousingPriceDataGridViewTextBoxColumn
            // 
            xHousingPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xHousingPriceDataGridViewTextBoxColumn.DataPropertyName = "xHousingPrice";
            xHousingPriceDataGridViewTextBoxColumn.HeaderText = "xHousingPrice";
            xHousingPriceDataGridViewTextBoxColumn.Name = "xHousingPriceDataGridViewTextBoxColumn";
            xHousingPriceDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xHousingPriceDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xHousingPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xBadWeatherPriceDataGridViewTextBoxColumn
            // 
            xBadWeatherPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xBadWeatherPriceDataGridViewTextBoxColumn.DataPropertyName = "xBadWeatherPrice";
            xBadWeatherPriceDataGridViewTextBoxColumn.HeaderText = "xBadWeatherPrice";
            xBadWeatherPriceDataGridViewTextBoxColumn.Name = "xBadWeatherPriceDataGridViewTextBoxColumn";
            xBadWeatherPriceDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xBadWeatherPriceDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xBadWeatherPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xAttractionPriceDataGridViewTextBoxColumn
            // 
            xAttractionPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xAttractionPriceDataGridViewTextBoxColumn.DataPropertyName = "xAttractionPrice";
            xAttractionPriceDataGridViewTextBoxColumn.HeaderText = "xAttractionPrice";
            xAttractionPriceDataGridViewTextBoxColumn.Name = "xAttractionPriceDataGridViewTextBoxColumn";
            xAttractionPriceDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xAttractionPriceDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xAttractionPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xFoodPriceDataGridViewTextBoxColumn
            // 
            xFoodPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            xFoodPriceDataGridViewTextBoxColumn.DataPropertyName = "xFoodPrice";
            xFoodPriceDataGridViewTextBoxColumn.HeaderText = "xFoodPrice";
            xFoodPriceDataGridViewTextBoxColumn.Name = "xFoodPriceDataGridViewTextBoxColumn";
            xFoodPriceDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            xFoodPriceDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            xFoodPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xHasInsuranceDataGridViewCheckBoxColumn
            // 
            xHasInsuranceDataGridViewCheckBoxColumn.DataPropertyName = "xHasInsurance";
            xHasInsuranceDataGridViewCheckBoxColumn.HeaderText = "xHasInsurance";
            xHasInsuranceDataGridViewCheckBoxColumn.Name = "xHasInsuranceDataGridViewCheckBoxColumn";
            // 
            // xHasTaxDataGridViewCheckBoxColumn
            // 
            xHasTaxDataGridViewCheckBoxColumn.DataPropertyName = "xHasTax";
            xHasTaxDataGridViewCheckBoxColumn.HeaderText = "xHasTax";
            xHasTaxDataGridViewCheckBoxColumn.Name = "xHasTaxDataGridViewCheckBoxColumn";
            // 
            // tSalaryRulesBindingSource
            // 
            tSalaryRulesBindingSource.DataMember = "spSalaryRules_Select";
            tSalaryRulesBindingSource.DataSource = this.dsSalaryRules;
            tSalaryRulesBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(tSalaryRulesBindingSource_ListChanged);
            // 
            // dsSalaryRules
            // 
            this.dsSalaryRules.DataSetName = "dsSalaryRules";
            this.dsSalaryRules.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // obneniaNavigator1
            // 
            obneniaNavigator1.AccessibleRole = AccessibleRole.None;
            obneniaNavigator1.AddNewItem = null;
            obneniaNavigator1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            obneniaNavigator1.AskBeforeSave = true;
            obneniaNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            obneniaNavigator1.AutoSize = false;
            obneniaNavigator1.Bindingsrc = tSalaryRulesBindingSource;
            obneniaNavigator1.btnInsertIsClickedNow = false;
            obneniaNavigator1.BtnPading = 0;
            obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.Image;
            obneniaNavigator1.CanUser = canUser1;
            obneniaNavigator1.CountItemFormat = "از {0}";
            obneniaNavigator1.Dock = DockStyle.None;
            obneniaNavigator1.ds = this.dsSalaryRules;
            obneniaNavigator1.Editable = false;
            obneniaNavigator1.EnableDelete = false;
            obneniaNavigator1.EnableEdit = false;
            obneniaNavigator1.EnableFirst = false;
            obneniaNavigator1.EnableInsert = false;
            obneniaNavigator1.EnableLast = false;
            obneniaNavigator1.EnableNext = false;
            obneniaNavigator1.EnableOnView = false;
            obneniaNavigator1.EnablePrevious = false;
            obneniaNavigator1.EnablePrint = true;
            obneniaNavigator1.EnableRefresh = false;
            obneniaNavigator1.EnableSave = false;
            obneniaNavigator1.ExportGridView = tSalaryRulesDataGridView;
            obneniaNavigator1.ExportKindFormat = Lib.obneniaNavigator.ExportKind.Excel;
            obneniaNavigator1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            obneniaNavigator1.GridView = tSalaryRulesDataGridView;
            obneniaNavigator1.GripMargin = new Padding(0);
            obneniaNavigator1.GripStyle = ToolStripGripStyle.Hidden;
            obneniaNavigator1.LableMessage = "";
            obneniaNavigator1.Location = new Point(3, 5);
            obneniaNavigator1.MaintblName = null;
            obneniaNavigator1.Margin = new Padding(3, 5, 3, 5);
            obneniaNavigator1.Name = "obneniaNavigator1";
            obneniaNavigator1.NotWorkInGrid = false;
            obneniaNavigator1.PositionItem = null;
            obneniaNavigator1.RecordFarsi = "رکورد";
            obneniaNavigator1.RightToLeft = RightToLeft.No;
            obneniaNavigator1.SelectPrintKey = null;
            obneniaNavigator1.ShowCount = true;
            obneniaNavigator1.ShowDelete = true;
            obneniaNavigator1.ShowEdit = true;
            obneniaNavigator1.ShowInsert = true;
            obneniaNavigator1.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.ShowAll;
            obneniaNavigator1.ShowNavigationButtons = true;
            obneniaNavigator1.ShowPrint = true;
            obneniaNavigator1.ShowRefresh = true;
            obneniaNavigator1.ShowRepeat = true;
            obneniaNavigator1.ShowSave = true;
            obneniaNavigator1.ShowSearch = true;
            obneniaNavigator1.Size = new Size(863, 25);
            obneniaNavigator1.Sort = "";
            obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Browse;
            obneniaNavigator1.TabIndex = 1000000010;
            obneniaNavigator1.Text = "obneniaNavigator1";
            obneniaNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(obneniaNavigator1_BeforeInsert);
            obneniaNavigator1.AfterEditableChange += new EventHandler(obneniaNavigator1_AfterEditableChange);
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(panel1, 1, 0);
            tableLayoutPanel2.Controls.Add(panel2, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Font = new Font("B Nazanin", 10F);
            tableLayoutPanel2.Location = new Point(3, 345);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(863, 228);
            tableLayoutPanel2.TabIndex = 1000000079;
            // 
            // panel1
            // 
            // A fixed size (for mono).
            panel1.AutoSize = false;
            panel1.Controls.Add(xChildPriceTextBox);
            panel1.Controls.Add(xFoodPriceTextBox);
            panel1.Controls.Add(xAttractionPriceTextBox);
            panel1.Controls.Add(xBadWeatherPriceTextBox);
            panel1.Controls.Add(xHousingPriceTextBox);
            panel1.Controls.Add(xHasInsuranceCheckBox);
            panel1.Controls.Add(xHasTaxCheckBox);
            panel1.Controls.Add(xFoodPriceLabel);
            panel1.Controls.Add(xAttractionPriceLabel);
            panel1.Controls.Add(xBadWeatherPriceLabel);
            panel1.Controls.Add(xHousingPriceLabel);
            panel1.Controls.Add(xHasInsuranceLabel);
            panel1.Controls.Add(xChildPriceLabel);
            panel1.Controls.Add(xHasTaxLabel);
            panel1.Font = new Font("B Nazanin", 10F);
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(426, 222);
            panel1.TabIndex = 1;
            // 
            // xChildPriceTextBox
            // 
            xChildPriceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xChildPriceTextBox.DataBindings.Add(new Binding("Price", tSalaryRulesBindingSource, "xChildPrice", true));
            xChildPriceTextBox.IsBenefitPrice = false;
            xChildPriceTextBox.IsBuyPrice = false;
            xChildPriceTextBox.Location = new Point(194, 7);
            xChildPriceTextBox.MaxLength = 23;
            xChildPriceTextBox.Name = "xChildPriceTextBox";
            xChildPriceTextBox.Price = "0";
            xChildPriceTextBox.Size = new Size(120, 28);
            xChildPriceTextBox.TabIndex = 4;
            xChildPriceTextBox.Tag = "1";
            xChildPriceTextBox.Text = "0";
            // 
            // xFoodPriceTextBox
            // 
            xFoodPriceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xFoodPriceTextBox.DataBindings.Add(new Binding("Price", tSalaryRulesBindingSource, "xFoodPrice", true));
            xFoodPriceTextBox.IsBenefitPrice = false;
            xFoodPriceTextBox.IsBuyPrice = false;
            xFoodPriceTextBox.Location = new Point(194, 135);
            xFoodPriceTextBox.MaxLength = 23;
            xFoodPriceTextBox.Name = "xFoodPriceTextBox";
            xFoodPriceTextBox.Price = "0";
            xFoodPriceTextBox.Size = new Size(120, 28);
            xFoodPriceTextBox.TabIndex = 8;
            xFoodPriceTextBox.Tag = "1";
            xFoodPriceTextBox.Text = "0";
            // 
            // xAttractionPriceTextBox
            // 
            xAttractionPriceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xAttractionPriceTextBox.DataBindings.Add(new Binding("Price", tSalaryRulesBindingSource, "xAttractionPrice", true));
            xAttractionPriceTextBox.IsBenefitPrice = false;
            xAttractionPriceTextBox.IsBuyPrice = false;
            xAttractionPriceTextBox.Location = new Point(194, 103);
            xAttractionPriceTextBox.MaxLength = 23;
            xAttractionPriceTextBox.Name = "xAttractionPriceTextBox";
            xAttractionPriceTextBox.Price = "0";
            xAttractionPriceTextBox.Size = new Size(120, 28);
            xAttractionPriceTextBox.TabIndex = 7;
            xAttractionPriceTextBox.Tag = "1";
            xAttractionPriceTextBox.Text = "0";
            // 
            // xBadWeatherPriceTextBox
            // 
            xBadWeatherPriceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xBadWeatherPriceTextBox.DataBindings.Add(new Binding("Price", tSalaryRulesBindingSource, "xBadWeatherPrice", true));
            xBadWeatherPriceTextBox.IsBenefitPrice = false;
            xBadWeatherPriceTextBox.IsBuyPrice = false;
            xBadWeatherPriceTextBox.Location = new Point(194, 71);
            xBadWeatherPriceTextBox.MaxLength = 23;
            xBadWeatherPriceTextBox.Name = "xBadWeatherPriceTextBox";
            xBadWeatherPriceTextBox.Price = "0";
            xBadWeatherPriceTextBox.Size = new Size(120, 28);
            xBadWeatherPriceTextBox.TabIndex = 6;
            xBadWeatherPriceTextBox.Tag = "1";
            xBadWeatherPriceTextBox.Text = "0";
            // 
            // xHousingPriceTextBox
            // 
            xHousingPriceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xHousingPriceTextBox.DataBindings.Add(new Binding("Price", tSalaryRulesBindingSource, "xHousingPrice", true));
            xHousingPriceTextBox.IsBenefitPrice = false;
            xHousingPriceTextBox.IsBuyPrice = false;
            xHousingPriceTextBox.Location = new Point(194, 39);
            xHousingPriceTextBox.MaxLength = 23;
            xHousingPriceTextBox.Name = "xHousingPriceTextBox";
            xHousingPriceTextBox.Price = "0";
            xHousingPriceTextBox.Size = new Size(120, 28);
            xHousingPriceTextBox.TabIndex = 5;
            xHousingPriceTextBox.Tag = "1";
            xHousingPriceTextBox.Text = "0";
            // 
            // xHasInsuranceCheckBox
            // 
            xHasInsuranceCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xHasInsuranceCheckBox.DataBindings.Add(new Binding("Checked", tSalaryRulesBindingSource, "xHasInsurance", true));
            xHasInsuranceCheckBox.Font = new Font("B Nazanin", 10F);
            xHasInsuranceCheckBox.Location = new Point(210, 165);
            xHasInsuranceCheckBox.Name = "xHasInsuranceCheckBox";
            xHasInsuranceCheckBox.Size = new Size(104, 24);
            xHasInsuranceCheckBox.TabIndex = 9;
            xHasInsuranceCheckBox.UseVisualStyleBackColor = false;
            // 
            // xHasTaxCheckBox
            // 
            xHasTaxCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xHasTaxCheckBox.DataBindings.Add(new Binding("Checked", tSalaryRulesBindingSource, "xHasTax", true));
            xHasTaxCheckBox.Font = new Font("B Nazanin", 10F);
            xHasTaxCheckBox.Location = new Point(210, 195);
            xHasTaxCheckBox.Name = "xHasTaxCheckBox";
            xHasTaxCheckBox.Size = new Size(104, 24);
            xHasTaxCheckBox.TabIndex = 10;
            xHasTaxCheckBox.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.AutoSize = true;
            panel2.Controls.Add(cmxPersonel);
            panel2.Controls.Add(xDutyPriceUnitIsDailyCheckBox);
            panel2.Controls.Add(tbDutyPriceUnitHour);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(xPersonelLabel);
            panel2.Controls.Add(xSalaryPriceUnitLabel);
            panel2.Controls.Add(xSalaryPriceUnitTextBox);
            panel2.Controls.Add(xJobNameLabel);
            panel2.Controls.Add(xJobNameTextBox);
            panel2.Controls.Add(xJobCodeLabel);
            panel2.Controls.Add(xJobCodeTextBox);
            panel2.Controls.Add(label2);
            panel2.Dock = DockStyle.Fill;
            panel2.Font = new Font("B Nazanin", 10F);
            panel2.Location = new Point(435, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(425, 222);
            panel2.TabIndex = 0;
            panel2.Paint += new PaintEventHandler(panel2_Paint);
            // 
            // cmxPersonel
            // 
            cmxPersonel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmxPersonel.AutoDropDown = false;
            cmxPersonel.AutoWidthDropDown = false;
            cmxPersonel.BackColor = SystemColors.Window;
            cmxPersonel.Col1Widht = 132;
            cmxPersonel.DataBindings.Add(new Binding("SelectedValue", tSalaryRulesBindingSource, "xID", true));
            cmxPersonel.DataSource = bsPersonel;
            cmxPersonel.DisplayMember = "XLastName";
            cmxPersonel.DisplayMember2 = "XName";
            cmxPersonel.DrawMode = DrawMode.OwnerDrawFixed;
            cmxPersonel.DropDownAlignment = Components.MultiColumnComboBox.DropDownAlignments.Right;
            cmxPersonel.DropDownWidth = 300;
            cmxPersonel.FilterAddOn = null;
            cmxPersonel.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmxPersonel.ForeColor = SystemColors.WindowText;
            cmxPersonel.FormattingEnabled = true;
            cmxPersonel.InFiltering = false;
            cmxPersonel.IntegralHeight = false;
            cmxPersonel.Location = new Point(117, 11);
            cmxPersonel.Margin = new Padding(0);
            cmxPersonel.Name = "cmxPersonel";
            cmxPersonel.ReadOnly = false;
            cmxPersonel.Size = new Size(146, 31);
            cmxPersonel.TabIndex = 29;
            cmxPersonel.Tag = "1";
            cmxPersonel.ValueMember = "xID";
            cmxPersonel.WithEmptyRow = false;
            cmxPersonel.Validated += new EventHandler(cmxPersonel_Validated);
            // 
            // bsPersonel
            // 
            bsPersonel.DataMember = "spPersonel_Combo";
            bsPersonel.DataSource = this.dsSalaryRules;
            // 
            // xDutyPriceUnitIsDailyCheckBox
            // 
            xDutyPriceUnitIsDailyCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xDutyPriceUnitIsDailyCheckBox.DataBindings.Add(new Binding("Checked", tSalaryRulesBindingSource, "xDutyPriceUnitIsDaily", true));
            xDutyPriceUnitIsDailyCheckBox.Font = new Font("B Nazanin", 10F);
            xDutyPriceUnitIsDailyCheckBox.Location = new Point(222, 50);
            xDutyPriceUnitIsDailyCheckBox.Name = "xDutyPriceUnitIsDailyCheckBox";
            xDutyPriceUnitIsDailyCheckBox.Size = new Size(31, 24);
            xDutyPriceUnitIsDailyCheckBox.TabIndex = 27;
            xDutyPriceUnitIsDailyCheckBox.UseVisualStyleBackColor = false;
            xDutyPriceUnitIsDailyCheckBox.CheckedChanged += new EventHandler(xDutyPriceUnitIsDailyCheckBox_CheckedChanged);
            // 
            // tbDutyPriceUnitHour
            // 
            tbDutyPriceUnitHour.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbDutyPriceUnitHour.DataBindings.Add(new Binding("Price", tSalaryRulesBindingSource, "xDutyPriceUnitHour", true));
            tbDutyPriceUnitHour.IsBenefitPrice = false;
            tbDutyPriceUnitHour.IsBuyPrice = false;
            tbDutyPriceUnitHour.Location = new Point(118, 118);
            tbDutyPriceUnitHour.MaxLength = 23;
            tbDutyPriceUnitHour.Name = "tbDutyPriceUnitHour";
            tbDutyPriceUnitHour.Price = "0";
            tbDutyPriceUnitHour.Size = new Size(145, 28);
            tbDutyPriceUnitHour.TabIndex = 25;
            tbDutyPriceUnitHour.Tag = "1";
            tbDutyPriceUnitHour.Text = "0";
            tbDutyPriceUnitHour.Visible = false;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.Font = new Font("B Nazanin", 10F);
            label1.Location = new Point(276, 122);
            label1.Name = "label1";
            label1.Size = new Size(144, 26);
            label1.TabIndex = 26;
            label1.Text = "میزان حقوق";
            label1.Visible = false;
            // 
            // xSalaryPriceUnitTextBox
            // 
            xSalaryPriceUnitTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xSalaryPriceUnitTextBox.DataBindings.Add(new Binding("Price", tSalaryRulesBindingSource, "xSalaryPriceUnit", true));
            xSalaryPriceUnitTextBox.IsBenefitPrice = false;
            xSalaryPriceUnitTextBox.IsBuyPrice = false;
            xSalaryPriceUnitTextBox.Location = new Point(118, 82);
            xSalaryPriceUnitTextBox.MaxLength = 23;
            xSalaryPriceUnitTextBox.Name = "xSalaryPriceUnitTextBox";
            xSalaryPriceUnitTextBox.Price = "0";
            xSalaryPriceUnitTextBox.Size = new Size(145, 28);
            xSalaryPriceUnitTextBox.TabIndex = 1;
            xSalaryPriceUnitTextBox.Tag = "1";
            xSalaryPriceUnitTextBox.Text = "0";
            // 
            // xJobNameTextBox
            // 
            xJobNameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xJobNameTextBox.DataBindings.Add(new Binding("Text", tSalaryRulesBindingSource, "xJobName", true));
            xJobNameTextBox.Font = new Font("B Nazanin", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            xJobNameTextBox.Location = new Point(117, 154);
            xJobNameTextBox.Name = "xJobNameTextBox";
            xJobNameTextBox.Size = new Size(146, 28);
            xJobNameTextBox.TabIndex = 2;
            // 
            // xJobCodeTextBox
            // 
            xJobCodeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            xJobCodeTextBox.DataBindings.Add(new Binding("Text", tSalaryRulesBindingSource, "xJobCode", true));
            xJobCodeTextBox.Font = new Font("B Nazanin", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            xJobCodeTextBox.Location = new Point(118, 190);
            xJobCodeTextBox.Name = "xJobCodeTextBox";
            xJobCodeTextBox.Size = new Size(145, 28);
            xJobCodeTextBox.TabIndex = 3;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.Font = new Font("B Nazanin", 10F);
            label2.Location = new Point(232, 50);
            label2.Name = "label2";
            label2.Size = new Size(187, 25);
            label2.TabIndex = 28;
            label2.Text = "حقوق روزانه";
            // 
            // attachment1
            // 
            attachment1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            attachment1.BorderStyle = BorderStyle.FixedSingle;
            attachment1.Category = "SalaryRules";
            attachment1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            attachment1.Location = new Point(20, 126);
            attachment1.Margin = new Padding(3, 4, 3, 20);
            attachment1.Name = "attachment1";
            attachment1.ReadOnly = false;
            attachment1.RightToLeft = RightToLeft.Yes;
            attachment1.Size = new Size(157, 205);
            attachment1.TabIndex = 1000000078;
            attachment1.xComments = null;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.None;
            dataGridViewTextBoxColumn1.DataPropertyName = "XName";
            dataGridViewTextBoxColumn1.HeaderText = "XName";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.CellKeyPress = Components.CMP.CellKeyPress.None;
            dataGridViewTextBoxColumn2.DataPropertyName = "xFatherName";
            dataGridViewTextBoxColumn2.HeaderText = "xFatherName";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.CellKeyPress = Components.CMP.CellKeyPress.None;
            dataGridViewTextBoxColumn3.DataPropertyName = "xNationalCode";
            dataGridViewTextBoxColumn3.HeaderText = "xNationalCode";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.CellKeyPress = Components.CMP.CellKeyPress.None;
            dataGridViewTextBoxColumn4.DataPropertyName = "xBirthDate";
            dataGridViewTextBoxColumn4.HeaderText = "xBirthDate";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.CellKeyPress = Components.CMP.CellKeyPress.None;
            dataGridViewTextBoxColumn5.DataPropertyName = "xTel";
            dataGridViewTextBoxColumn5.HeaderText = "xTel";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.CellKeyPress = Components.CMP.CellKeyPress.None;
            dataGridViewTextBoxColumn6.DataPropertyName = "xMobile";
            dataGridViewTextBoxColumn6.HeaderText = "xMobile";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.CellKeyPress = Components.CMP.CellKeyPress.None;
            dataGridViewTextBoxColumn7.DataPropertyName = "xAddress";
            dataGridViewTextBoxColumn7.HeaderText = "xAddress";
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // tSalaryRulesTableAdapter
            // 
            tSalaryRulesTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            tableAdapterManager.BackupDataSetBeforeUpdate = false;
            tableAdapterManager.spSalaryRules_SelectTableAdapter = tSalaryRulesTableAdapter;
            tableAdapterManager.UpdateOrder = Salary.dsSalaryRulesTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // spPersonel_comboTableAdapter
            // 
            spPersonel_comboTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSource1
            // 
            bindingSource1.DataMember = "spSalaryRules_Select";
            bindingSource1.DataSource = this.dsSalaryRules;
            // 
            // frmSalaryRules
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            ClientSize = new Size(869, 576);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(tbAleki);
            Name = "frmSalaryRules";
            ShowEditionMode = Lib.Info.EditionMode.ALL;
            Tag = "frmSalaryRules";
            Text = "قوانین حقوق";
            Load += new EventHandler(frmUser_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tSalaryRulesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tSalaryRulesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalaryRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(obneniaNavigator1)).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bsPersonel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public override bool FillAction()
        {
            // The chained assignment sets the salary adapter's connection string to the
            // organisation's value and copies the same string to the personnel adapter; both must
            // be set before Fill.
            spPersonel_comboTableAdapter.Connection.ConnectionString = tSalaryRulesTableAdapter.Connection.ConnectionString = Organ.ConnectionStr;
            try
            {
                // Personnel are loaded first so the combo columns can resolve xID to names as soon
                // as rule rows arrive; ClearBeforeFill replaces earlier rows on a refill.
                spPersonel_comboTableAdapter.Fill(dsSalaryRules.spPersonel_Combo);

                var t = tSalaryRulesTableAdapter.Fill(dsSalaryRules.spSalaryRules_Select);
            }
            catch (Exception ex)
            {
                // Load errors are reported here and not rethrown, and the method returns true
                // either way.
                Lib.Error.Handle("خطایی در بارگذاری اطلاعات رخ داده است", ex);
            }
            return true;
        }
        private void frmUser_Load(object sender, EventArgs e)
        {
            // Highlights the current row on load so the grid shows which record the navigator
            // points at; this is skipped for an empty table.
            if (tSalaryRulesDataGridView.CurrentRow != null)
                tSalaryRulesDataGridView.CurrentRow.Selected = true;
        }

        private void obneniaNavigator1_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sets the column default so a newly added row starts with the daily flag false,
            // giving the bound checkbox a boolean instead of DBNull.
            dsSalaryRules.spSalaryRules_Select.xDutyPriceUnitIsDailyColumn.DefaultValue = false;
            // The read-only grid shares the navigator's source: an editor it holds is dropped, or
            // leaving it would commit the empty new row (Mono).
            tSalaryRulesDataGridView.CancelEdit();
        }

        public override bool UpdateAction()
        {
            // Both EndEdit calls push pending control values into the current DataRow; without
            // them, the last edited field would be missing from the row when Update runs.
            obneniaNavigator1.EndEdit();
            tSalaryRulesBindingSource.EndEdit();
            // Update writes every added, modified and deleted row of the table. Errors are not
            // caught here, and the method returns true once Update finishes.
            int t = tSalaryRulesTableAdapter.Update(dsSalaryRules);
            return true;
        }

        private void obneniaNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // The grid and the detail panel swap. In edit mode the grid is disabled so the current
            // row cannot change under the panel, and the panel is shown.
            tSalaryRulesDataGridView.Enabled = !Navigator.Editable;
            tableLayoutPanel2.Visible = obneniaNavigator1.Editable;

            if (Navigator.Editable)
                FocusToFirstControl();
            else
            {
                if (tSalaryRulesDataGridView.CurrentRow != null)
                {
                    // On leaving edit mode, full-row selection is restored and the grid takes
                    // focus with its current cell highlighted; this is skipped when there is no
                    // current row.
                    tSalaryRulesDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    var t = tSalaryRulesDataGridView.Focus();
                    tSalaryRulesDataGridView.CurrentCell.Selected = true;
                }
            }
        }

        private void xCenter_TextBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void xCenter_Label_Click(object sender, EventArgs e)
        {

        }

        private void tbAleki_Enter(object sender, EventArgs e)
        {
            // Entering the hidden box while editing commits the edit and switches the navigator
            // out of edit mode; outside edit mode it does nothing.
            if (!Navigator.Editable) return;
            Navigator.EndEdit();
            Navigator.Editable = false;
        }

        private void xBank_TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xDutyPriceUnitIsDailyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever the Checked value changes, including when the binding loads another
            // row, so the hours field and its label follow each row's daily flag.
            label1.Visible = tbDutyPriceUnitHour.Visible = xDutyPriceUnitIsDailyCheckBox.Checked;
            xSalaryPriceUnitLabel.Text = xDutyPriceUnitIsDailyCheckBox.Checked ? "میزان حقوق روزانه" : "میزان حقوق";
        }

        private void xFoodPriceLabel_Click(object sender, EventArgs e)
        {

        }

        private void tSalaryRulesBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
        }

        private void cmxPersonel_Validated(object sender, EventArgs e)
        {
            // Commits the chosen person's xID into the current row as soon as the combo validates,
            // rather than waiting for the save; a person who already has a rule is refused.
            try
            {
                tSalaryRulesBindingSource.EndEdit();
            }
            catch (System.Data.ConstraintException ex)
            {
                MsgLib.Alarm(ex.Message);
            }

        }
    }
}
