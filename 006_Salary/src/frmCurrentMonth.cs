/*
 * Shows a dialog that loads a month list from the database into a bound combo box, shows the year
 * from the login period, and on OK writes the chosen month code to the user's record. The year box
 * is read-only unless the user's role is administrator.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Components;
using Lib;
using Salary.dsSalaryTableAdapters;

#endregion

namespace Salary
{
    public class frmCurrentMonth : frmBaseDialog
    {
        Components.NumericUpDown numericUpDown1;
        Label label1;
        ComboBox comboBox1;
        Label label2;
        dsSalary dsSalary1;
        BindingSource bindingSource1;
        _SearchTitle_SelectTableAdapter _SearchTitle_SelectTableAdapter;
        IContainer components = null;

        public frmCurrentMonth()
        {
            InitializeComponent();
            // The year comes from the login period parsed as an integer, so a non-numeric period
            // makes int.Parse throw.
            numericUpDown1.Value = int.Parse(Login.CrdBase.Period);

            _SearchTitle_SelectTableAdapter.Connection.ConnectionString = Datum.Organ.ConnectionStr;

            // Filled in the constructor so the combo box already has rows when the Load handler
            // matches the saved month against them.
            _SearchTitle_SelectTableAdapter.Fill(dsSalary1._SearchTitle_Select, 0, 17);

            ControlArray = new List<Control> {numericUpDown1, comboBox1, btnOk};
            numericUpDown1.ReadOnly = Registery.SystemRecord[Registery.SR.xRole] != enRole.Administrator.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new Container();
            numericUpDown1 = new Components.NumericUpDown();
            label1 = new Label();
            comboBox1 = new ComboBox();
            label2 = new Label();
            dsSalary1 = new dsSalary();
            bindingSource1 = new BindingSource(components);
            _SearchTitle_SelectTableAdapter = new _SearchTitle_SelectTableAdapter();
            ((ISupportInitialize) numericUpDown1).BeginInit();
            ((ISupportInitialize) dsSalary1).BeginInit();
            ((ISupportInitialize) bindingSource1).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(2, 106);
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(86, 106);
            btnOk.Click += btnOk_Click;
            // 
            // numericUpDown1
            // 
            numericUpDown1.Location = new System.Drawing.Point(12, 30);
            numericUpDown1.Maximum = new decimal(new int[] {1450, 0, 0, 0});
            numericUpDown1.Minimum = new decimal(new int[] {1380, 0, 0, 0});
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new System.Drawing.Size(120, 23);
            numericUpDown1.TabIndex = 999999997;
            numericUpDown1.Value = new decimal(new int[] {1380, 0, 0, 0});
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(138, 32);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(93, 25);
            label1.TabIndex = 999999998;
            label1.Text = "کد سال";
            // 
            // comboBox1
            // 
            comboBox1.DataSource = bindingSource1;
            comboBox1.DisplayMember = "TitleName";
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(12, 69);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(121, 24);
            comboBox1.TabIndex = 999999999;
            comboBox1.ValueMember = "TitleCode";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(139, 68);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(93, 25);
            label2.TabIndex = 1000000000;
            label2.Text = "نام ماه";
            // 
            // dsSalary1
            // 
            dsSalary1.DataSetName = "dsSalary";
            dsSalary1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource1
            // 
            bindingSource1.DataMember = "_SearchTitle_Select";
            bindingSource1.DataSource = dsSalary1;
            // 
            // _SearchTitle_SelectTableAdapter
            // 
            _SearchTitle_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // frmCurrentMonth
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(254, 145);
            Controls.Add(label2);
            Controls.Add(numericUpDown1);
            Controls.Add(label1);
            Controls.Add(comboBox1);
            Name = "frmCurrentMonth";
            Tag = "frmCurrentMonth";
            Text = "frmCurrentMonth";
            Load += frmCurrentMonth_Load;
            Controls.SetChildIndex(comboBox1, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(numericUpDown1, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(btnCancel, 0);
            ((ISupportInitialize) numericUpDown1).EndInit();
            ((ISupportInitialize) dsSalary1).EndInit();
            ((ISupportInitialize) bindingSource1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        void frmCurrentMonth_Load(object sender, EventArgs e)
        {
            comboBox1.SelectedValue = Registery.UserRecord[Registery.UR.CurMonth];
            // SelectedValue stays null when the saved code matches no listed TitleCode, so the
            // fallback month is both selected and written back to the user record.
            if (comboBox1.SelectedValue == null)
                comboBox1.SelectedValue = Registery.UserRecord[Registery.UR.CurMonth] = Util.xCurMonth;
            ControlArray[0].Focus();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Only the month is saved, and the year in the numeric box is not stored here. With no
            // listed month chosen (e.g. text typed into the box) the OK is refused.
            if (comboBox1.SelectedValue == null) { DialogResult = DialogResult.None; return; }
            Registery.UserRecord[Registery.UR.CurMonth] = comboBox1.SelectedValue.ToString();
            Close();
        }
    }
}
