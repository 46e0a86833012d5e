/*
 * Holds static settings shared across the library: code segment lengths, grid row height, form
 * font, decimal format and places, a refresh flag, and the key-range enum that grid columns use to
 * pick which keys a cell accepts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
	public class CMP
	{
		public delegate bool ActBoolPar1(string str);
		public delegate void ActPar1(ref string str);

		public delegate bool Action();

		public static string xCurrentDate = "";
		public static string xStartPeriod = "";
		public static string xEndPeriod = "";

		/// <summary>
		/// The segment lengths 2, 2 and 4 add up to this total of 8.
		/// </summary>
		public static  int xCodeLen = 8;
		public static  int xCode1Len = 2;
		public static  int xCode2Len = 2;
		public static  int xCode3Len = 4;

		public static  int RowTemplateHeight = 26;

		public static Font FontOfForm = null;

		/// <summary>
		/// 自定制的格式
		/// </summary>
		public static  string DecimalFormat = "";
		/// <summary>
		/// 是否刷新数据
		/// </summary>
		public static  bool IsRefreshData = false;

		/// <summary>
		/// 小数点后有效位数,默认为小数点后2位
		/// </summary>
		public static int DecimalPoint = 2;

		/// <summary>
		/// 指定输入的范围
		/// </summary>
		public enum CellKeyPress
		{
			AllKeys,				//所有输入都有效
			DigitalWithdivision,	//只输入数字和除号
			DigitalWithDecimalPoint,//输入输入小数点有效
			DigitalOnly,			//只输入数字
			DigitalWithDecimalDevision,//输入为数字,小数点以及乘号
			// Free text, as AllKeys:
			None, Text, DoNot, Normal, NoAction, CheckAll, W,
			// Amounts, as DigitalOnly (an empty cell becomes 0):
			Integer, Numeric, CurrencyControl,
			// Codes, digits only (an empty cell stays empty); BellAndButton beeps on any other key:
			Number, Index, Digit3, BellAndButton
		}
	}
}
