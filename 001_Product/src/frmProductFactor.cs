/*
 * Declares the state and controls of a Windows Forms invoice form built on frmBase. SQL data
 * adapters and commands share one typed dataset, and binding sources sit between that dataset and
 * the controls for three parts: the invoice header, its detail rows and its derived rows, each
 * with its own grid or navigator. Further adapters and binding sources feed the user, product,
 * depot and matter lookup lists. Both public constructors hand off to a three-argument
 * constructor, passing either New or Change as the mode.
 */
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Components;
using Lib;
using Product.Input.ds;


namespace Product
{
    public partial class frmProductFactor : frmBase
    {

        #region SomeVar
        /// <summary>
        /// The factor and period keys are held as strings, the same type the constructors pass in
        /// their second and third arguments.
        /// </summary>
        private string xCurFactor_;
        private string xCurPeriod_;
        /// <summary>
        /// An object array is the shape DataRow.ItemArray returns, so one field can keep all of a
        /// row's values together in column order.
        /// </summary>
        private object[] FactorRowItemArrayBeforeEdit;

        /// <summary>
        /// An untyped ArrayList stores its elements as object, so code that reads them must cast to
        /// the expected type.
        /// </summary>
        private ArrayList DetailsHasChange = new ArrayList();

        private string xCurMatter_;
        /// <summary>
        /// Typed as obneniaDataGridView, the same type as dgvFactorDerives, so it can refer to that
        /// grid.
        /// </summary>
        private obneniaDataGridView curDg;
        #endregion

        private IContainer components;
        private System.Windows.Forms.CheckBox checkBox1;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private BindingSource bsFactor;
        /// <summary>
        /// An SqlDataAdapter fills tables through its select command, and its Update call runs an
        /// insert, update or delete command for each changed row according to the row's state.
        /// Commands named for those three roles are declared next to this adapter.
        /// </summary>
        private SqlDataAdapter sqldaProductFactor;
        private SqlCommand sqlCommand9;
        private SqlCommand sqlDeleteCommand;
        private SqlConnection sqlConnection1;
        private SqlCommand sqlInsertCommand;
        private SqlCommand sqlUpdateCommand;
        private obneniaNavigator obneniaNavigator1;
        private SqlDataAdapter sqldaUser;
        private SqlCommand sqlCommand3;
        private SqlDataAdapter sqldaProduct_Combo;
        private SqlCommand sqlCommand1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        /// <summary>
        /// A typed dataset from Product.Input.ds gives the header, details and derives binding
        /// sources named, typed columns.
        /// </summary>
        private dsProductFactor dsProductFactor1;
        private GroupBox groupBox1;
        private obneniaComboBoxPro cmxDepot;
        private Label label7;
        private TextBox tbAleki;
        private DecimalTextBox tbAmount;
        private obneniaDateTextbox tbDate;
        private obneniaComboBoxPro cmxUser;
        private TextBox tbFactorNo;
        private Label label2;
        private Label label5;
        private SelectProduct cmxProductCode;
        private Label label8;
        private BindingSource bsUser;
        private BindingSource bsProduct;
        private SqlDataAdapter sqldaDepot_Combo;
        private SqlCommand sqlCommand2;
        private BindingSource bsDepot;
        private SqlDataAdapter sqldaProductDetailsSelect;
        private SqlCommand sqlCommand4;
        private BindingSource bsProductDetailsList;
        private SqlDataAdapter sqldaSetProductPrice;
        private SqlCommand sqlCommand5;
        private Label label1;
        private DataGridViewMrg calvezaDatagrid1;
        private obneniaNavigator nvgtrProductDetails;
        private SqlDataAdapter sqldaProductFactorDetails;
        private SqlCommand sqlCommand6;
        private SqlCommand sqlCommand7;
        private SqlCommand sqlCommand8;
        private SqlCommand sqlCommand10;
        private BindingSource bsFactorDetails;
        private CalvezaPrice tbPriceSum;
        private CalvezaPrice tbPrice;
        private Label label4;
        private Label label13;
        private BindingSource bsDepot4D;
        private SqlDataAdapter sqldaMatterCombo;
        private SqlCommand sqlCommand11;
        private BindingSource bsMatter;
        private Label label3;
        private CalvezaPrice tbExpense;
        private TextBox tbAleki2;
        private SqlDataAdapter sqldaProductFactorDerives;
        private SqlCommand sqlCommand12;
        private SqlCommand sqlCommand13;
        private SqlCommand sqlCommand14;
        private SqlCommand sqlCommand15;
        private SqlDataAdapter sqldaProductDerives_Select;
        private SqlCommand sqlCommand16;
        private GroupBox groupBox2;
        private obneniaNavigator nvgtrProductDrives;
        private GroupBox groupBox3;
        private obneniaDataGridView dgvFactorDerives;
        private TextBox textBox1;
        private BindingSource bsFactorDerives;
        private BindingSource bsProductDerivesList;
        private ToolStripButton btnInsertDetails;
        private obneniaDataGridViewTextBoxColumn xDataGridViewTextBoxColumn1;
        private obneniaDataGridViewTextBoxColumn xProductFactorDataGridViewTextBoxColumn1;
        private obneniaDataGridViewTextBoxColumn xMatterDataGridViewTextBoxColumn1;
        private obneniaDataGridViewComboBoxColumn xDepotDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextAndButtonColumn xMatterCodeDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn1;
        private obneniaDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn1;
        private obneniaDataGridViewPriceTextBoxColumn xSumDataGridViewTextBoxColumn1;
        private Label label6;
        private obneniaDataGridViewTextAndButtonColumn xDepotNo;
        private obneniaDataGridViewTextBoxColumn xDepot_Name;
        private obneniaDataGridViewTextAndButtonColumn xMatterCode;
        private obneniaDataGridViewTextBoxColumn xMatterName;
        private obneniaDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private obneniaDataGridViewTextBoxColumn xUnit_Name;
        private CalvezaDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private CalvezaDataGridViewPriceTextBoxColumn xSumDataGridViewTextBoxColumn;


        #region Constructor
        /// <summary>
        /// Opens the form in New mode. Util.xCurPeriod_ goes as the period and three cls.dot values
        /// joined together go as the factor key.
        /// </summary>
        public frmProductFactor()
            : this(ShowForms.Which.New,  Util.xCurPeriod_.ToString(),cls.dot + cls.dot + cls.dot) { }//هر کد دلخواهی قرار بده
        /// <summary>
        /// Opens an existing invoice in Change mode. The given factor key goes in the third
        /// argument and three cls.dot values go in the period slot, the reverse of the New
        /// constructor.
        /// </summary>
        public frmProductFactor(string xFactor_)
            : this(ShowForms.Which.Change, cls.dot + cls.dot + cls.dot, xFactor_) { }//هر کد دلخواهی قرار بده
       
        #endregion
    }
}
