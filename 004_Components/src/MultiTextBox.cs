/*
 * A text box that hosts two borderless inner boxes, a read-only parent box and an editable child
 * box, while its own Text holds the full code as parent followed by child. Typing in the focused
 * child box rewrites Text. Each change of Text is split back into the child box by stripping the
 * parent prefix, and each inner text change lays out both boxes again. Focus always ends in the
 * child box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;

namespace Components
{
	public class MultiTextBox : TextBox
	{
		protected TextBox tbChild;
		protected TextBox tbParent;
		private System.ComponentModel.IContainer components = null;

		public MultiTextBox()
		{
			InitializeComponent();
			tbChild.TextChanged += new EventHandler(tbChild_TextChanged);
			tbChild.TextChanged += new EventHandler(tbYear_TextChanged);			
			tbParent.TextChanged += new EventHandler(tbYear_TextChanged);
			tbChild.KeyDown += new KeyEventHandler(tbChild_KeyDown);
			tbParent.Enter += new EventHandler(tbYear_Enter);
			tbChild.Enter += new EventHandler(tbYear_Enter);
			this.TextChanged += new EventHandler(MultiTextBox_TextChanged);
			this.GotFocus += new EventHandler(DateTextbox_GotFocus);
			
			this.ForeColor = Color.White;
		}

		private void tbChild_KeyDown(object sender, KeyEventArgs e)
		{
			base.OnKeyDown(e);
		}

		private void DateTextbox_GotFocus(object sender, EventArgs e)
		{
			if (this.TabStop)
			{
				//删除本控件的TabStop,这时将直接定位第一个子控件
				this.TabStop = false;
				tbChild.TabStop = true;
			}
			tbChild.Select();
		}

		private void tbYear_Enter(object sender, EventArgs e)
		{
			tbChild.Focus();
		}

		private void tbChild_TextChanged(object sender, EventArgs e)
		{
			// The focus check stops a loop: when MultiTextBox_TextChanged sets the child text, the
			// child is not focused, so Text is not written back.
			if( tbChild.Focused )
				TotalCode = ParentCode + ChildCode;
		}

		
		private void MultiTextBox_TextChanged(object sender, EventArgs e)
		{
			// Example: parent "01" and Text "0105" give child "05". When the parent is not a
			// prefix, ParentCode yields "", so the whole Text goes to the child.
			if (Text.StartsWith(ParentCode))
				ChildCode = Text.Substring(ParentCode.Length);
			else
				ChildCode = TotalCode;
		}

		private void tbYear_TextChanged(object sender, EventArgs e)
		{
			// Example: an outer width of 200, parent text 20 wide and child text 40 wide give the
			// parent at left 70 and the child at left 91, 109 wide.
			int childwidth;
			using (Graphics gp = tbParent.CreateGraphics())
				tbParent.Width = (int)gp.MeasureString(ParentCode ?? "", this.Font).Width;
			using (Graphics gc = tbChild.CreateGraphics())
				childwidth = (int)gc.MeasureString(ChildCode ?? "", this.Font).Width;
			tbChild.Width = this.Width - tbParent.Width;
			tbParent.Left =	(tbChild.Width - childwidth) / 2;
			tbChild.Left = tbParent.Right + 1;
			tbChild.Width = this.Width - tbChild.Left;
			
		}

		[Bindable(true)]
		public string ParentCode
		{
			get
			{
				if( Text.StartsWith(tbParent.Text) )
					return tbParent.Text;
				else
					return "";
			}
			set
			{
				tbParent.Text= value;
			if (value != null)
			{
				// If the child still holds the whole unsplit Text, the new prefix is cut off it,
				// so Text "0105" with parent "01" leaves "05". Otherwise Text is rebuilt as parent
				// plus child and the boxes are laid out again.
				if (Text.StartsWith(value) && ChildCode == Text)
					ChildCode = Text.Substring(value.Length);
				else
				{
					TotalCode = value+ChildCode;
					tbYear_TextChanged(null, null);
				}
			}
			}
		}


		public string ChildCode
		{
			get
			{
				return tbChild.Text;
			}
			set
			{
				try
				{
					tbChild.Text = value;
				}
				catch{}
			}
		}

		[Bindable(true)]
		public string TotalCode
		{
			get
			{
				if( tbChild.Focused )
					return ParentCode+ChildCode;
				else
					return Text;
			}
			set
			{
				try
				{
					Text = value;
				}
				catch{}
			}
		}


		protected override void OnBindingContextChanged(EventArgs e)
		{
			if (this.DesignMode)
			{
				return;
			}
			if( this.DataBindings.Count>0 )
			{
				object datasource = this.DataBindings[0].DataSource;
				string childcolumn = "";
				string parentcolumn = "";

				if (this.DataBindings.Count == 2)
				{
					if (this.DataBindings[1].PropertyName == "ParentCode")
						childcolumn = this.DataBindings[1].BindingMemberInfo.BindingField;
					else
						parentcolumn = this.DataBindings[1].BindingMemberInfo.BindingField;
				}
				if (this.DataBindings.Count>0)
				{
					// A first binding on ChildCode keeps that property and any other first binding
					// moves to ParentCode. A second binding on ParentCode stays and any other
					// moves to ChildCode. If both pick the same side, the first binding's field
					// wins.
					if (this.DataBindings[0].PropertyName == "ChildCode")
						parentcolumn = this.DataBindings[0].BindingMemberInfo.BindingField;
					else
						childcolumn = this.DataBindings[0].BindingMemberInfo.BindingField;
				}

				this.DataBindings.Clear();
				Binding b = new Binding("ChildCode", datasource, parentcolumn);
				Binding b1 = new Binding("ParentCode", datasource, childcolumn);
				this.DataBindings.Add(b1);
				this.DataBindings.Add(b);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			tbParent.Width = tbChild.Width = (this.Width - 2) / 2;
			tbParent.Left = 0;
			tbChild.Left = tbParent.Right + 1;

			base.OnSizeChanged(e);
		}

		public override bool Focused
		{
			get
			{
				return tbChild.Focused | tbParent.Focused;
			}
		}
			

		protected override void OnReadOnlyChanged(EventArgs e)
		{
			base.OnReadOnlyChanged(e);
			tbParent.ReadOnly = true;
			tbChild.ReadOnly = this.ReadOnly;
			// Drawing the outer text in the background colour hides it behind the inner boxes.
			this.ForeColor = this.BackColor;
			this.TextAlign = HorizontalAlignment.Center;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tbChild = new TextBox();
			this.tbParent = new TextBox();
			this.SuspendLayout();
			// 
			// tbChild
			// 
			this.tbChild.BorderStyle = BorderStyle.None;
			this.tbChild.Location = new Point(0, 0);
			this.tbChild.Name = "tbChild";
			this.tbChild.Size = new Size(100, 13);
			this.tbChild.TabIndex = 0;
			this.tbChild.TextAlign = HorizontalAlignment.Right;
			// 
			// tbParent
			// 
			this.tbParent.BorderStyle = BorderStyle.None;
			this.tbParent.Location = new Point(0, 0);
			this.tbParent.Name = "tbParent";
			this.tbParent.ReadOnly = true;
			this.tbParent.Size = new Size(100, 13);
			this.tbParent.TabIndex = 0;
			// 
			// MultiTextBox
			// 
			this.Controls.Add(this.tbChild);
			this.Controls.Add(this.tbParent);
			this.TextAlign = HorizontalAlignment.Center;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
