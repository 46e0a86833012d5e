/*
 * The base of the suite's entry forms. A form hands the base its record navigator (Navigator),
 * the list of its input controls in entry order (ControlArray) and its validation rules (DVCs).
 * The base then loads the form's data on Load (FillAction, overridable), saves through
 * UpdateAction when the navigator saves and the form has no OnSave handler, moves the focus
 * along ControlArray with Enter (MoveToNextControl, also called by the suite's grids), and gives
 * keyboard access to the navigator: Insert adds a row, F2 enters edit mode, Ctrl+S saves, Escape
 * leaves edit mode, F5 presses the form's ShowButton. FReport is the report that the navigator's
 * print button fills and shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public partial class frmBase : Form
    {
        /// <summary>How the form was opened (cast to int by some callers; 0 is General).</summary>
        public enum OpenState { General = 0, Insert, View, Edit, ReadOnly, ByFormula, Sheet, Add, Print }

        public frmBase()
        {
            KeyPreview = true;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
        }

        [DefaultValue(null)]
        public obneniaNavigator Navigator { get; set; }

        /// <summary>The navigator under the name some forms use.</summary>
        protected obneniaNavigator navigator { get { return Navigator; } }

        [Browsable(false)]
        public List<Control> ControlArray { get; set; } = new List<Control>();

        [Browsable(false)]
        public Datum.DVCs DVCs { get; set; } = new Datum.DVCs();

        [Browsable(false)]
        public FastReport.Report FReport { get; set; }

        public Info.EditionMode ShowEditionMode { get; set; }

        public OpenState xOpenState { get; set; }

        public bool IsLoadingData { get; set; }

        /// <summary>The button that runs the form's query; F5 presses it.</summary>
        public Control ShowButton { get; set; }

        [DefaultValue(true)]
        public bool AllowMaximize
        {
            get { return MaximizeBox; }
            set { MaximizeBox = value; }
        }

        /// <summary>A column of the navigator's current row.</summary>
        public object this[string column]
        {
            get { return Navigator?[column]; }
            set { Navigator[column] = value; }
        }

        /// <summary>Loads the form's data; called on Load and by the navigator's refresh.</summary>
        public virtual bool FillAction()
        {
            return FillPdats();
        }

        /// <summary>Writes the form's changes; called by the navigator's save when the form has no OnSave handler.</summary>
        public virtual bool UpdateAction()
        {
            return UpdatePdats();
        }

        /// <summary>Moves to the row that the form was opened for; called on Load after FillAction.</summary>
        protected virtual void SetPositionWithKey()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            IsLoadingData = true;
            try
            {
                FillAction();
                SetPositionWithKey();
            }
            finally
            {
                IsLoadingData = false;
            }
            Navigator?.SetEnablityButtons();
            base.OnLoad(e);
            if (xOpenState == OpenState.Insert && Navigator != null)
                Navigator.btnInsert_Click(this, EventArgs.Empty);
        }

        static bool Usable(Control c)
        {
            return c != null && c.Visible && c.Enabled && c.CanSelect;
        }

        /// <summary>Focuses the first usable control of ControlArray.</summary>
        public void FocusToFirstControl()
        {
            var c = ControlArray?.FirstOrDefault(Usable);
            if (c != null) c.Select();
        }

        /// <summary>The ControlArray entry that is c or holds it (the inner box of a composite control), or -1.</summary>
        int IndexOf(Control c)
        {
            if (ControlArray == null) return -1;
            for (; c != null; c = c.Parent)
            {
                int i = ControlArray.IndexOf(c);
                if (i >= 0) return i;
            }
            return -1;
        }

        /// <summary>Focuses the next usable control after c in ControlArray.</summary>
        public void MoveToNextControl(Control c)
        {
            int i = IndexOf(c);
            var next = ControlArray?.Skip(i + 1).FirstOrDefault(Usable);
            if (next != null) next.Select();
        }

        /// <summary>Focuses the usable control before c in ControlArray.</summary>
        public void MoveToPreviousControl(Control c)
        {
            int i = IndexOf(c);
            if (i <= 0) return;
            var prev = ControlArray.Take(i).LastOrDefault(Usable);
            if (prev != null) prev.Select();
        }

        public void NextControl(Control c)
        {
            MoveToNextControl(c);
        }

        public void PreviousControl(Control c)
        {
            MoveToPreviousControl(c);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var active = ActiveControl;
            while (active is ContainerControl cc && cc.ActiveControl != null) active = cc.ActiveControl;
            switch (keyData)
            {
                case Keys.Enter:
                    if (IndexOf(active) >= 0 && !(active is ButtonBase) && !(active is DataGridView) && !(active is TextBoxBase tb && tb.Multiline))
                    {
                        MoveToNextControl(active);
                        return true;
                    }
                    break;
                case Keys.Insert when Navigator != null && !Navigator.Editable && Navigator.EnableInsert:
                    Navigator.btnInsert_Click(this, EventArgs.Empty);
                    return true;
                case Keys.F2 when Navigator != null && !Navigator.Editable:
                    Navigator.Editable = true;
                    return true;
                case Keys.Control | Keys.S when Navigator != null && Navigator.Editable:
                    Navigator.Save();
                    return true;
                case Keys.Escape when Navigator != null && Navigator.Editable:
                    Navigator.Editable = false;
                    return true;
                case Keys.F5 when ShowButton != null && ShowButton.Enabled:
                    (ShowButton as IButtonControl)?.PerformClick();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
