/*
 * Computes and shows one day's prayer times for a chosen city inside a right-to-left user control.
 * Picking a city copies its coordinates from two parallel arrays into read-only text boxes.
 * Pressing the button checks the day, month and city, then works out each time with Module1.Sun
 * and Module1.loc2hor and writes five formatted values into one ListView row. Module1.Array_Return
 * is shared state: every Sun call overwrites it, and the lines after each call read it, so each
 * read must stay right after the call it belongs to. The click and selection handlers are attached
 * by property setters that InitializeComponent runs.
 */
using Lib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace oghat_sharei {
    /// <summary>
    /// A designer-style user control: InitializeComponent creates every child control, and the rest
    /// of the code reaches them through the wrapper properties at the end of the class.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class oghat_sharei : System.Windows.Forms.UserControl {

        /// <summary>
        /// Longitudes for the 30 cities in ComboBox2, read by its SelectedIndex. This array, the
        /// latitude array and the combo item list must keep the same length and order, or a
        /// selection reads another city's values or indexes past the end.
        /// </summary>
        float[] Array_Tol_Joghrafiai = new float[] { 51.41f, 59.58f, 50.88f, 46.28f, 52.52f, 51.64f, 45.07f, 48.52f, 48.3f, 48.5f, 49.59f, 50, 57.06f, 54.44f, 54.35f, 48.68f, 48.34f, 56.29f, 47, 53.39f, 47.09f, 49.7f, 50.86f, 46.42f, 51.59f, 57.33f, 60.86f, 50.84f, 59.21f, 53.06f };
        /// <summary>
        /// Latitudes, parallel to the longitude array above: entry i pairs with longitude i and
        /// with combo item i.
        /// </summary>
        float[] Array_Arz_Joghrafiai = new float[] { 35.7f, 36.31f, 34.64f, 38.08f, 29.62f, 32.68f, 37.55f, 34.8f, 38.25f, 36.68f, 37.28f, 36.28f, 30.29f, 36.84f, 31.89f, 31.32f, 33.46f, 27.19f, 35.31f, 35.58f, 34.34f, 34.09f, 32.33f, 33.64f, 30.67f, 37.47f, 29.5f, 28.97f, 32.86f, 36.57f };

        /// <summary>
        /// Disposed in Dispose, and only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public oghat_sharei()
        {
            // Each new instance is recorded in the static list before its controls are built.
            __ENCList.Add(new WeakReference(this));
            // Must run before any handler can fire, because the Button1 and ComboBox2 setters
            // called here attach the click and selection handlers.
            InitializeComponent();

        }
        /// <summary>
        /// Static list shared by all instances; it holds WeakReference wrappers, so recording an
        /// instance does not stop it from being collected.
        /// </summary>
        static System.Collections.ArrayList __ENCList = new System.Collections.ArrayList();


        /// <summary>
        /// Builds the five times from the day in TextBox1, the month in ComboBox1 and the
        /// coordinates that the city selection put in TextBox2 and TextBox3. Each time calls Sun
        /// once with a rough starting hour and derives an estimate from Array_Return, then calls
        /// Sun again with that estimate as the hour and recomputes, so the second result depends on
        /// the first.
        /// </summary>
        public void Button1_Click(object sender, System.EventArgs e)
        {
            // The non-short-circuit | evaluates all three checks. ComboBox2.Text must be set,
            // because only its selection handler fills the read-only coordinate boxes.
            if (!(TextBox1.Text == "" | ComboBox1.Text == "" | ComboBox2.Text == ("")))
            {
                // MaxLength 2 keeps TextBox1 to at most two characters, so this check turns away
                // text that is not a number, 0 and 32 to 99; for example, 45 goes to the else branch.
                int day;
                if (int.TryParse(TextBox1.Text, out day) && day <= 31 & day >= 1)
                {
                    // Clears the earlier result so the list shows only one row.
                    ListView1.Items.Clear();
                    // ماه
                    int M = ComboBox1.SelectedIndex + 1;
                    // روز
                    double Da = Conversion.Val(TextBox1.Text);
                    // H, Tol, Arz, Dec, P and pr are typed object, so the arithmetic goes through
                    // the late-bound Operators and Conversions helpers.
                    object H;
                    // طول جغرافيايي
                    object Tol = Conversion.Val(TextBox2.Text);

                    // عرض جغرافيايي
                    object Arz = Conversion.Val(TextBox3.Text);
                    // Only this first call reports a failure: a conversion or Sun error shows a
                    // note and returns before the list gets anything. The later catches are empty,
                    // so those steps go on to read Array_Return.
                    try
                    {
                        // Dawn starts from hour 4. Month and day are narrowed to byte, which holds
                        // because M is 1 to 12 and Da is 1 to 31.
                        Module1.Sun((byte)M, (byte)Da, 4, Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                        MsgLib.Note("مقداری که وارد کرده اید صحیح نمی باشد");
                        return;
                    }
                    // Array_Return[0] serves as the base time, and [1] is passed to loc2hor along
                    // with the angle and the latitude.
                    H = Module1.Array_Return[0];
                    object Dec = Module1.Array_Return[1];
                    object P;
                    object pr = 108d;
                    // The morning times subtract the loc2hor term from the base time; the evening
                    // times further down add it.
                    P = Operators.SubtractObject(H, Module1.loc2hor(pr, Dec, Arz));
                    // This first estimate only supplies the hour for the second pass.
                    object loc = Module1.Round(Conversions.ToSingle(P), 24);
                    // اذان صبح
                    P = loc;
                    try
                    {
                        // ToByte rounds the estimate to a whole hour, so 4.6 becomes 5. The
                        // conversion runs inside the try, so a value outside 0 to 255 is caught
                        // here.
                        Module1.Sun((byte)M, (byte)Da, Conversions.ToByte(P), Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                    }
                    H = Module1.Array_Return[0];
                    Dec = Module1.Array_Return[1];
                    pr = 108d;
                    H = Operators.SubtractObject(H, Module1.loc2hor(pr, Dec, Arz));
                    P = Module1.Round(Conversions.ToSingle(H), 24);


                    // his is true for ComboBox1 indices 0 to 5 and false for 6 to 11; the fourth
                    // month, index 3, gives true. Every Hms call gets it unchanged.
                    bool his = true;
                    // بهار و تابستان
                    if (ComboBox1.SelectedIndex == 0 | ComboBox1.SelectedIndex == 1 | ComboBox1.SelectedIndex == 2 | ComboBox1.SelectedIndex == 3 | ComboBox1.SelectedIndex == 4 | ComboBox1.SelectedIndex == 5)
                    {
                        his = true;
                    }
                    else
                    {
                        his = false;
                    }

                    var _with1 = ListView1.Items;
                    // Dawn becomes the item text, and each later SubItems.Add fills the next
                    // column, so the order of the blocks below decides which column each time
                    // lands in.
                    ListViewItem listViewItem = _with1.Add(Conversions.ToString(Module1.Hms(P, his)));
                    // طلوع خورشيد

                    try
                    {
                        // Sunrise starts from hour 6 and uses angle 90.833, the same angle sunset
                        // uses.
                        Module1.Sun((byte)M, (byte)Da, 6, Conversions.ToSingle(Tol));
                    }
                    catch
                    {

                    }
                    H = Module1.Array_Return[0];
                    pr = 90.833;
                    P = Module1.Round(Conversions.ToSingle(Operators.SubtractObject(H, Module1.loc2hor(pr, Module1.Array_Return[1], Arz))), 24);
                    try
                    {
                        Module1.Sun((byte)M, (byte)Da, Conversions.ToByte(P), Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                    }
                    H = Module1.Array_Return[0];
                    pr = 90.833;
                    P = Module1.Round(Conversions.ToSingle(Operators.SubtractObject(H, Module1.loc2hor(pr, Module1.Array_Return[1], Arz))), 24);

                    // The placeholder text given to Add is replaced at once by the formatted time.
                    listViewItem.SubItems.Add("1").Text = Conversions.ToString(Module1.Hms(P, his));

                    // ظهر
                    try
                    {
                        // Noon starts from hour 12 and has no loc2hor term: the base time in
                        // Array_Return[0] is the result itself.
                        Module1.Sun((byte)M, (byte)Da, 12, Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                    }
                    H = Module1.Array_Return[0];
                    try
                    {
                        // The first-pass base time becomes the hour for the second call, following
                        // the same two-pass pattern as the other times.
                        Module1.Sun((byte)M, (byte)Da, Conversions.ToByte(H), Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                    }
                    H = Module1.Array_Return[0];
                    listViewItem.SubItems.Add("2").Text = Conversions.ToString(Module1.Hms(H, his));

                    // مغرب
                    try
                    {
                        // Sunset starts from hour 18 and adds the loc2hor term.
                        Module1.Sun((byte)M, (byte)Da, 18, Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                    }
                    H = Module1.Array_Return[0];
                    pr = 90.833;
                    P = Module1.Round(Conversions.ToSingle(Operators.AddObject(H, Module1.loc2hor(pr, Module1.Array_Return[1], Arz))), 24);
                    try
                    {
                        Module1.Sun((byte)M, (byte)Da, Conversions.ToByte(P), Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                    }
                    H = Module1.Array_Return[0];
                    pr = 90.833;
                    P = Module1.Round(Conversions.ToSingle(Operators.AddObject(H, Module1.loc2hor(pr, Module1.Array_Return[1], Arz))), 24);

                    listViewItem.SubItems.Add("3").Text = Conversions.ToString(Module1.Hms(P, his));

                    // The last time starts again from hour 18 instead of from the sunset result,
                    // and uses angle 94.3 in both passes.
                    try
                    {
                        Module1.Sun((byte)M, (byte)Da, 18, Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                    }
                    H = Module1.Array_Return[0];
                    pr = 94.3;
                    P = Module1.Round(Conversions.ToSingle(Operators.AddObject(H, Module1.loc2hor(pr, Module1.Array_Return[1], Arz))), 24);
                    // نيمه شب شرعي
                    try
                    {
                        Module1.Sun((byte)M, (byte)Da, Conversions.ToByte(P), Conversions.ToSingle(Tol));
                    }
                    catch
                    {
                    }
                    H = Module1.Array_Return[0];
                    pr = 94.3;
                    H = Operators.AddObject(H, Module1.loc2hor(pr, Module1.Array_Return[1], Arz));
                    P = Module1.Round(Conversions.ToSingle(H), 24);
                    // Fifth and last value in the row.
                    listViewItem.SubItems.Add("4").Text = Conversions.ToString(Module1.Hms(P, his));
                }
                else
                {
                    // The day is out of range: shows a note and empties TextBox1, while the list
                    // keeps its earlier row because the clear above is skipped.
                    MsgLib.Note("مقداری که وارد کرده اید صحیح نمی باشد");
                    TextBox1.Text = string.Empty;
                }
            }
            else
            {
                // Reached when the day, month or city is empty; nothing is computed.
                MsgLib.Note("لطفا جاهای مورد نظر را پرکنید");
            }
        }


        /// <summary>
        /// Copies the selected city's coordinates into the read-only boxes. It is the only shown
        /// code that sets them, and Button1_Click reads them back with Conversion.Val.
        /// </summary>
        private void ComboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TextBox2.Text = Conversions.ToString(Array_Tol_Joghrafiai[ComboBox2.SelectedIndex]);
            // عرض جغرافيايي
            TextBox3.Text = Conversions.ToString(Array_Arz_Joghrafiai[ComboBox2.SelectedIndex]);
        }
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Frees components only on an explicit dispose and only when it exists; the base call
            // then disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            Button1 = new System.Windows.Forms.Button();
            ListView1 = new System.Windows.Forms.ListView();
            ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
            TextBox3 = new System.Windows.Forms.TextBox();
            this.TextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Label5 = new System.Windows.Forms.Label();
            this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            TextBox2 = new System.Windows.Forms.TextBox();
            this.TextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Label4 = new System.Windows.Forms.Label();
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ComboBox2 = new Components.obneniaComboBox();
            this.ComboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Label3 = new System.Windows.Forms.Label();
            this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ComboBox1 = new Components.obneniaComboBox();
            this.ComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            Label2 = new System.Windows.Forms.Label();
            TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox1.MaxLength = 2;
            this.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox1_KeyPress);
            Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //Button1
            //
            this.Button1.Location = new System.Drawing.Point(20, 3);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(93, 39);
            this.Button1.TabIndex = 40;
            this.Button1.Text = "نمایش اوقات شرعی";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //ListView1
            //
            this.ListView1.BackColor = System.Drawing.SystemColors.Window;
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.ColumnHeader1,
			this.ColumnHeader2,
			this.ColumnHeader3,
			this.ColumnHeader4,
			this.ColumnHeader5
		});
            this.ListView1.FullRowSelect = true;
            this.ListView1.GridLines = true;
            this.ListView1.Location = new System.Drawing.Point(3, 105);
            this.ListView1.Name = "ListView1";
            this.ListView1.RightToLeftLayout = true;
            this.ListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ListView1.Size = new System.Drawing.Size(509, 48);
            this.ListView1.TabIndex = 39;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            //
            //ColumnHeader1
            //
            this.ColumnHeader1.Text = "اذان صبح";
            this.ColumnHeader1.Width = 100;
            //
            //ColumnHeader2
            //
            this.ColumnHeader2.Text = "طلوع آفتاب";
            this.ColumnHeader2.Width = 100;
            //
            //ColumnHeader3
            //
            this.ColumnHeader3.Text = "شروع و پایان ظهر";
            this.ColumnHeader3.Width = 100;
            //
            //ColumnHeader4
            //
            this.ColumnHeader4.Text = "غروب آفتاب";
            this.ColumnHeader4.Width = 100;
            //
            //ColumnHeader5
            //
            this.ColumnHeader5.Text = "اذان مغرب";
            this.ColumnHeader5.Width = 100;
            this.Height = 25;
            //
            //TextBox3
            //
            this.TextBox3.Location = new System.Drawing.Point(270, 65);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.ReadOnly = true;
            this.TextBox3.Size = new System.Drawing.Size(115, 20);
            this.TextBox3.TabIndex = 38;
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(400, 70);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(88, 13);
            this.Label5.TabIndex = 37;
            this.Label5.Text = "عرض جغرافیایی";
            //
            //TextBox2
            //
            this.TextBox2.Location = new System.Drawing.Point(270, 39);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.Size = new System.Drawing.Size(115, 20);
            this.TextBox2.TabIndex = 36;
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(400, 46);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(85, 13);
            this.Label4.TabIndex = 35;
            this.Label4.Text = "طول جغرافیایی";
            //
            //ComboBox2
            //
            this.ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Items.AddRange(new object[] {
			"تهران",
			"مشهد",
			"قم",
			"تبریز",
			"شیراز",
			"اصفهان",
			"ارومومیه",
			"همدان",
			"اردبیل",
			"زنجان",
			"رشت",
			"قزوین",
			"کرمان",
			"گرگان",
			"یزد",
			"اهواز",
			"خرم آباد",
			"بندرعباس",
			"سنندج",
			"سمنان",
			"کرمانشاه",
			"اراک",
			"شهرکرد",
			"ایلام",
			"یاسوج",
			"بجنورد",
			"زاهدان",
			"بوشهر",
			"بیرجند",
			"ساری"
		});
            this.ComboBox2.Location = new System.Drawing.Point(3, 3);
            this.ComboBox2.MaxDropDownItems = 10;
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(100, 21);
            this.ComboBox2.TabIndex = 34;
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(115, 7);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(65, 13);
            this.Label3.TabIndex = 33;
            this.Label3.Text = "شهر مورد نظر";
            //
            //ComboBox1
            //
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] {
			"فروردین",
			"اردیبهشت",
			"خرداد",
			"تیر",
			"مرداد",
			"شهریور",
			"مهر",
			"آبان",
			"آذر",
			"دی",
			"بهمن",
			"اسفند"
		});
            this.ComboBox1.Location = new System.Drawing.Point(213, 3);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(100, 21);
            this.ComboBox1.TabIndex = 32;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(319, 7);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(28, 13);
            this.Label2.TabIndex = 31;
            this.Label2.Text = "ماه :";
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            //
            //TextBox1
            //
            this.TextBox1.Location = new System.Drawing.Point(376, 2);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(100, 20);
            this.TextBox1.TabIndex = 30;
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label1.Location = new System.Drawing.Point(482, 7);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(29, 13);
            this.Label1.TabIndex = 29;
            this.Label1.Text = "روز :";
            //
            //oghat_sharei
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lavender;
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.ComboBox2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.ComboBox1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label1);
            this.Name = "oghat_sharei";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(516, 147);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Drops any key that is neither a digit nor a control key such as Backspace. With
        /// MaxLength 2, the day stays at two characters for the range check in Button1_Click.
        /// </summary>
        private void TextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) | char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The setter moves the Click handler from the old button to the new one, so the assignment
        /// in InitializeComponent is what connects Button1_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button1 {
        [DebuggerNonUserCode()]
        get
        {
            return _Button1;
        } [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        set
        {
            // Unhooks first, so a replaced button no longer calls Button1_Click.
            if (_Button1 != null)
            {
                _Button1.Click -= Button1_Click;
            }
            _Button1 = value;
            if (_Button1 != null)
            {
                _Button1.Click += Button1_Click;
            }
        }

    }

        /// <summary>
        /// Written only through the Button1 setter, so the handler wiring always runs.
        /// </summary>
        private System.Windows.Forms.Button _Button1;

        /// <summary>
        /// A plain wrapper with no handler; the other ColumnHeader, Label, ListView and TextBox
        /// properties follow the same pattern.
        /// </summary>
        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader1
        {
            [DebuggerNonUserCode()]
            get { return _ColumnHeader1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _ColumnHeader1 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader1;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader2
        {
            [DebuggerNonUserCode()]
            get { return _ColumnHeader2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _ColumnHeader2 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader2;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader3
        {
            [DebuggerNonUserCode()]
            get { return _ColumnHeader3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _ColumnHeader3 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader3;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader4
        {
            [DebuggerNonUserCode()]
            get { return _ColumnHeader4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _ColumnHeader4 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader4;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader5
        {
            [DebuggerNonUserCode()]
            get { return _ColumnHeader5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _ColumnHeader5 = value;
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader5;

        /// <summary>
        /// No handler is attached; Button1_Click reads its SelectedIndex directly for the month and
        /// for his.
        /// </summary>
        internal virtual Components.obneniaComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get { return _ComboBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _ComboBox1 = value;
            }
        }

        private Components.obneniaComboBox _ComboBox1;

        /// <summary>
        /// Like Button1, the setter moves SelectedIndexChanged to the new combo, which ties the
        /// city selection to the coordinate boxes.
        /// </summary>
        internal virtual Components.obneniaComboBox ComboBox2
        {
            [DebuggerNonUserCode()]
            get { return _ComboBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                if (_ComboBox2 != null)
                {
                    _ComboBox2.SelectedIndexChanged -= ComboBox2_SelectedIndexChanged;
                }
                _ComboBox2 = value;
                if (_ComboBox2 != null)
                {
                    _ComboBox2.SelectedIndexChanged += ComboBox2_SelectedIndexChanged;
                }
            }
        }

        private Components.obneniaComboBox _ComboBox2;

        internal virtual System.Windows.Forms.Label Label1
        {
            [DebuggerNonUserCode()]
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label2
        {
            [DebuggerNonUserCode()]
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _Label2 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label3
        {
            [DebuggerNonUserCode()]
            get { return _Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _Label3 = value;
            }
        }

        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Label Label4
        {
            [DebuggerNonUserCode()]
            get { return _Label4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _Label4 = value;
            }
        }

        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.Label Label5
        {
            [DebuggerNonUserCode()]
            get { return _Label5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _Label5 = value;
            }
        }

        private System.Windows.Forms.Label _Label5;

        /// <summary>
        /// Holds the single result row that Button1_Click builds.
        /// </summary>
        internal virtual System.Windows.Forms.ListView ListView1
        {
            [DebuggerNonUserCode()]
            get { return _ListView1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _ListView1 = value;
            }
        }

        private System.Windows.Forms.ListView _ListView1;

        /// <summary>
        /// Day entry, filtered by TextBox1_KeyPress and capped at two characters.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get { return _TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _TextBox1 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox1;

        /// <summary>
        /// Longitude box: read-only and filled by the city handler.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            [DebuggerNonUserCode()]
            get { return _TextBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _TextBox2 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox2;

        /// <summary>
        /// Latitude box, filled the same way as the longitude box.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBox3
        {
            [DebuggerNonUserCode()]
            get { return _TextBox3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set { _TextBox3 = value;
            }
        }

        private System.Windows.Forms.TextBox _TextBox3;
    }
}
