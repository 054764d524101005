/*
 * Copies voucher definitions and shift records from the remote database, queried through the
 * ProxyTTDbHelper in bll, into the local database reached through OleDbHelp. GetTDefVouchers does
 * a full reload: it reads active, unexpired vouchers, clears the local table and inserts every
 * row. GetTDefVouchersIncre reads only vouchers whose row version is at or above the store's
 * MinRow, replaces matching local rows one at a time, and leaves the other local rows in place.
 * Both voucher methods end by calling GetWorkClass and return its result, so a shift download
 * failure makes the whole call report false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using pos.WinWSProxy;

namespace pos.ClientTransfer.DownData
{
    public class DownTTHelper : DownBase
    {
        /// <summary>
        /// Column names used to index the downloaded rows; the insert statements list their target
        /// columns separately.
        /// </summary>
        public const string BatchID = "BatchID";
        public const string StartNo = "StartNo";
        public const string EndNo = "EndNo";
        public const string VouchName = "VouchName";
        public const string VouchType = "VouchType";
        public const string StartDate = "StartDate";
        public const string EndDate = "EndDate";
        public const string ParValue = "ParValue";
        public const string Store = "Store";
        public const string IsLimit = "IsLimit";
        public const string Status = "Status";
        public const string Remark = "Remark";
        public const string Creator = "Creator";
        public const string CreateDate = "CreateDate";
        public const string Enabler = "Enabler";
        public const string EnableDate = "EnableDate";
        public const string RowVers = "RowVers";
        public const string Prefix = "Prefix";
        public const string FlowLen = "FlowLen";
        /// <summary>
        /// The proxy instance is shared by every method on this helper, so the TimeOut the voucher
        /// methods set stays in force for the GetWorkClass call that follows them.
        /// </summary>
        protected ProxyTTDbHelper bll = new ProxyTTDbHelper();
        public DownTTHelper() { }
        /// <summary>
        /// The store code filters the shift query and selects the store's MinRow in the incremental
        /// voucher query.
        /// </summary>
        public DownTTHelper(string store)
        {
            _store = store;
        }

        /// <summary>
        /// 下载打折券 
        /// 注意 C/S表结构顺序不一样,网络下载的这边不能进行处理
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefVouchers()
        {
            bll.TimeOut = -1;
            DataSet ds = null ;
            string strSql ;
            try
            {
                // Style 120 turns both dates into yyyy-mm-dd text before comparing them, so a
                // voucher whose end date falls on today is still downloaded, whatever its time of
                // day.
                strSql = "select * from TDefVouchers where Status = '1' and convert(varchar(10),enddate,120)>=convert(varchar(10),getdate(),120)";
                ds = bll.ExecuteDataSet(strSql);
            }
            catch (Exception ex)
            {
                ds = null;
            }
            if (ds == null || ds.Tables[0] == null)
                return false;            
            //先删除原来的
            strSql = "delete from TDefVouchers";
            // The delete and the inserts run as one batch, so a failed insert or conversion
            // leaves the local vouchers as they were.
            List<string> sqlList = new List<string>();
            sqlList.Add(strSql);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                foreach (DataColumn dc in row.Table.Columns)
                 {
                    // RowVers is not in the insert column list, so a null there is left alone.
                    if (dc.ColumnName.ToUpper().Contains("ROWVERS"))
                    {
                        continue;
                     }
                    // The fill-in writes into the downloaded row itself, so the formatting below
                    // reads the replaced values.
                    if (row[dc.ColumnName] == DBNull.Value || row[dc.ColumnName] == null)
                    {
                        // Null date columns get today's date so Convert.ToDateTime below does not
                        // fail on DBNull. Other nulls in value-type columns get the type's default
                        // value, and the rest become empty strings, which are inserted as ''.
                        if (dc.ColumnName.ToUpper().Contains("DATE"))
                            row[dc.ColumnName] = DateTime.Now.ToString("yyyy-MM-dd");
                        else
                            row[dc.ColumnName] = dc.DataType.IsValueType ? Activator.CreateInstance(dc.DataType) : (object)string.Empty;
                    }                    
                }

                // Each of the 24 placeholders is quoted, numeric ones included. Date columns are
                // reformatted, so a null EndDate becomes today's date with 00:00:00 as its time. A
                // Convert call that fails throws out of this method, because it sits outside the
                // try block.
                strSql = string.Format(@"Insert into TDefVouchers ([BatchID],[StartNo],[EndNo],[VouchName],[VouchType],[StartDate],[EndDate],[ParValue],[Store],[IsLimit],[Status],[Remark],[Creator],[CreateDate],[Enabler],[EnableDate],[prefix],[flowlen],[LimitType],[AmtLimit],[Discount],[Ext1],[Ext2],[Ext3])
                            Values('{0}',
                            '{1}',
                            '{2}',
                            '{3}',
                            '{4}',
                            '{5}',
                            '{6}',
                            '{7}',
                            '{8}',
                            '{9}',
                            '{10}',
                            '{11}',
                            '{12}',
                            '{13}',
                            '{14}',
                            '{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}')", SqlEscape(row[BatchID]),
                    SqlEscape(row[StartNo]),
                    SqlEscape(row[EndNo]),
                    SqlEscape(row[VouchName]),
                    SqlEscape(row[VouchType]),
                    Convert.ToDateTime(row[StartDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                    Convert.ToDateTime(row[EndDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                    SqlEscape(row[ParValue]),
                    SqlEscape(row[Store]),
                    Convert.ToInt16(row[IsLimit]),
                    SqlEscape(row[Status]),
                    SqlEscape(row[Remark]),
                    SqlEscape(row[Creator]),
                    Convert.ToDateTime(row[CreateDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                    SqlEscape(row[Enabler]),
                    Convert.ToDateTime(row[EnableDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                    SqlEscape(row[Prefix]),
                    SqlEscape(row[FlowLen]),
                    SqlEscape(row["LimitType"]), SqlEscape(row["AmtLimit"]), SqlEscape(row["Discount"]),
                    SqlEscape(row["Ext1"]), SqlEscape(row["Ext2"]), SqlEscape(row["Ext3"])
                    );
                sqlList.Add(strSql);
            }
            // If the batch fails, the method returns false and the shift table is not refreshed.
            if (!pos.ClientConfig.OleDbHelp.ExecuteBatchNonQuery(sqlList.ToArray()))
                return false;
            return GetWorkClass();//班次数据
        }

        public bool GetWorkClass()
        {
            DataSet ds = null;
            string strSql;
            try
            {
                // Only the shifts of the store given at construction are downloaded.
                strSql = string.Format(@"select * from TPersnWorkClass where StoreID='{0}'", SqlEscape(_store));
                ds = bll.ExecuteDataSet(strSql);
            }
            catch (Exception ex)
            {
                ds = null;
            }
            if (ds == null || ds.Tables[0] == null)
                return false;
            //先删除原来的
            strSql = "delete from TPersnWorkClass";
            // The local shift table is cleared without a store filter, so it ends up holding only
            // this store's shifts; the delete and the inserts run as one batch.
            List<string> sqlList = new List<string>();
            sqlList.Add(strSql);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // ClassID is written unquoted and unescaped, so it reaches the SQL as a numeric
                // literal. The other four values are quoted text.
                strSql = string.Format(@"Insert into TPersnWorkClass ([ClassID],[ClassName],[StoreID],[BeginTime],[EndTime] )
                            Values({0},
                            '{1}',
                            '{2}',
                            '{3}',
                            '{4}' )", row["ClassID"], SqlEscape(row["ClassName"]), SqlEscape(row["StoreID"]),
                            SqlEscape(row["BeginTime"]), SqlEscape(row["EndTime"]));
                sqlList.Add(strSql);
            }
            // The result is whatever the batch execution reports, and it becomes the result of
            // both voucher downloads.
            return pos.ClientConfig.OleDbHelp.ExecuteBatchNonQuery(sqlList.ToArray());
        }
        /// <summary>
        /// 下载打折券---按照时间戳最小值下载,减少数据量
        /// </summary>
        /// <returns></returns>
        public  bool GetTDefVouchersIncre()
        {
            // Both voucher methods set the same TimeOut value before their remote query.
            bll.TimeOut = -1;
            DataSet ds = null;
            string strSql;
            try
            {
                // Vouchers are chosen when their RowVers, read as a bigint, is at least the MinRow
                // stored for this store in TSysTrans. The same status and end-date filters as the
                // full reload also apply. A store with no TSysTrans row gets no vouchers.
                strSql = string.Format(@"select a.* 
        from TDefVouchers a,TSysTrans b 
        where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow)  and  b.Store='{0}' and a.status = '1' and convert(varchar(10),a.enddate,120)>=convert(varchar(10),getdate(),120)", SqlEscape(_store));
                ds = bll.ExecuteDataSet(strSql);
            }
            catch (Exception ex)
            {
                ds = null;
            }
            if (ds == null || ds.Tables[0] == null)
                return false;
            // IsStoreSent is dropped so that the null fill-in loop below skips it. It is not among
            // the inserted columns.
            if (ds.Tables[0].Columns.Contains("IsStoreSent"))
                ds.Tables[0].Columns.Remove("IsStoreSent");
            #region 比较C/S数据
            strSql = "select * from TDefVouchers";
            // A snapshot of every local voucher, used only to find the rows the download will
            // replace.
            DataSet localDs = pos.ClientConfig.OleDbHelp.ExecuteDataSet(strSql);
            if (localDs == null || localDs.Tables[0] == null)
                return false;
            // Clone copies the schema but none of the rows, so newData ends up holding just the
            // local rows whose BatchID and StartNo also appear in the download.
            DataTable newData = localDs.Tables[0].Clone();
            foreach (DataRow row in localDs.Tables[0].Rows)
            {
                // Rows just read from the database are normally Unchanged; this check only matters
                // if a deleted row is present.
                if (row.RowState == DataRowState.Deleted)
                    continue;
                if (IsRowInData(row, ds))
                {
                    newData.ImportRow(row);
                }
            }
            //更新新的
            foreach (DataRow row in newData.Rows)
            {
                // Each matching local row is deleted before the inserts below, so a re-downloaded
                // voucher is not stored twice. For example, with local keys (B1,1) and (B2,1) and
                // downloaded keys (B1,1) and (B3,1), only (B1,1) is deleted. Both downloaded rows
                // are then inserted, and (B2,1) stays.
                strSql = string.Format(@"Delete from TDefVouchers 
                                where BatchID = '{0}' and StartNo = '{1}' ", SqlEscape(row[BatchID]), SqlEscape(row[StartNo]));
                // Each delete runs as its own statement, and its result is not checked.
                pos.ClientConfig.OleDbHelp.ExecuteNonQuery(CommandType.Text, strSql);
            }
            #endregion
            //增加单数据
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                foreach (DataColumn dc in row.Table.Columns)
                {
                    if (dc.ColumnName.ToUpper().Contains("ROWVERS"))
                    {
                        continue;
                    }
                    if (row[dc.ColumnName] == DBNull.Value || row[dc.ColumnName] == null)
                    {
                        if (dc.ColumnName.ToUpper().Contains("DATE"))
                            row[dc.ColumnName] = DateTime.Now.ToString("yyyy-MM-dd");
                        else
                            row[dc.ColumnName] = dc.DataType.IsValueType ? Activator.CreateInstance(dc.DataType) : (object)string.Empty;
                    }
                }

                // As in the full reload, the dates here are written as yyyy-MM-dd HH:mm:ss text,
                // whatever the current culture.
                strSql = string.Format(@"Insert into TDefVouchers ([BatchID],[StartNo],[EndNo],[VouchName],[VouchType],[StartDate],[EndDate],[ParValue],[Store],[IsLimit],[Status],[Remark],[Creator],[CreateDate],[Enabler],[EnableDate],[prefix],[flowlen],[LimitType],[AmtLimit],[Discount],[Ext1],[Ext2],[Ext3])
                            Values('{0}',
                            '{1}',
                            '{2}',
                            '{3}',
                            '{4}',
                            '{5}',
                            '{6}',
                            '{7}',
                            '{8}',
                            '{9}',
                            '{10}',
                            '{11}',
                            '{12}',
                            '{13}',
                            '{14}',
                            '{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}')", SqlEscape(row[BatchID]),
                    SqlEscape(row[StartNo]),
                    SqlEscape(row[EndNo]),
                    SqlEscape(row[VouchName]),
                    SqlEscape(row[VouchType]),
                    Convert.ToDateTime(row[StartDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                    Convert.ToDateTime(row[EndDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                    SqlEscape(row[ParValue]),
                    SqlEscape(row[Store]),
                    Convert.ToInt16(row[IsLimit]),
                    SqlEscape(row[Status]),
                    SqlEscape(row[Remark]),
                    SqlEscape(row[Creator]),
                    Convert.ToDateTime(row[CreateDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                    SqlEscape(row[Enabler]),
                    Convert.ToDateTime(row[EnableDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                    SqlEscape(row[Prefix]),
                    SqlEscape(row[FlowLen]),
                    SqlEscape(row["LimitType"]), SqlEscape(row["AmtLimit"]), SqlEscape(row["Discount"]),
                    SqlEscape(row["Ext1"]), SqlEscape(row["Ext2"]), SqlEscape(row["Ext3"])
                    );
                // Inserts run one by one rather than as a batch. If one reports a negative result,
                // the method returns false, the rows already inserted stay, and the shift table is
                // not refreshed.
                int result = pos.ClientConfig.OleDbHelp.ExecuteNonQuery(CommandType.Text, strSql);
                if (result < 0)
                    return false;
            }
            return GetWorkClass();//班次数据
        }
        /// <summary>
        /// Reports whether a non-deleted row in the first table of data has the same BatchID and
        /// StartNo as row, comparing their string forms. It scans linearly, so matching all local
        /// rows costs local count times download count comparisons. A DBNull key compares as an
        /// empty string, so two null keys match.
        /// </summary>
        private  bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null)
                return false;
            DataTable dt = data.Tables[0];
            if (dt == null)
            {
                return false;
            }
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                    continue;
                if (r[BatchID].ToString() == row[BatchID].ToString() && r[StartNo].ToString() == row[StartNo].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// ab'c becomes ab''c. A null reference gives an empty string, and DBNull also gives an
        /// empty string through its ToString.
        /// </summary>
        private static string SqlEscape(object value)
        {
            if (value == null)
                return string.Empty;
            return value.ToString().Replace("'", "''");
        }
    }
}
