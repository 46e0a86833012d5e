/*
 * Chooses one of a person's accounts of one kind (AccountType: 0 own, 1 deposit, 2 loan): a combo of
 * the accounts (number and name) that spPersonAccountList gives for xPerson_. FillPersonList reads
 * them again; SelectedValue is the chosen account's Acc. In namespace Components like UPersonCombo,
 * built in Loan.exe because it reads the Loan part's data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Loan.dsPersonListTableAdapters;

namespace Components
{
    public class UPersonAccount : UserControl
    {
        readonly ComboBox cmxAccount = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly Loan.dsPersonList dsPersonList = new Loan.dsPersonList();
        readonly spPersonAccountListTableAdapter spPersonAccountListTableAdapter = new spPersonAccountListTableAdapter();
        int person = -1;
        object value = DBNull.Value;
        bool filling;

        public event EventHandler SelectedValueChanged;

        public UPersonAccount()
        {
            Height = cmxAccount.Height;
            Controls.Add(cmxAccount);
            cmxAccount.DisplayMember = "CCodeName";
            cmxAccount.ValueMember = "Code";
            cmxAccount.DataSource = dsPersonList.spPersonAccountList;
            cmxAccount.SelectedIndexChanged += (s, e) =>
            {
                if (cmxAccount.SelectedIndex >= 0)
                    value = cmxAccount.SelectedValue;
                if (!filling)
                    SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>The kind of the accounts listed (0 own, 1 deposit, 2 loan).</summary>
        [DefaultValue(0)]
        public int AccountType { get; set; }

        /// <summary>The person whose accounts are listed; a change lists them.</summary>
        [Browsable(false)]
        public int xPerson_
        {
            get { return person; }
            set
            {
                if (person == value)
                    return;
                person = value;
                FillPersonList();
            }
        }

        /// <summary>
        /// Reads the person's accounts again and keeps the chosen one when it is among them; no
        /// change is announced meanwhile (filling a list changes no record).
        /// </summary>
        public void FillPersonList()
        {
            object keep = value;
            filling = true;
            if (person < 0)
                dsPersonList.spPersonAccountList.Clear();
            else
            {
                spPersonAccountListTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
                spPersonAccountListTableAdapter.Fill(dsPersonList.spPersonAccountList, person, AccountType);
            }
            SelectedValue = keep;
            filling = false;
        }

        /// <summary>The Acc of the chosen account; DBNull when none.</summary>
        [Bindable(true), Browsable(false)]
        public object SelectedValue
        {
            get { return value; }
            set
            {
                this.value = value ?? DBNull.Value;
                if (this.value == DBNull.Value)
                    cmxAccount.SelectedIndex = -1;
                else
                {
                    cmxAccount.SelectedValue = this.value;
                    if (cmxAccount.SelectedIndex < 0 && cmxAccount.Items.Count > 0 && person >= 0)
                        cmxAccount.SelectedIndex = 0;
                }
            }
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return !cmxAccount.Enabled; }
            set { cmxAccount.Enabled = !value; }
        }
    }
}
