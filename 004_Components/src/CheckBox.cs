/*
 * Checkbox that marks focus through its background: entering paints a dark system colour and
 * leaving restores transparency.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
	public class CheckBox : System.Windows.Forms.CheckBox
	{
		public CheckBox()
		{
			this.Enter += new EventHandler(CheckBox_Enter);
			this.Leave += new EventHandler(CheckBox_Leave);
		}

		void CheckBox_Leave(object sender, EventArgs e)
		{
				this.BackColor = Color.Transparent;
		}

		void CheckBox_Enter(object sender, EventArgs e)
		{
			this.BackColor = SystemColors.ControlDark;
		}


	}
}
