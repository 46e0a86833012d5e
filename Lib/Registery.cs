/*
 * The program's settings in the database: SystemRecord holds the settings of the whole program
 * (table tSystemRecord), UserRecord those of the logged-in user (table tUserRecord, per xUser_).
 * Both are read once by Login.SetSession; a key without a row reads as "". Writing a user record
 * keeps it for the next session.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Lib
{
    public static partial class Registery
    {
        /// <summary>Keys of the system records.</summary>
        public enum SR
        {
            /// <summary>
            /// The values are looked up by the member's name (key.ToString()), so renaming a member
            /// changes which tSystemRecord row it reads; the order and numbers of the members play
            /// no part.
            /// </summary>
            AccountantDateEditing, AttendPenaltyToLoanReturn, AutoMatterCode, AutoMatterCodeIgnoreHeader, AutoMatterCodeLen,
            AutoMatterName, CalcRemain, CanAddUnitInMatter, ChangeAfterInsert, ChangeIsActive, CheckUsedMatterHeader,
            CommentInFinal, DefineCustomerPrice, DefineMaximumSellPrice, DefineMinimumSellPriceInMatter, EnterSerialPerMatter,
            EnterShelfNo, ExpiredTime, ExtraPersentPrice, FullMatterCode, Guarantee, HaghArzeshAfzoodeh, HaghBime,
            InsurancePersent, IsTaxableInDefault, Key, LeaderPersent, LoanReturnPrincipalCaption, Loan_DepositoPerYear,
            MatterList_ShowCalcRemain, MatterList_ShowExpress, MatterList_ShowSerial, MatterList_ShowTree, NeteEndRecord,
            NightWorkingPrice, PrintBarcodeInSale, Sal_Status_, SanadType, ShiftPrice, TaxPrice, UseLatinName, xRole
        }

        /// <summary>Keys of the user records.</summary>
        public enum UR
        {
            /// <summary>
            /// As with SR, a member's name is the xKey of its tUserRecord rows, so renaming one
            /// leaves the rows already saved under the old name unread.
            /// </summary>
            ChangeInts, CodeListBaseOn, CurMonth, HDayAdd, IsAdmin, Key, LoanRemainIsMustPey, MatterHeader,
            obneniaShowParentCode, Position, RMABankCode, Unit, WindowsState, xBasedOn, xMatterOutput,
            xNavigatorRowIndex, xOpenState, xWindowState
        }

        /// <summary>UserRecordKey.X is UR.X.</summary>
        public static class UserRecordKey
        {
            public const UR HDayAdd = UR.HDayAdd;
        }

        /// <summary>
        /// Read-only from outside: its indexer has no setter, and only Load fills Values.
        /// </summary>
        public class SystemRec
        {
            internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

            public string this[SR key]
            {
                // The dictionary uses the default ordinal comparer, so the stored xKey must match
                // the member's name exactly, including case.
                get { string v; return Values.TryGetValue(key.ToString(), out v) ? v : ""; }
            }
        }

        public class UserRec
        {
            internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

            public string this[UR key]
            {
                get { string v; return Values.TryGetValue(key.ToString(), out v) ? v : ""; }
                set
                {
                    // Rows are keyed by Util.xCurUser_, not by the user Load read, so a write
                    // before SetSession goes under -1; a null value is stored and cached as "".
                    SqlParameter[] p = { new SqlParameter("@xUser_", Util.xCurUser_), new SqlParameter("@xKey", key.ToString()),
                                         new SqlParameter("@xValue", value ?? "") };
                    // The update runs first, and the insert only when it reports no row changed.
                    // This way one row per user and key is kept rather than a new row on each
                    // write.
                    if (DataTier.Execute("update tUserRecord set xValue = @xValue where xUser_ = @xUser_ and xKey = @xKey", p) == 0)
                        DataTier.Execute("insert into tUserRecord (xUser_, xKey, xValue) values (@xUser_, @xKey, @xValue)", p);
                    // The cache changes only after the database calls return, so a write that
                    // throws leaves the old value readable.
                    Values[key.ToString()] = value ?? "";
                }
            }
        }

        public static readonly SystemRec SystemRecord = new SystemRec();
        public static UserRec UserRecord = new UserRec();

        /// <summary>Reads the system records and the user's records (Login.SetSession).</summary>
        internal static void Load(int xUser_)
        {
            // Clearing first means a second login does not keep keys from the previous load that
            // the table no longer holds.
            SystemRecord.Values.Clear();
            foreach (DataRow r in DataTier.GetTableData("select xKey, xValue from tSystemRecord").Rows)
                SystemRecord.Values[r["xKey"].ToString()] = r["xValue"].ToString();
            UserRecord.Values.Clear();
            foreach (DataRow r in DataTier.GetTableData("select xKey, xValue from tUserRecord where xUser_ = @xUser_",
                         new SqlParameter("@xUser_", xUser_)).Rows)
                UserRecord.Values[r["xKey"].ToString()] = r["xValue"].ToString();
        }
    }
}
