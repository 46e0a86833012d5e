/*
 * Runs SQL text against a SQL Server connection string, computes FIFO cost slices for material
 * expenses and bulk-saves them, and builds a database by restoring a backup. GetTableData is the
 * shared path for most SQL: it strips the "exec mtsp_" prefix, allows 30 seconds, and reports
 * errors through Lib.Error.Handle instead of throwing, so callers such as CreateNewDb judge
 * success by row counts. CalcMatterFlow runs the server procedure, then the FIFO step, then the
 * same procedure again. The FIFO step loads typed dataset rows and changes them in memory as it
 * goes: receipt remainders and prices set while one expense is matched carry over to the next
 * expense of the same material. Only the collected FIFO slices are written back, in one bulk copy
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DatabaseSynchronizer.Class;
using Ionic.Zip;
using System.Data;
using System.Data.SqlClient;
using dsMatterFlowTableAdapters = DatabaseSynchronizer.Class.dsMatterFlowTableAdapters;


namespace DatabaseSynchronizer {
    /// <summary>
    /// All work goes through static methods; the empty constructor sets no state.
    /// </summary>
    public class DataTier {

        public static DataTable ShortcutTable;

        public DataTier() { }

        // Обработка всех exec-запросов
        public static DataTable GetTableData(string Command, string Connection) {

            // Replace removes every occurrence of the prefix, not only a leading one. For example,
            // "exec mtsp_CalcMatterFlow 7 , 0" becomes "CalcMatterFlow 7 , 0", and that is the
            // text actually sent.
            Command = Command.Replace("exec mtsp_", "");


            // A command that held only the prefix becomes empty here and yields null rather than
            // an empty table.
            if (Command == "") return null;


            SqlDataAdapter a = new SqlDataAdapter(Command, Connection);
            DataTable dt = new DataTable();

            // Each query gets 30 seconds; a timeout surfaces from Fill and lands in the catch
            // below.
            a.SelectCommand.CommandTimeout = 30;

            try {
                a.Fill(dt);
            } catch (Exception e) {
                // The error is reported and not rethrown, and the method still returns whatever
                // Fill loaded, often an empty table. This is why CreateNewDb checks row counts.
                Lib.Error.Handle("Выполняемый код:", e);
            }
            return dt;
        }


        /// <summary>
        /// Same steps as GetTableData, but any exception from Fill, a timeout included, propagates
        /// to the caller.
        /// </summary>
        public static DataTable GetTableDataWithoutTryCatch(string Command, string Connection) {

            Command = Command.Replace("exec mtsp_", "");


            if (Command == "") return null;


            SqlDataAdapter a = new SqlDataAdapter(Command, Connection);
            DataTable dt = new DataTable();

            a.SelectCommand.CommandTimeout = 30;

            a.Fill(dt);

            return dt;
        }

        // Обработка всех exec-запросов возвращаемых наборы данных
        public static DataTableCollection GetTablesData(string Command, string Connection) {

            // Only the exact text "exec mtsp_GetReadyTablesList" is stripped. Other exec commands
            // are sent unchanged, and a command that consisted solely of that text returns null.
            Command = Command.Replace("exec mtsp_GetReadyTablesList", "");
            

            if (Command == "") return null;


            SqlDataAdapter a = new SqlDataAdapter(Command, Connection);
            DataSet dt = new DataSet();

            a.SelectCommand.CommandTimeout = 30;

            // Fill adds one DataTable per result set. Errors are swallowed silently, so the
            // collection may hold only the tables loaded before a failure, or none.
            try {
                a.Fill(dt);
            } catch
            { }
            

            return dt.Tables;
        }

        // Расчет движения материалов
        public static void CalcMatterFlow(int xPeriod_,
                                           string Connection)
        {
            // Builds "exec mtsp_CalcMatterFlow <period> , 0"; GetTableData strips the prefix
            // before sending it.
            string ExecQuery = "exec mtsp_CalcMatterFlow " + xPeriod_ + " , 0";

            GetTableData(ExecQuery, Connection);

            
            // The FIFO step runs after the server procedure and passes -2 as the matter code
            // straight to the adapters' Fill calls.
            CalcMatterFlowFifo(xPeriod_, -2, Connection);

            //Расчет остатков материалов

            CalcMatterInventory(xPeriod_, Connection);
        }

        //Расчет остатков материалов
        public static void CalcMatterInventory(int xPeriod_, string Connection) {
            // Sends the same command as the first step of CalcMatterFlow, so a full CalcMatterFlow
            // runs that procedure twice, once before and once after the FIFO step.
            string ExecQuery = "exec mtsp_CalcMatterFlow " + xPeriod_ + " , 0";

            GetTableData(ExecQuery, Connection);
        }

        // Расчет движения материалов с учетом цен метод FIFO
        // На входе код материала. Если 0 - расчет для всех материалов
        public static void CalcMatterFlowFifo(int    xPeriod_, 
                                              int    xMatter_,
                                              string Connection) {

            // Движение материалов

            dsMatterFlowTableAdapters.tMatterFlowTableAdapter
                taMatterFlow = new dsMatterFlowTableAdapters.tMatterFlowTableAdapter();
            // Each adapter is pointed at the caller's connection string before its Fill.
            taMatterFlow.Connection.ConnectionString = Connection;

            dsMatterFlow.tMatterFlowDataTable
                tMatterFlow = new dsMatterFlow.tMatterFlowDataTable();
            taMatterFlow.Fill(tMatterFlow, xPeriod_, xMatter_);

            // The rows stay live DataRow objects, so the xRem, xRemUsed and xPrice changes below
            // alter them in memory. In the filters that follow, type codes 5, 6, 11 and 12 count
            // as receipts and 1, 2 and 18 as expenses; rows of other types take no part.
            List<dsMatterFlow.tMatterFlowRow> lMatterFlow = tMatterFlow.ToList();

            // Приходы

            List<dsMatterFlow.tMatterFlowRow> lMatterFlow_ = lMatterFlow.Where(
                r => "5,6,11,12".Split(',').Contains(r.xType.ToString())

                                                                          ).ToList();

            // Расходы

            List<dsMatterFlow.tMatterFlowRow> lMatterFlowR_ = lMatterFlow.Where(
                                                                    r => "1,2,18".Split(',').Contains(r.xType.ToString())
                                                                          ).ToList();

            // Продажи
            dsMatterFlow.tRetSellDataTable
                tRetSell = new dsMatterFlow.tRetSellDataTable();

            dsMatterFlowTableAdapters.tRetSellTableAdapter
                taRetSell = new dsMatterFlowTableAdapters.tRetSellTableAdapter();
            taRetSell.Connection.ConnectionString = Connection;

            // Each sale row links an expense id (xSellMatterFlow_) to a receipt id
            // (xRetSellMatterFlow_) and carries xSellFifoPrice and xRetAmount, which the matching
            // below reads and updates.
            taRetSell.Fill(tRetSell, xPeriod_, xMatter_);

            List<dsMatterFlow.tRetSellRow> lSell = tRetSell.ToList();


            //Виды номенклатуры : Материалы ( Инструменты )

            dsMatterFlow.tMatterDataTable
                tMatterInventory = new dsMatterFlow.tMatterDataTable();
            dsMatterFlowTableAdapters.tMatterTableAdapter
                taMatterInventory = new dsMatterFlowTableAdapters.tMatterTableAdapter();
            taMatterInventory.Connection.ConnectionString = Connection;

            // Loads the whole tMatter table without a filter; it only serves to sort matter codes
            // by xMatterKind_.
            taMatterInventory.Fill(tMatterInventory);

            // Kinds 1 and 3 go through FIFO matching; kinds 2 and 4 are listed next and priced at
            // each expense's own price.
            List<int> lMatter_   = tMatterInventory.Where(
                                      m => m.xMatterKind_ == 1 ||
                                           m.xMatterKind_ == 3
                                                   ).Select(
                                m => m.x_
                                                           ).ToList();

            //Виды номенклатуры : Тара

            List<int> lMatterTara_ = tMatterInventory.Where(
                                              m => m.xMatterKind_ == 2 ||
                                                   m.xMatterKind_ == 4
                                                          ).Select(
                                        m => m.x_
                                                          ).ToList();

            // Distinct matter codes with any movement row. A code with no rows gets no entries,
            // whatever its kind.
            List<int> lMatter2Calcs_ = lMatterFlow.Select(
                                         m => m.xMatter_
                                                          ).Distinct().ToList();

            // Pairs each moving code with the kind 1/3 list and keeps the codes found there,
            // giving the intersection in lMatter2Calcs_ order. The query is deferred and runs when
            // the materials loop enumerates it.
            var lMatterCalcRem_ = from atcr in lMatter2Calcs_
                                  select new
                                  {
                                     ml = lMatter_, dr = atcr
                                  };

            var lMatterCalcRemMaters_ = from atcr in lMatterCalcRem_
                                  where atcr.ml.Contains(atcr.dr)
                                  select atcr.dr;

            // Same intersection against the kind 2/4 list.
            var lMatterCalcRemT_ = from atcr in lMatter2Calcs_
                                   select new
                                   {
                                      ml = lMatterTara_, dr = atcr
                                   };

            var lMatterCalcRemTara_ = from atcr in lMatterCalcRemT_
                                      where atcr.ml.Contains(atcr.dr)
                                      select atcr.dr;



            dsMatterFlow.tMatterFlowFifoDataTable
                tMatterFlowFifoTable = new dsMatterFlow.tMatterFlowFifoDataTable();
            // Gathers every output slice from both loops; nothing reaches the database until the
            // bulk copy at the end.
            List<FifoEntry> lMatterFlowAll = new List<FifoEntry>();


            // Kind 2/4 codes skip matching: each expense row becomes one entry with slice number
            // 1, its own amount and its own xPrice.
            foreach (var xMatter2Calc_ in lMatterCalcRemTara_)
            {
                // Тара - расходы по собственной цене
                List<dsMatterFlow.tMatterFlowRow> lRem_ = lMatterFlowR_.Where(
                                                        r => r.xMatter_ == xMatter2Calc_
                                                              ).ToList();

                foreach (dsMatterFlow.tMatterFlowRow xR_ in lRem_) 
                    lMatterFlowAll.Add(new FifoEntry(xR_.x_, 1, xR_.xAmount, xR_.xPrice, xMatter2Calc_));
            } // foreach (var xMatter2Calc_ in lMatterCalcRemTara_)

            // For each kind 1/3 code, receipts and expenses are ordered by xDate, then
            // xRegistrationDate, so the earliest receipt with stock is always consumed first.
            foreach (var xMatter2Calc_ in lMatterCalcRemMaters_)
            {
                // Движение материалов
                List<dsMatterFlow.tMatterFlowRow> lMatterFlow2Calc_ = lMatterFlow_.Where(
                                                            r => r.xMatter_ == xMatter2Calc_
                                                                                         ).OrderBy(
                                                            r => r.xDate
                                                                                         ).ThenBy(
                                                            r => r.xRegistrationDate
                                                                                         ).ToList();
                List<dsMatterFlow.tMatterFlowRow> lMatterFlowR2Calc_ = lMatterFlowR_.Where(
                                                                    r => r.xMatter_ == xMatter2Calc_
                                                           ).OrderBy(r => r.xDate
                                                           ).ThenBy(r => r.xRegistrationDate
                                                           ).ToList();

                List<dsMatterFlow.tRetSellRow> lSell2Calc_ = lSell.Where(
                                                                r => r.xMatter_ == xMatter2Calc_
                                                                           ).ToList();
                // Each return receipt first takes the sale's stored xSellFifoPrice. First throws
                // when no receipt row has the return's id, and because this loop sits outside the
                // try, that exception leaves the method before anything is saved.
                foreach (dsMatterFlow.tRetSellRow x in lSell2Calc_)
                    // Материалы - установка цены на момент расчета
                    lMatterFlow2Calc_.First(r => r.x_ == x.xRetSellMatterFlow_).xPrice = x.xSellFifoPrice;

                // An exception in this block abandons the rest of the current material and moves
                // on to the next one; entries already added for it stay in the list.
                try
                {
                    // A return whose sale is not among this period's expense rows is written at
                    // once as a single slice at the stored sale price.
                    foreach (dsMatterFlow.tRetSellRow x in lSell2Calc_)
                        if (!lMatterFlowR2Calc_.Any(r => r.x_ == x.xSellMatterFlow_)) 
                            lMatterFlowAll.Add(new FifoEntry(x.xRetSellMatterFlow_, 1, x.xRetAmount, x.xSellFifoPrice, x.xMatter_));


                    foreach (dsMatterFlow.tMatterFlowRow xRow_ in lMatterFlowR2Calc_)
                    {
                        long iPrice_ = 0;
                        // iCalc_ numbers the slices of one expense row from 1 and ends up in
                        // FifoEntry.Period.
                        int iCalc_ = 1;

                        // Loops until the expense is fully matched or no receipt of this material
                        // has stock left. Example: an expense of 10 against receipt A (rem 4,
                        // price 100) and receipt B (rem 8, price 120) adds slice 1 (4 at 100),
                        // then slice 2 (6 at 120). B.xRem is left at 2 for the next expense, and
                        // iCalc_ ends at 3.
                        while ((xRow_.xRemUsed != xRow_.xAmount) &&
                               (lMatterFlow2Calc_.Any(r => r.xRem > 0)))
                        {
                            // Берем первый элемент с ненулевым остатком
                            dsMatterFlow.tMatterFlowRow xCalc_ = lMatterFlow2Calc_.First(
                                                                        r => r.xRem > 0
                                                                                    );

                            // Reads the receipt's price at consumption time, so a price set
                            // earlier on a return receipt is the one used here.
                            iPrice_ = xCalc_.xPrice; // Цена FIFO
                            decimal xRem_ = xCalc_.xRem;

                            // Находим, сколько можно взять с одного прихода
                            decimal iRem_ = (xRem_ > (xRow_.xAmount - xRow_.xRemUsed)) ? (xRow_.xAmount - xRow_.xRemUsed) : xRem_;

                            // Both sides are updated before the entry is added. Because the
                            // receipt rows are shared, the reduced xRem carries into later
                            // expenses of the same material.
                            xRow_.xRemUsed = xRow_.xRemUsed + iRem_;
                            xCalc_.xRem = xRem_ - iRem_;

                            lMatterFlowAll.Add(new FifoEntry(xRow_.x_, iCalc_,
                                                                   iRem_,
                                                                   iPrice_, xMatter2Calc_));

                            // Sales tied to this expense, and their return receipts, take the
                            // current slice's price; when there are several slices, the last one
                            // wins. A return receipt that is not yet consumed is then valued at
                            // that price when a later expense reaches it.
                            foreach (dsMatterFlow.tRetSellRow x in lSell2Calc_.Where(
                                                      r => r.xSellMatterFlow_ == xRow_.x_))
                            {
                                // Проставляем цену FIFO
                                x.xSellFifoPrice = iPrice_;
                                // EndEdit commits the change on the in-memory row; these typed
                                // tables are not sent to the server in this method.
                                x.EndEdit();

                                foreach (dsMatterFlow.tMatterFlowRow xR in lMatterFlow2Calc_.Where(
                                                                r => r.x_ == x.xRetSellMatterFlow_))
                                {
                                    xR.xPrice = iPrice_;
                                    xR.EndEdit();
                                }
                            } // foreach (dsMatterFlow.tRetSellRow x...
                            iCalc_++;
                        } // while((xRow_.xRemUsed != xRow_.xAmount) && ...

                        // Расчет по средней

                        if ((xRow_.xAmount - xRow_.xRemUsed) > 0)
                        {
                            // When receipts run out, the rest of the expense becomes one more
                            // slice. It is priced at the latest receipt in date order with a
                            // positive xPrice, or at the expense's xAveragePrice if none has one.
                            // Example: 2 units left over after receipts at 100 and 120 add slice 3
                            // as 2 at 120. Afterwards, returns with no entry of their own are
                            // added as single slices at the sale price.
                            if (lMatterFlow2Calc_.Any(r => r.xPrice > 0))

                                lMatterFlowAll.Add(new FifoEntry(xRow_.x_, iCalc_,
                                                                       xRow_.xAmount - xRow_.xRemUsed,
                                                                       lMatterFlow2Calc_.Last(r => r.xPrice > 0).xPrice,
                                                                       xMatter2Calc_));
                            else
                                lMatterFlowAll.Add(new FifoEntry(xRow_.x_, iCalc_,
                                                                       xRow_.xAmount - xRow_.xRemUsed,
                                                                       xRow_.xAveragePrice, xMatter2Calc_));
                        }
                    } // foreach (dsMatterFlow.tMatterFlowRow xRow_ in lMatterFlowR2Calc_)

                    // Возвраты продаж, не попавшие в расчет
                    foreach (dsMatterFlow.tRetSellRow x in lSell2Calc_)
                        if (!lMatterFlowAll.Any(r => r.MatterFlowId == x.xRetSellMatterFlow_))
                            lMatterFlowAll.Add(new FifoEntry(x.xRetSellMatterFlow_, 1, x.xRetAmount, x.xSellFifoPrice, x.xMatter_));
                } catch
                { }
            } // foreach (var xMatter2Calc_ in lMatterCalcRemMaters_)


            // Builds one tMatterFlowFifo row per entry from MatterFlowId, Period, Amount and
            // Price; MatterId is not written. A row that fails to add is skipped without notice.
            lMatterFlowAll.Distinct().ToList().ForEach(r =>
                                                          {
                                                            try
                                                            {
                                                              dsMatterFlow.tMatterFlowFifoRow
                                                                row = tMatterFlowFifoTable.AddtMatterFlowFifoRow(
                                                                                                     r.MatterFlowId,
                                                                                                     r.Period,
                                                                                                     r.Amount,
                                                                                                     r.Price);
                                                            
                                                            } catch
                                                            { }
                                                         });

            //Сохранение таблицы

            using (SqlConnection sqlConnection1 = new SqlConnection(Connection))
            {
                sqlConnection1.Open();

                using (SqlBulkCopy sbc = new SqlBulkCopy(sqlConnection1))
                {
                    // With no column mappings, SqlBulkCopy matches columns to dbo.tMatterFlowFifo
                    // by ordinal, so the typed table's column order must match the server table.
                    sbc.DestinationTableName = "dbo.tMatterFlowFifo";
                    try
                    {
                        sbc.WriteToServer(tMatterFlowFifoTable);
                    }
                    catch (Exception)
                    {
                        // A failed bulk copy only raises an alert, and the method still returns
                        // normally.
                        Msg.Alert("Error SaveData: ");
                    }
                }

            }

        }
              
        // Создание новой БД по шаблону
        public static bool CreateNewDb(string dbName, string bakPath, string dataFolder, string ConnectionStr, string DataLogicName) {

            string txtSQLCommand;

            txtSQLCommand = " if exists (Select * from sys.databases where Name = " + QuoteLiteral(dbName) + ")" +
                            " Alter Database " + QuoteName(dbName) + " Set Single_User With Rollback Immediate " +
                            " drop database " + QuoteName(dbName) + " ";
            // Drops any existing database of that name, first forcing other sessions out with
            // rollback immediate. GetTableData swallows errors, so the method carries on either
            // way.
            DataTable dt0 = GetTableData(txtSQLCommand, ConnectionStr);

            // Удаление оставшихся файлов базы
            if (File.Exists(dataFolder.TrimEnd('\'') + "\\" + dbName + ".mdf"))
                File.Delete(dataFolder.TrimEnd('\'') + "\\" + dbName + ".mdf");

            // This check and the previous one delete leftover .mdf and _Log.ldf files under
            // dataFolder, with trailing single quotes trimmed from the folder, so the new database
            // can use those paths.
            if (File.Exists(dataFolder.TrimEnd('\'') + "\\" + dbName + "_Log.ldf"))
                File.Delete(dataFolder.TrimEnd('\'') + "\\" + dbName + "_Log.ldf");

            // Creates an empty database on those files. The trailing Select 1 As Created returns
            // one row on success, and since errors are swallowed, zero rows is the failure signal
            // checked next.
            txtSQLCommand = "Create Database " + QuoteName(dbName) +
                            " on (name = " + QuoteName(DataLogicName + "_Data") + ", filename = " + QuoteLiteral(dataFolder.TrimEnd('\'') + "\\" + dbName + ".mdf") + ")" +
                            " log on (name = " + QuoteName(DataLogicName + "_Log") + ", filename = " + QuoteLiteral(dataFolder.TrimEnd('\'') + "\\" + dbName + "_Log.ldf") + ")" +
                            " Select 1 As Created";
            DataTable dt1 = GetTableData(txtSQLCommand, ConnectionStr);
            if (dt1.Rows.Count == 0) return false;

            // Reads the backup's file list without restoring it. Zero rows ends the method with
            // false, and the empty database created above is left in place.
            txtSQLCommand = "Restore FileListOnly from disk = " + QuoteLiteral(bakPath);
            DataTable dt2 = GetTableData(txtSQLCommand, ConnectionStr);
            if (dt2.Rows.Count == 0) return false;

            string DataName = "";
            string LogName = "";

            try {
                // Takes the logical name of the first data file (Type D), and below that the first
                // log file (Type L). If none is found, the index throws, the catch absorbs it, and
                // the name stays empty.
                DataName = dt2.Select("Type = 'D'")[0]["LogicalName"].ToString();
                
                } catch { }

            try
                {
                LogName = dt2.Select("Type = 'L'")[0]["LogicalName"].ToString();
                } catch { }

                { // Создание новой базы

                    try {
                        // One batch: switch the new database to single-user, restore the backup
                        // over it while moving its files to the paths above, then set it back to
                        // multi-user with simple recovery.
                        txtSQLCommand = "Alter Database " + QuoteName(dbName) + " Set Single_User With Rollback Immediate " +
                                         " RESTORE DATABASE " + QuoteName(dbName) +

                                         " from disk = " + QuoteLiteral(bakPath) + " " +
                                         "   with move " + QuoteLiteral(DataName) + " to " + QuoteLiteral(dataFolder.TrimEnd('\'') + "\\" + dbName + ".mdf") + " " +
                                         "    , Move " + QuoteLiteral(LogName) + " to " + QuoteLiteral(dataFolder.TrimEnd('\'') + "\\" + dbName + "_Log.ldf") +

                                         " Alter  Database " + QuoteName(dbName) + " Set Multi_User with no_wait " +

                                         " ALTER DATABASE " + QuoteName(dbName) + " SET RECOVERY SIMPLE WITH NO_WAIT";




                        DataTable dt3 = GetTableData(txtSQLCommand, ConnectionStr);

                        // When the backup's data file name differs from DataLogicName + "_Data",
                        // both logical names are changed: the data file to DataLogicName and the
                        // log file to DataLogicName + "_Log".
                        if (DataName != DataLogicName + "_Data") {

                            txtSQLCommand = "Alter Database " + QuoteName(dbName) + " modify File " +
                                             "(name = " + QuoteName(DataName) + ", newname = " + QuoteName(DataLogicName) + ");"+
                                            " Alter Database " + QuoteName(dbName) + " modify File " +
                                             "(name = " + QuoteName(LogName) + "," + " newname = " + QuoteName(DataLogicName + "_Log") + ");";

                            DataTable dt4 = GetTableData(txtSQLCommand, ConnectionStr);
                        }

                      

                    } // try
                    catch (Exception) {
                        // If an exception reaches here, the database is dropped when it exists and
                        // the method returns false.
                        Resources.Logger.Log("  Exception: ");

                        txtSQLCommand = " if exists (Select * from sys.databases where Name = " + QuoteLiteral(dbName) + ")" +
                                        " drop database " + QuoteName(dbName);

                        DataTable dt5 = GetTableData(txtSQLCommand, ConnectionStr);

                        return false;
                    }
                } // Создание новой базы

            // Reached once the restore batch and the optional rename have been sent. SQL errors
            // inside them are reported through Lib.Error.Handle and do not change this result.
            return true;
        }

        /// <summary>
        /// Brackets an identifier and doubles every ], e.g. a]b becomes [a]]b], so the name is
        /// spliced into the SQL as one identifier.
        /// </summary>
        private static string QuoteName(string name) {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Produces a Unicode string literal with doubled single quotes, e.g. it's becomes
        /// N'it''s'.
        /// </summary>
        private static string QuoteLiteral(string value) {
            return "N'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// One priced slice of an expense or a return, ready to become a tMatterFlowFifo row.
        /// Period holds the slice number: iCalc_ for matched expenses, 1 otherwise.
        /// </summary>
        private class FifoEntry {
            public long MatterFlowId;
            public int Period;
            public decimal Amount;
            public long Price;
            public int MatterId;

            public FifoEntry(long matterFlowId, int period, decimal amount, long price, int matterId) {
                MatterFlowId = matterFlowId;
                Period = period;
                Amount = amount;
                Price = price;
                MatterId = matterId;
            }
        }
    }
}
