/*
 * The main window behind the login: the keyboard tile screen (VelmeVex KPanorama, which builds its
 * title, header, search and user bars), the user's name, one tile group a part and one tile a form. A tile
 * opens its form through ShowForms.GetForm(form class name) and shows it. Tiles holds a row a
 * tile: group caption, tile caption, form class name; rows of one group caption become one group,
 * in the order of the rows. A tile's form has a constructor without arguments.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using VelmeVex.Controls.UI;

namespace Lib
{
    public partial class frmMain : Form
    {
        /// <summary>The tiles: group caption, tile caption, form class name (see the top of this file).</summary>
        public static readonly string[,] Tiles =
        {
            // 001_Product
            { "Product", "فرمول ساخت محصول", "Product.frmProduct" },
            { "Product", "فرمول ساخت ترکيبي", "Product.frmMergedProduct" },

            // 002_Restaurant
            { "Restaurant", "کالاها", "Restaurant.frmMatterList" },
            { "Restaurant", "گروههای کالا", "Restaurant.frmMatterHeader" },
            { "Restaurant", "فرمول محصول", "Restaurant.frmProduct" },

            // 003_ZendaNo
            { "تقویم", "تقویم", "ZendaNo.frmCalendar" },
            { "تقویم", "اوقات شرعی", "oghat_sharei.frmOghatSharei" },
            { "تقویم", "احکام معاملات", "ZendaNo.frmAhkam" },

            // 005_DatabaseSynchronizer
            { "پایگاه داده", "به روز رسانی پایگاه داده", "DatabaseSynchronizer.frmDatabaseSynchronizer" },

            // 006_Salary
            { "Salary", "حقوق ماهانه", "Salary.frmSalary" },
            { "Salary", "قوانین حقوق", "Salary.frmSalaryRules" },
            { "Salary", "ورود کارکرد", "Salary.frmDuty" },
            { "Salary", "لیست کارکرد", "Salary.frmDutyList" },
            { "Salary", "کارکرد به تفکیک مراکز", "Salary.frmDutyListStatistics" },
            { "Salary", "ماه جاری", "Salary.frmCurrentMonth" },

            // 007_Loan
            { "Loan", "ليست افراد", "Loan.frmPersonListNew" },
            { "Loan", "فهرست حسابها", "Loan.frmCodeList" },
            { "Loan", "تسهيلات (وام)", "Loan.frmLoan" },
            { "Loan", "بازپرداخت وام", "Loan.frmLoanReturn" },
            { "Loan", "بازپرداخت گروهی", "Loan.frmLoanReturnGroup" },
            { "Loan", "واريز سپرده", "Loan.frmDeposit" },
            { "Loan", "بدهکاری", "Loan.frmLoanRemain" },
            { "Loan", "آمار صندوق", "Loan.frmLoanStatisticReport" },
            { "Loan", "بازگشت سپرده", "Loan.frmDepositReturn" },

        };

        /// <summary>Tiles a column: a group fills its columns top to bottom.</summary>
        const int TileRows = 3;

        public KPanorama Panorama;

        public frmMain()
        {
            Panorama = new KPanorama { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
            Panorama.UserName = Login.CrdBase.UserName;
            for (int i = 0; i < Tiles.GetLength(0); i++)
            {
                string group = Tiles[i, 0], form = Tiles[i, 2];
                TileGroupElement g = Panorama.Groups.Cast<TileGroupElement>().FirstOrDefault(x => x.Text == group);
                if (g == null)
                {
                    g = new TileGroupElement { Text = group };
                    Panorama.Groups.Add(g);
                }
                int n = g.Items.Count;
                RadTileElement tile = new RadTileElement { Text = Tiles[i, 1], Row = n % TileRows, Column = n / TileRows };
                tile.Click += (s, e) => OpenForm(form);
                g.Items.Add(tile);
            }
            Controls.Add(Panorama);
            Text = Info.ApplicationName;
            Font = new Font("Tahoma", 8.25F);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>Opens a tile's form, or brings it forward when it is open already; a dialog opens modally (its OK and Cancel close it).
        /// A form that fails to open shows its error, as the program's handler does (Mono runs a tile's key outside the dispatch that reaches it).</summary>
        public void OpenForm(string name)
        {
            try
            {
                Form f = ShowForms.GetForm(name, null);
                if (f.Visible) f.Activate();
                else if (f is frmBaseDialog) f.ShowDialog(this);
                else f.Show(this);
            }
            catch (Exception ex)
            {
                Error.Handle("", (ex as System.Reflection.TargetInvocationException)?.InnerException ?? ex);
            }
        }
    }
}
