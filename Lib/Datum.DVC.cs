/*
 * Data validation of the entry forms (part of Lib.Datum). A DVC is one rule on one column of the
 * rows behind a BindingSource: an empty value takes the rule's default when it has one, a Required
 * value must be given, and with Unique no other row of the table may hold the same value. A form lists its rules in DVCs; the navigator runs SetDVC before every save, and a broken
 * rule tells the user the field's caption, cancels the save and keeps the form in edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public static partial class Datum
    {
        public class DVC
        {
            public BindingSource BindingSource;
            public string Caption;
            public DataColumn Column;
            public bool Unique;
            public bool Required;
            public object DefaultValue;
            public string Message;

            public DVC(BindingSource bindingSource, string caption, DataColumn column, bool required = true, bool unique = false,
                object defaultValue = null, string message = null)
            {
                BindingSource = bindingSource;
                Caption = caption;
                Column = column;
                Unique = unique;
                Required = required;
                DefaultValue = defaultValue;
                Message = message;
            }

            static bool IsEmpty(object v)
            {
                return v == null || v == DBNull.Value || v.ToString().Trim() == "";
            }

            /// <summary>Checks the rule on one row; returns the refusal text, or null when the row passes.</summary>
            public string Check(DataRow row)
            {
                object v = row[Column.ColumnName];
                if (IsEmpty(v))
                {
                    if (!IsEmpty(DefaultValue))
                    {
                        row[Column.ColumnName] = DefaultValue;
                        return null;
                    }
                    if (!Required) return null;
                    return string.IsNullOrEmpty(Message) ? "مقدار «" + Caption + "» را وارد کنید" : Message;
                }
                if (Unique && row.Table.Rows.Cast<DataRow>().Any(r => r != row && r.RowState != DataRowState.Deleted
                                                                      && r.RowState != DataRowState.Detached && v.Equals(r[Column.ColumnName])))
                    return string.IsNullOrEmpty(Message) ? "مقدار «" + Caption + "» تکراری است" : Message;
                return null;
            }
        }

        public class DVCs : List<DVC>
        {
        }

        /// <summary>
        /// Runs the rules of dvcs that belong to bs on its new and changed rows. The first broken
        /// rule is shown with MsgLib.Alarm, the control bound to its column takes the focus, and
        /// e.Cancel is set. An already cancelled e is left as it is.
        /// </summary>
        public static void SetDVC(DVCs dvcs, BindingSource bs, CancelEventArgs e)
        {
            if (dvcs == null || bs == null || e == null || e.Cancel) return;
            var rows = bs.List.OfType<DataRowView>().Select(v => v.Row)
                .Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified || r.RowState == DataRowState.Detached).ToList();
            foreach (var row in rows)
                foreach (var dvc in dvcs.Where(d => d.BindingSource == bs))
                {
                    string refusal = dvc.Check(row);
                    if (refusal == null) continue;
                    e.Cancel = true;
                    MsgLib.Alarm(refusal);
                    FocusBoundControl(bs, dvc.Column.ColumnName);
                    return;
                }
        }

        static void FocusBoundControl(BindingSource bs, string column)
        {
            foreach (Form f in Application.OpenForms)
                foreach (Control c in All(f))
                    if (c.DataBindings.Cast<Binding>().Any(b => b.DataSource == bs && b.BindingMemberInfo.BindingField == column))
                    {
                        c.Focus();
                        return;
                    }
        }

        static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c)) yield return d;
            }
        }
    }
}
