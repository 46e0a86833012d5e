/*
 * Lets a user browse and edit hours-worked records in the tDuty table of dsDuty. The constructor
 * points every table adapter at one connection string, loads the person and center lookup lists
 * and the tDuty rows, and sets column defaults that new rows start with. All inputs bind to tDuty
 * through tDutyBindingSource, and obneniaNavigator1 moves through the records. The navigator's OnSave
 * event commits the current edit and writes changes back, and its AfterEditableChange event
 * switches the inputs between read-only and editable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;


using Lib;
using static Lib.Datum;
using Lib.Permission;

namespace Salary
{
    public partial class frmDuty : frmBase
    {
        #region Controls
        private dsDuty dsDuty;
        private System.Windows.Forms.BindingSource tDutyBindingSource;
        private dsDutyTableAdapters.tDutyTableAdapter tDutyTableAdapter;
        private dsDutyTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.TextBox xCommentsTextBox;
        private Components.obneniaDateTextbox xDateTextBox;
        private Components.obneniaComboBoxPro xCenter_TextBox;
        private obneniaNavigator obneniaNavigator1;
        private System.Windows.Forms.BindingSource bsCenter;
        private dsDutyTableAdapters.spCenter_ComboTableAdapter spCenter_ComboTableAdapter;
        private System.Windows.Forms.TextBox tbAleki;
        private Components.obneniaComboBoxPro xEmployeeNameTextBox;
        private System.Windows.Forms.BindingSource bsPerson;
        private dsDutyTableAdapters.spPerson_ComboTableAdapter spPerson_ComboTableAdapter;
        private Components.NumericUpDown tbDutyHour;
        private Components.NumericUpDown tbExtraHour;
        #endregion

        public frmDuty() : this(-1) { }

        public frmDuty(int xState)
        {
            InitializeComponent();

            Navigator = obneniaNavigator1;

            this.DVCs = new Lib.Datum.DVCs { 
                new Lib.Datum.DVC(this.tDutyBindingSource, "کارمند/کارگر", this.dsDuty.tDuty.xPerson_Column)
            };

            ControlArray = new System.Collections.Generic.List<System.Windows.Forms.Control> { 
                xDateTextBox, xEmployeeNameTextBox, xCommentsTextBox, tbDutyHour, tbExtraHour, xCenter_TextBox, tbAleki 
            };


            // The chained assignment gives all three adapters the same connection string. It must
            // run before the Fill calls below, because those calls open connections.
            tDutyTableAdapter.Connection.ConnectionString = 
            spCenter_ComboTableAdapter.Connection.ConnectionString =
            spPerson_ComboTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.ConnectionStr;

            // DefaultValue only affects rows added later, so the date and center of a new record
            // start from these current values.
            dsDuty.tDuty.xDateColumn.DefaultValue = Lib.Util.xCurDate;
            dsDuty.tDuty.xCenter_Column.DefaultValue = Lib.Util.xCurrentCostCenter_;
            this.spPerson_ComboTableAdapter.Fill(this.dsDuty.spPerson_Combo,0,-2);
            this.spCenter_ComboTableAdapter.Fill(this.dsDuty.spCenter_Combo,0);
            // The person and center lookup tables are filled before tDuty, so the combo lists are
            // populated when the first duty record binds.
            this.tDutyTableAdapter.Fill(this.dsDuty.tDuty);
            // A new row starts with 8 duty hours and 0 extra hours until the user changes them.
            this.dsDuty.tDuty.xDutyHourColumn.DefaultValue = 8;
            this.dsDuty.tDuty.xExtraHourColumn.DefaultValue = 0;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label xDate_Label;
            System.Windows.Forms.Label xComments_Label;
            System.Windows.Forms.Label xCenter_Label;
            System.Windows.Forms.Label tAleki;
            System.Windows.Forms.Label xEmployeeName_Label;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.tDutyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsDuty = new Salary.dsDuty();
            this.xCommentsTextBox = new System.Windows.Forms.TextBox();
            this.xDateTextBox = new Components.obneniaDateTextbox();
            this.xCenter_TextBox = new Components.obneniaComboBoxPro(this.components);
            this.bsCenter = new System.Windows.Forms.BindingSource(this.components);
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.tDutyTableAdapter = new Salary.dsDutyTableAdapters.tDutyTableAdapter();
            this.tableAdapterManager = new Salary.dsDutyTableAdapters.TableAdapterManager();
            this.spCenter_ComboTableAdapter = new Salary.dsDutyTableAdapters.spCenter_ComboTableAdapter();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.xEmployeeNameTextBox = new Components.obneniaComboBoxPro(this.components);
            this.bsPerson = new System.Windows.Forms.BindingSource(this.components);
            this.spPerson_ComboTableAdapter = new Salary.dsDutyTableAdapters.spPerson_ComboTableAdapter();
            this.tbDutyHour = new Components.NumericUpDown();
            this.tbExtraHour = new Components.NumericUpDown();
            xDate_Label = new System.Windows.Forms.Label();
            xComments_Label = new System.Windows.Forms.Label();
            xCenter_Label = new System.Windows.Forms.Label();
            tAleki = new System.Windows.Forms.Label();
            xEmployeeName_Label = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tDutyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDutyHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExtraHour)).BeginInit();
            this.SuspendLayout();
            // 
            // xDate_Label
            // 
            xDate_Label.AutoSize = true;
            xDate_Label.Location = new System.Drawing.Point(465, 86);
            xDate_Label.Name = "xDate_Label";
            xDate_Label.Size = new System.Drawing.Size(59, 16);
            xDate_Label.TabIndex = 1000000000;
            xDate_Label.Text = "تاريخ ثبت :";
            // 
            // xComments_Label
            // 
            xComments_Label.AutoSize = true;
            xComments_Label.Location = new System.Drawing.Point(465, 115);
            xComments_Label.Name = "xComments_Label";
            xComments_Label.Size = new System.Drawing.Size(58, 16);
            xComments_Label.TabIndex = 1000000002;
            xComments_Label.Text = "توضیحات :";
            // 
            // xCenter_Label
            // 
            xCenter_Label.AutoSize = true;
            xCenter_Label.Location = new System.Drawing.Point(465, 57);
            xCenter_Label.Name = "xCenter_Label";
            xCenter_Label.Size = new System.Drawing.Size(39, 16);
            xCenter_Label.TabIndex = 1000000004;
            xCenter_Label.Text = "مرکز :";
            // 
            // tAleki
            // 
            tAleki.AutoSize = true;
            tAleki.Location = new System.Drawing.Point(465, 202);
            tAleki.Name = "tAleki";
            tAleki.Size = new System.Drawing.Size(70, 16);
            tAleki.TabIndex = 1000000006;
            tAleki.Text = "محل الکی :";
            tAleki.Click += new System.EventHandler(this.xCenter_Label_Click);
            // 
            // xEmployeeName_Label
            // 
            xEmployeeName_Label.AutoSize = true;
            xEmployeeName_Label.Location = new System.Drawing.Point(465, 144);
            xEmployeeName_Label.Name = "xEmployeeName_Label";
            xEmployeeName_Label.Size = new System.Drawing.Size(67, 16);
            xEmployeeName_Label.TabIndex = 1000000008;
            xEmployeeName_Label.Text = "کارمند/کارگر :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(465, 173);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(72, 16);
            label3.TabIndex = 1000000013;
            label3.Text = "ساعت کارکرد :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(263, 144);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(55, 16);
            label4.TabIndex = 1000000014;
            label4.Text = "ساعت واقعی";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(263, 173);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(55, 16);
            label1.TabIndex = 1000000015;
            label1.Text = "ساعت واقعی";
            // 
            // tDutyBindingSource
            // 
            this.tDutyBindingSource.DataMember = "tDuty";
            this.tDutyBindingSource.DataSource = this.dsDuty;
            // 
            // dsDuty
            // 
            this.dsDuty.DataSetName = "dsDuty";
            this.dsDuty.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xCommentsTextBox
            // 
            this.xCommentsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tDutyBindingSource, "xComments", true));
            this.xCommentsTextBox.Location = new System.Drawing.Point(195, 112);
            this.xCommentsTextBox.Name = "xCommentsTextBox";
            this.xCommentsTextBox.Size = new System.Drawing.Size(249, 23);
            this.xCommentsTextBox.TabIndex = 2;
            // 
            // xDateTextBox
            // 
            this.xDateTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.tDutyBindingSource, "xDate", true));
            this.xDateTextBox.ForeColor = System.Drawing.Color.White;
            this.xDateTextBox.Location = new System.Drawing.Point(195, 54);
            this.xDateTextBox.Name = "xDateTextBox";
            this.xDateTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xDateTextBox.Size = new System.Drawing.Size(249, 23);
            this.xDateTextBox.TabIndex = 0;
            this.xDateTextBox.Tag = 9999;
            this.xDateTextBox.Text = "1/1/2010";
            this.xDateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // xCenter_TextBox
            // 
            this.xCenter_TextBox.AutoDropDown = false;
            this.xCenter_TextBox.BackColor = System.Drawing.SystemColors.Window;
            this.xCenter_TextBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tDutyBindingSource, "xCenter_", true));
            this.xCenter_TextBox.DataSource = this.bsCenter;
            this.xCenter_TextBox.DisplayMember = "xTitle";
            this.xCenter_TextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xCenter_TextBox.InFiltering = false;
            this.xCenter_TextBox.IntegralHeight = false;
            this.xCenter_TextBox.Location = new System.Drawing.Point(195, 199);
            this.xCenter_TextBox.Name = "xCenter_TextBox";
            this.xCenter_TextBox.ReadOnly = false;
            this.xCenter_TextBox.Size = new System.Drawing.Size(249, 24);
            this.xCenter_TextBox.TabIndex = 4;
            this.xCenter_TextBox.ValueMember = "xCode";
            this.xCenter_TextBox.WithEmptyRow = false;
            this.xCenter_TextBox.SelectedIndexChanged += new System.EventHandler(this.xCenter_TextBox_SelectedIndexChanged);
            // 
            // bsCenter
            // 
            this.bsCenter.DataMember = "spCenter_Combo";
            this.bsCenter.DataSource = this.dsDuty;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.tDutyBindingSource;
            this.obneniaNavigator1.BtnPading = ((byte)(0));
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.EnableButtons;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CountItemFormat = "از {0}";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.obneniaNavigator1.ds = this.dsDuty;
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
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(0, 0);
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowSearch = true;
            this.obneniaNavigator1.Size = new System.Drawing.Size(546, 25);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.Browse;
            this.obneniaNavigator1.TabIndex = 1000000010;
            this.obneniaNavigator1.Text = "obneniaNavigator1";
            this.obneniaNavigator1.OnSave += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_OnSave);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.obneniaNavigator1_AfterEditableChange);
            // 
            // tDutyTableAdapter
            // 
            this.tDutyTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.tDutyTableAdapter = this.tDutyTableAdapter;
            this.tableAdapterManager.UpdateOrder = Salary.dsDutyTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // spCenter_ComboTableAdapter
            // 
            this.spCenter_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // tbAleki
            // 
            this.tbAleki.Location = new System.Drawing.Point(149, -31);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(10, 23);
            this.tbAleki.TabIndex = 1000000011;
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // xEmployeeNameTextBox
            // 
            this.xEmployeeNameTextBox.AutoDropDown = false;
            this.xEmployeeNameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.xEmployeeNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tDutyBindingSource, "xPerson_", true));
            this.xEmployeeNameTextBox.DataSource = this.bsPerson;
            this.xEmployeeNameTextBox.DisplayMember = "xNameAndFamily";
            this.xEmployeeNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xEmployeeNameTextBox.InFiltering = false;
            this.xEmployeeNameTextBox.IntegralHeight = false;
            this.xEmployeeNameTextBox.Location = new System.Drawing.Point(195, 83);
            this.xEmployeeNameTextBox.Name = "xEmployeeNameTextBox";
            this.xEmployeeNameTextBox.ReadOnly = false;
            this.xEmployeeNameTextBox.Size = new System.Drawing.Size(249, 24);
            this.xEmployeeNameTextBox.TabIndex = 1;
            this.xEmployeeNameTextBox.ValueMember = "xPerson";
            this.xEmployeeNameTextBox.WithEmptyRow = false;
            // 
            // bsPerson
            // 
            this.bsPerson.DataMember = "spPerson_Combo";
            this.bsPerson.DataSource = this.dsDuty;
            // 
            // spPerson_ComboTableAdapter
            // 
            this.spPerson_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // tbDutyHour
            // 
            this.tbDutyHour.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tDutyBindingSource, "xDutyHour", true));
            this.tbDutyHour.Location = new System.Drawing.Point(324, 141);
            this.tbDutyHour.Name = "tbDutyHour";
            this.tbDutyHour.Size = new System.Drawing.Size(120, 23);
            this.tbDutyHour.TabIndex = 1000000016;
            // 
            // tbExtraHour
            // 
            this.tbExtraHour.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tDutyBindingSource, "xExtraHour", true));
            this.tbExtraHour.Location = new System.Drawing.Point(324, 171);
            this.tbExtraHour.Name = "tbExtraHour";
            this.tbExtraHour.Size = new System.Drawing.Size(120, 23);
            this.tbExtraHour.TabIndex = 1000000017;
            // 
            // frmDuty
            // 
            this.AllowMaximize = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(546, 293);
            this.Controls.Add(this.tbExtraHour);
            this.Controls.Add(this.tbDutyHour);
            this.Controls.Add(label1);
            this.Controls.Add(label3);
            this.Controls.Add(this.tbAleki);
            this.Controls.Add(this.obneniaNavigator1);
            this.Controls.Add(xDate_Label);
            this.Controls.Add(this.xEmployeeNameTextBox);
            this.Controls.Add(xComments_Label);
            this.Controls.Add(this.xCommentsTextBox);
            this.Controls.Add(xCenter_Label);
            this.Controls.Add(this.xDateTextBox);
            this.Controls.Add(tAleki);
            this.Controls.Add(this.xCenter_TextBox);
            this.Controls.Add(xEmployeeName_Label);
            this.Controls.Add(label4);
            this.Name = "frmDuty";
            this.ShowEditionMode = Lib.Info.EditionMode.InView;
            this.Tag = "frmDuty";
            this.Text = "فرم ورود کارکرد";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(xEmployeeName_Label, 0);
            this.Controls.SetChildIndex(this.xCenter_TextBox, 0);
            this.Controls.SetChildIndex(tAleki, 0);
            this.Controls.SetChildIndex(this.xDateTextBox, 0);
            this.Controls.SetChildIndex(xCenter_Label, 0);
            this.Controls.SetChildIndex(this.xCommentsTextBox, 0);
            this.Controls.SetChildIndex(xComments_Label, 0);
            this.Controls.SetChildIndex(this.xEmployeeNameTextBox, 0);
            this.Controls.SetChildIndex(xDate_Label, 0);
            this.Controls.SetChildIndex(this.obneniaNavigator1, 0);
            this.Controls.SetChildIndex(this.tbAleki, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.tbDutyHour, 0);
            this.Controls.SetChildIndex(this.tbExtraHour, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tDutyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDutyHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExtraHour)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Form Event Handlers
        private void frmUser_Load(object sender, System.EventArgs e)
        {
        }
        private void obneniaNavigator1_BeforeInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void obneniaNavigator1_BeforeSave(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        /// <summary>
        /// EndEdit pushes values still held in the controls into the current row. Without it, the
        /// change being typed would not be among the changes that Update writes.
        /// </summary>
        private void obneniaNavigator1_OnSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            obneniaNavigator1.EndEdit();
            this.tDutyTableAdapter.Update(this.dsDuty);
        }
        private void obneniaNavigator1_AfterEditableChange(object sender, System.EventArgs e)
        {
            // One chained assignment sets all six inputs from the inverse of Editable, so leaving
            // edit mode locks them together. tbAleki is not part of this set.
            this.xCenter_TextBox.ReadOnly = this.xDateTextBox.ReadOnly = this.xCommentsTextBox.ReadOnly =
            this.tbDutyHour.ReadOnly = this.tbExtraHour.ReadOnly = this.xEmployeeNameTextBox.ReadOnly = !this.obneniaNavigator1.Editable;
        }
        #endregion

        private void xCenter_TextBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void xCenter_Label_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When focus enters this box during editing, the pending edit is committed and edit mode
        /// is turned off. Through AfterEditableChange, that makes the inputs read-only again.
        /// Outside edit mode it does nothing.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            Navigator.EndEdit();
            Navigator.Editable = false;
        }


    }
}
