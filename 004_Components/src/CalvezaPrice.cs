/*
 * Turns a TextBox into a money field. Key presses are filtered to digits, and every text change
 * reparses the digits into a long and rewrites them with thousands separators, keeping the caret
 * beside the same digit. An empty box becomes 0 on leave or validation. SetTextBox attaches the
 * same static handlers to any plain TextBox. When ShowTooltip is on, each edit made while focused
 * spells the amount out in Persian words: Num2Farsi splits it into three-digit groups, threedig
 * words each group and Valno supplies the single words.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace Components
{
	public class CalvezaPrice : TextBox
	{
		#region
		public bool WithMinus = false;
		/// <summary>
		/// When false, a typed '.' is turned into a '0' instead of a decimal point.
		/// </summary>
		public bool WithDecimal = false;
		/// <summary>
		/// TextChangedControl counts and strips this character when it reparses the text, so it has
		/// to equal the group separator that "#,#" formatting writes.
		/// </summary>
		private static char Separator = ',';
		private ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		private bool IsBuyPrice_;
		private bool IsBenefitPrice_;
		private bool showTooltip = false;
		private CurrencyRate TipCurrency_;


		public CalvezaPrice()
		{
			if (DesignMode)
			{
				return;
			}

			toolTip1 = new ToolTip();

			// Each handler is removed before it is added, so it stays attached only once.
			TextChanged-= new EventHandler(this.CalvezaPrice_TextChanged);
			TextChanged+= new EventHandler(this.CalvezaPrice_TextChanged);

			Validating -= new System.ComponentModel.CancelEventHandler(this.CalvezaPrice_Validating);
			Validating += new System.ComponentModel.CancelEventHandler(this.CalvezaPrice_Validating);

			KeyPress -= new KeyPressEventHandler(this.CalvezaPrice_KeyPress);
			KeyPress += new KeyPressEventHandler(this.CalvezaPrice_KeyPress);

			Leave-= new EventHandler(this.CalvezaPrice_Leave);
			Leave+= new EventHandler(this.CalvezaPrice_Leave);

			this.Enter += new EventHandler(CalvezaPrice_Enter);
			MaxLength = 23;
			Tag="price";
		}
		public bool IsBuyPrice {
			get { return IsBuyPrice_; }
			set { IsBuyPrice_ = value; }
		}
		public bool IsBenefitPrice {
			get { return IsBenefitPrice_;}
			set { IsBenefitPrice_ = value; }
		}

		/// <summary>
		/// Selecting everything on entry lets the first keystroke replace the whole amount.
		/// </summary>
		private void CalvezaPrice_Enter(object sender, System.EventArgs e)
		{
			this.SelectAll();
		}


		/// <summary>
		/// Gives a plain TextBox the same filtering, formatting and empty-to-zero rules through the
		/// static handlers, without the tooltip, the select-all on entry or the decimal option.
		/// </summary>
		public static void SetTextBox(TextBox tb)
		{
			tb.TextChanged+= new EventHandler(tb_TextChanged);

			tb.Validating += new System.ComponentModel.CancelEventHandler(tb_Validating);

			tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);

			tb.Leave+= new EventHandler(tb_Leave);

			tb.MaxLength = 23;
		}

		static void tb_Leave(object sender, EventArgs e)
		{
			TextBox t = sender as TextBox;
			LeavingControl(t);
		}

		static void tb_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox t = sender as TextBox;
			KeyPressControl(t, e);
		}

		static void tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox t = sender as TextBox;
			ValidatingControl(t);
		}

		static void tb_TextChanged(object sender, EventArgs e)
		{
			TextBox t = sender as TextBox;
			TextChangedControl(t);
		}

		private void CalvezaPrice_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox t = sender as TextBox;
			KeyPressControl(t, e, this.WithDecimal, this.WithMinus);
		}

		/// <summary>
		/// Plain boxes always get the non-decimal behaviour, so '.' acts as a zero key for them.
		/// </summary>
		private static void KeyPressControl(TextBox tb, KeyPressEventArgs e)
		{
			KeyPressControl(tb, e, false, false);
		}

		/// <summary>
		/// Rewrites or blocks a typed character before the box inserts it; any text it sets then
		/// goes through TextChangedControl.
		/// </summary>
		private static void KeyPressControl(TextBox tb, KeyPressEventArgs e, bool WithDecimal, bool WithMinus)
		{
			// Backspace (8) and Ctrl+V (22) pass through untouched, so deleting and pasting still
			// work and the result is reparsed on the text change.
			if( e.KeyChar == 8 || e.KeyChar == 22)
				return;

			string oldText;
			int oldSelectionStart;

			if( tb.Text != "0" && tb.Text != "" )
			{
				// '+' inserts a minus at the caret, and TextChangedControl then treats any minus
				// as the sign and moves it to the front, e.g. "1,234" becomes "-1,234".
				if ( e.KeyChar == '+' )
				{
					e.Handled = true;
					oldText = tb.Text;
					oldSelectionStart = tb.SelectionStart;
					tb.Text = tb.Text.Insert(tb.SelectionStart, "-");
					tb.SelectionStart = tb.Text.TrimEnd(new char[] {'-'}).Length;
				}
				else if ( e.KeyChar == '.' )
				{
					// '.' becomes a '0' at the caret with the caret moved to the end, e.g. "12"
					// followed by '.' gives "120".
					if( !WithDecimal )
					{
						if( tb.Text != "0" && tb.Text != "" )
						{
							e.Handled = true;
							oldText = tb.Text;
							tb.Text = tb.Text.Insert(tb.SelectionStart, "0");
							tb.SelectionStart = tb.Text.Length;
						}
					}
				}
			}
			else if( e.KeyChar == '-')
			{
				// On an empty or zero box the minus replaces any earlier one in front, e.g. "0"
				// becomes "-0", which TextChangedControl shows as "-".
				e.Handled = true;
				tb.Text = "-" + tb.Text.TrimStart(new char[] {'-'});
			}

			// Without modifier keys only digits and '.' get through; other characters are blocked,
			// while Ctrl or Alt combinations are left alone.
			if( Control.ModifierKeys == Keys.None )
			{
				if ( !( ( e.KeyChar >= '0'  && e.KeyChar <= '9' ) || e.KeyChar=='.' ) )
					e.Handled = true;
			}
		}

		private void CalvezaPrice_Leave(object sender, EventArgs e)
		{
			TextBox t = sender as TextBox;
			LeavingControl(t);
		}

		private void CalvezaPrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TextBox t = sender as TextBox;
			ValidatingControl(t);
		}

		/// <summary>
		/// An empty box is given "0", so Price and the tooltip always have a number to parse.
		/// </summary>
		private static void ValidatingControl(TextBox tb)
		{
			if (tb.Text=="")
				tb.Text = "0";
		}

		private static void LeavingControl(TextBox tb)
		{
			if (tb.Text=="")
			{
				tb.Text = "0";
				return;
			}
		}

		private void CalvezaPrice_TextChanged(object sender, EventArgs e)
		{
			TextBox t = sender as TextBox;
			TextChangedControl(t);
		}

		/// <summary>
		/// Reformats the text after every change. Setting Text raises TextChanged again, but the
		/// nested call sees already formatted text and writes it unchanged.
		/// </summary>
		private static void TextChangedControl(TextBox tb)
		{
			if( tb.Text == "" )
			{
				return;
			}

			// Any minus anywhere makes the value negative; only the digits are parsed below.
			bool neg = tb.Text.Contains("-");
			int oldSep = 0;
			int j;
			// Counts separators and minus signs before the caret, so the caret can be shifted by
			// the change in that count after reformatting.
			for(j=0;j<tb.SelectionStart;j++)
			{
				if (tb.Text[j] == Separator || tb.Text[j] == '-')
					oldSep++;
			}

			int oldSelectionStart = tb.SelectionStart;

			long number = 0;

			try
			{
				// Any parse failure leaves number at 0.
				number = long.Parse(tb.Text.Replace(Separator.ToString(), "").Replace("-",""));
			}
			catch( OverflowException)
			{
				// An amount too large for a long is replaced with Int64.MaxValue; that assignment
				// re-enters this method and formats it, while number here stays 0.
				tb.Text = Int64.MaxValue.ToString();
			}
			catch( FormatException)
			{
				// Text that is not a number becomes 0; a decimal amount (a typed one, or a bound
				// rate such as 9.5) is kept as it is.
				decimal d;
				string digits = tb.Text.Replace(Separator.ToString(), "").Replace("-","");
				if (digits != "" && !decimal.TryParse(digits, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
				{
					tb.Text = "0";
					return;
				}
			}

			// A plain "0" is left as typed, so the user can keep typing after it.
			if (number == 0 && !neg)
				return;

			string newText = ((neg?-1:1)*number).ToString("#,#");
			int newSep = 0;
			// SelectionStart still holds the old caret here, because Text has not been reassigned
			// yet.
			for(j=0; j<tb.SelectionStart-1;j++)
			{
				if( j >= newText.Length )
				{
					break;
				}

				if (newText[j] == Separator || newText[j] == '-')
					newSep++;
			}

			if(number == 0 && neg)
				tb.Text = "-";
			else
				tb.Text = ((neg?-1:1)*number).ToString("#,#").TrimStart(new char[] {'0'});

			// Example: typing 4 after "123" gives "1234" with the caret at 4. oldSep is 0, "1,234"
			// has one separator in the first three characters, so the caret moves to 5, the end of
			// "1,234".
			tb.SelectionStart = oldSelectionStart + newSep - oldSep;
		}

		[
		Category("obnenia"),
		DefaultValue(0),
		Bindable(true)
		]
		public string Price
		{
			get
			{
				// Strips separators for storage; PadLeft(1, '0') turns an empty box into "0", and
				// a minus sign is kept.
				return Text.PadLeft(1, '0').Replace(Separator.ToString(), "");
			}
			set
			{
				this.Text = value;
			}
		}

		/// <summary>
		/// Spells a positive amount as words in three-digit groups from the lowest up, adding the
		/// scale word for each group above the first. The result is empty when the text is not
		/// a number in that range.
		/// </summary>
		public static string Num2Farsi(string Numberst)
		{
			string result="";
			long Number;
			if (long.TryParse(Numberst, out Number) && Number > 0 && Number <= 999999999999999999)
			{

				string[] SDigitPart = new string[6]{"","","","","",""};
				long Temp=Number;

				SDigitPart[0]=threedig(Temp);

				Temp/=1000;
				if( Temp%1000 != 0)
					SDigitPart[1]=threedig(Temp)+" هزار";

				Temp/=1000;
				if( Temp%1000!=0 && SDigitPart[1]!=" هزار")
					SDigitPart[2]=threedig(Temp)+" میلیون";

				Temp/=1000;
				if( Temp%1000!=0 && SDigitPart[2]!=" میلیون")
					SDigitPart[3]=threedig(Temp)+" میلیارد";

				Temp/=1000;
				if( Temp%1000!=0 && SDigitPart[3]!=" میلیارد")
					SDigitPart[4]=threedig(Temp)+" هزار میلیارد";

				Temp/=1000;
				if( Temp%1000!=0 && SDigitPart[4]!=" هزار میلیارد")
					SDigitPart[5]=threedig(Temp)+" میلیون میلیارد";

				// The "and" joiner goes onto the next higher part whenever the lower part is not
				// empty, so it carries across zero groups. For 1,000,005 the thousands part is
				// only " و" and is skipped, while the millions part still gets its joiner.
				if(SDigitPart[0]!="")
					SDigitPart[1]=SDigitPart[1] + " و";

				if(SDigitPart[1]!="")
					SDigitPart[2]=SDigitPart[2] + " و";

				if(SDigitPart[2]!="")
					SDigitPart[3]=SDigitPart[3] + " و";

				if(SDigitPart[3]!="")
					SDigitPart[4]=SDigitPart[4] + " و";

				if(SDigitPart[4]!="")
					SDigitPart[5]=SDigitPart[5] + " و";

				if(Number==0)
					result="صفر";
				else
				{
					// Parts are prepended, so the highest group comes first; parts that hold only
					// a joiner belong to zero groups and are dropped.
					for(int i=0; i<=5; i++)
						if(SDigitPart[i]!="" && SDigitPart[i]!=" و")
							result=SDigitPart[i] + result;
				}

			}
			return result;
		}

		/// <summary>
		/// Words a number modulo 1000 as hundreds, tens and units joined by "and". Example 315:
		/// units 5, tens 1, so 15 is worded as a single word, and the hundreds part gets the
		/// joiner.
		/// </summary>
		private static string threedig(long Number)
		{
			long yek=0;
			long da=0;
			long sad=0;

			string result="";

			string[] SDigitPart = new string[3]{"","",""};

			yek=Number%1000;
			da=yek%10;
			sad=da;
			SDigitPart[0]=Valno(da);

			yek/=10;
			da=yek%10;
			// A tens digit of 1 means a teen, which is one word, so the separate units word is
			// cleared.
			if (da==1)
			{
				SDigitPart[0]="";
				SDigitPart[1]=Valno(10+sad);
			}
			else
			{
				SDigitPart[1]=Valno(da*10);
				if(SDigitPart[0]!="")
					SDigitPart[1]=SDigitPart[1] + " و";
			}

			yek/=10;
			da=yek%10;
			SDigitPart[2]=Valno(da*100);

			// The hundreds part takes the joiner only if something follows, e.g. 40 gives only the
			// tens word, because the lone joiner on the empty hundreds part is skipped.
			if(SDigitPart[0]!="" || SDigitPart[1]!="")
				SDigitPart[2]=SDigitPart[2] + " و";

			for(int i=2;i>=0;i--)
			{
				if(SDigitPart[i]!="" && SDigitPart[i]!=" و")
					result+=SDigitPart[i];
			}

			return result;
		}
		#endregion


		/// <summary>
		/// Returns the word for 1 to 20, for whole tens and for whole hundreds; 0 and any other
		/// value give an empty string, which the callers treat as "no part".
		/// </summary>
		private static string Valno(long Number)
		{
			string result="";
			switch (Number)
			{
				case 0:
					result="";
					break;
				case 1:
					result="یک";
					break;
				case 2:
					result="دو";
					break;
				case 3:
					result="سه";
					break;
				case 4:
					result="چهار";
					break;
				case 5:
					result="پنج";
					break;
				case 6:
					result="شش";
					break;
				case 7:
					result="هفت";
					break;
				case 8:
					result="هشت";
					break;
				case 9:
					result="نه";
					break;
				case 10:
					result="ده";
					break;
				case 11:
					result="یازده";
					break;
				case 12:
					result="دوازده";
					break;
				case 13:
					result="سیزده";
					break;
				case 14:
					result="چهارده";
					break;
				case 15:
					result="پانزده";
					break;
				case 16:
					result="شانزده";
					break;
				case 17:
					result="هفده";
					break;
				case 18:
					result="هجده";
					break;
				case 19:
					result="نوزده";
					break;
				case 20:
					result="بیست";
					break;
				case 30:
					result="سی";
					break;
				case 40:
					result="چهل";
					break;
				case 50:
					result="پنجاه";
					break;
				case 60:
					result="شصت";
					break;
				case 70:
					result="هفتاد";
					break;
				case 80:
					result="هشتاد";
					break;
				case 90:
					result="نود";
					break;
				case 100:
					result="صد";
					break;
				case 200:
					result="دویست";
					break;
				case 300:
					result="سیصد";
					break;
				case 400:
					result="چهارصد";
					break;
				case 500:
					result="پانصد";
					break;
				case 600:
					result="ششصد";
					break;
				case 700:
					result="هفتصد";
					break;
				case 800:
					result="هشتصد";
					break;
				case 900:
					result="نهصد";
					break;
			}

			return result;

		}
		[
		DefaultValue(false)
		]
		public bool ShowTooltip
		{
			get { return this.showTooltip; }
			set { this.showTooltip = value; }
		}

		/// <summary>
		/// base.OnTextChanged raises TextChanged first, so the formatting handler has already run
		/// when Price is read here.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if(DesignMode)
			{
				return;
			}

			if( !ShowTooltip )
			{
				return;
			}

			if( this.Focused && !this.ReadOnly)
			{
				// For Toman the amount is divided by ten and truncated before spelling, e.g.
				// 12,345 is spelled as 1234.
				long parsed;
				if (!long.TryParse(Price, out parsed))
				{
					toolTip1.Hide(this);
					return;
				}
				long Num = TooltipCurrency==CurrencyRate.Toman ?
					(long)(parsed * 0.1):
					parsed;
				// The tooltip is shown just below the box's left edge.
				toolTip1.Show(Num2Farsi(Num.ToString()), this, 0, this.Height);
			}
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave (e);
			// Hides the spelled-out amount once focus leaves.
			toolTip1.Hide(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && toolTip1 != null)
				toolTip1.Dispose();
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
#region Tooltip
		public enum CurrencyRate
		{
			Toman,
			Rial
		}



		[
		DefaultValue(CurrencyRate.Toman)
		]
		public CurrencyRate TooltipCurrency
		{
			get { return TipCurrency_; }
			set { TipCurrency_ = value; }
		}
#endregion


		public override bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
			}
		}
	}
}
