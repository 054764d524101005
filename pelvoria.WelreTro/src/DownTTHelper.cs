/*
 * Downloads voucher definitions and staff shift records from the remote TTDbHelperPWS service and
 * writes them into the local TDefVouchers and TPersnWorkClass tables. GetTDefVouchers does a full
 * refresh: it fetches every active voucher that has not yet expired and replaces the whole local
 * table in one batch. GetTDefVouchersIncre fetches only the rows whose RowVers falls in this
 * store's TSysTrans range, deletes their local copies by BatchID and StartNo, then inserts them
 * one at a time. Both paths end by calling GetWorkClass, so a true result means the shifts were
 * refreshed as well. All SQL is built with string.Format, and every text value goes through
 * EscapeSql.
 */
using System;
using System.Data;
using System.Collections.Generic;
using pelvoria.TordeRix;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;

namespace pelvoria.WelreTro
{
    public class DownTTHelper : DownBase
    {
        #region 页面的参数
        /// <summary>
        /// 批次号
        /// </summary>		
        public const string BatchID = "BatchID";
        /// <summary>
        /// 起始券号
        /// </summary>		
        public const string StartNo = "StartNo";
        /// <summary>
        /// 结束券号
        /// </summary>		
        public const string EndNo = "EndNo";
        /// <summary>
        /// 券的名称
        /// </summary>		
        public const string VouchName = "VouchName";
        /// <summary>
        /// 生成的券种类型
        /// 1、积分券
        /// 2、充值卡
        /// 3、抵用券
        /// 4、消费券
        /// </summary>		
        public const string VouchType = "VouchType";
        /// <summary>
        /// 有效期开始
        /// </summary>		
        public const string StartDate = "StartDate";
        /// <summary>
        /// 有效期截止
        /// </summary>		
        public const string EndDate = "EndDate";
        /// <summary>
        /// 面值
        /// </summary>		
        public const string ParValue = "ParValue";
        /// <summary>
        /// 归属门店
        /// </summary>		
        public const string Store = "Store";
        /// <summary>
        /// 是否实名制
        /// </summary>		
        public const string IsLimit = "IsLimit";
        /// <summary>
        /// 状态
        /// </summary>		
        public const string Status = "Status";
        /// <summary>
        /// 备注
        /// </summary>		
        public const string Remark = "Remark";
        /// <summary>
        /// 创建人
        /// </summary>		
        public const string Creator = "Creator";
        /// <summary>
        /// 创建时间
        /// </summary>		
        public const string CreateDate = "CreateDate";
        /// <summary>
        /// 启用人
        /// </summary>		
        public const string Enabler = "Enabler";
        /// <summary>
        /// 启用时间
        /// </summary>		
        public const string EnableDate = "EnableDate";
        /// <summary>
        /// 排重时使用
        /// </summary>		
        public const string RowVers = "RowVers";
        /// <summary>
        /// 券号起始字段
        /// </summary>		
        public const string Prefix = "Prefix";
        /// <summary>
        /// 流水长度
        /// </summary>		
        public const string FlowLen = "FlowLen";
        #endregion

        /// <summary>
        /// Proxy to the remote database service; each constructor sets its Url and installs a
        /// ZipPolicyClient policy before any call is made.
        /// </summary>
        protected TTDbHelperWS.TTDbHelperPWSWse _serVip = new TTDbHelperWS.TTDbHelperPWSWse();
        /// <summary>
        /// Local data helper used only by the incremental path, for the local read and for
        /// per-statement deletes and inserts; the full refresh writes through OleDbHelp batches
        /// instead.
        /// </summary>
        private TTDbHelperBL bll = new TTDbHelperBL();
        public DownTTHelper()
        {
            // The service page name is appended to _serverUrl with no separator, so the configured
            // URL must already end with one, e.g. ".../ws/" gives ".../ws/TTDbHelperPWS.asmx".
            _serVip.Url = _serverUrl + "TTDbHelperPWS.asmx";
            _serVip.SetPolicy(new ZipPolicyClient());

        }

        /// <summary>
        /// Does not chain to a store-taking base constructor, so the parameterless base constructor
        /// runs first and _store is set afterwards.
        /// </summary>
        public DownTTHelper(string store)
        {
            _serVip.Url = _serverUrl + "TTDbHelperPWS.asmx";
            _serVip.SetPolicy(new ZipPolicyClient());
            _store = store;
        }

        /// <summary>
        /// 录入券信息表
        /// </summary>
        public override bool GetTDefVouchers()
        {
            // On an XML web service proxy, -1 means the call never times out, so a large voucher
            // download is not cut off.
            _serVip.Timeout = -1;
            DataSet dsDataSet = null;
            string sql = null;
            try
            {
                // Both dates are cut to their first 10 characters in style 120 (yyyy-mm-dd) and
                // compared as strings, so time of day is ignored and a voucher that ends today is
                // still selected.
                sql = @"select * from TDefVouchers where Status = '1' and convert(varchar(10),enddate,120)>=convert(varchar(10),getdate(),120)";
                dsDataSet = _serVip.ExecuteDataSet(sql);
            }
            catch
            {
                // Any service or network exception is swallowed here and turns into a false
                // return, with no local change.
                dsDataSet = null;
            }

            // A result table with zero rows passes this check, and the batch then holds only the
            // delete, which empties the local voucher table.
            if (dsDataSet == null || dsDataSet.Tables[0] == null)
                return false;

            string delSql = "delete from TDefVouchers";
            // The delete and the inserts run as one batch, so a failed insert or conversion leaves
            // the local vouchers as they were.
            List<string> sqlList = new List<string>();
            sqlList.Add(delSql);

            foreach (DataRow dt in dsDataSet.Tables[0].Rows)
            {
                foreach (DataColumn column in dt.Table.Columns)
                {
                    // RowVers columns are left out of null filling, and the insert does not write
                    // them either.
                    if (column.ColumnName.ToUpper().Contains("ROWVERS"))
                    {
                        continue;
                    }

                    // Nulls are filled in before formatting so the date conversions and quoting
                    // below never see DBNull: a null date becomes today, a null value-type column
                    // the type's default value, anything else an empty string.
                    if (dt[column.ColumnName] == DBNull.Value || dt[column.ColumnName] == null)
                    {
                        if (column.ColumnName.ToUpper().Contains("DATE"))
                            dt[column.ColumnName] = DateTime.Now.ToString("yyyy-MM-dd");
                        else
                            dt[column.ColumnName] = column.DataType.IsValueType ? Activator.CreateInstance(column.DataType) : (object)string.Empty;
                    }
                }

                // The 24 placeholders match the format arguments in order. Every value, numbers
                // and dates included, goes inside single quotes, and RowVers is not written
                // locally.
                string insertSql = @"Insert into TDefVouchers ([BatchID],[StartNo],[EndNo],[VouchName],[VouchType],[StartDate],[EndDate],[ParValue],[Store],[IsLimit],[Status],[Remark],[Creator],[CreateDate],[Enabler],[EnableDate],[prefix],[flowlen],[LimitType],[AmtLimit],[Discount],[Ext1],[Ext2],[Ext3])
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
                            '{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}')";
                // Convert.ToDateTime and Convert.ToInt16 throw on values they cannot parse, and
                // nothing here catches that, so the exception reaches the caller instead of a
                // false return. IsLimit is written as a number here, e.g. true becomes 1.
                insertSql = string.Format(insertSql,
                                                    EscapeSql(dt[BatchID].ToString()),
                                                    EscapeSql(dt[StartNo].ToString()),
                                                    EscapeSql(dt[EndNo].ToString()),
                                                    EscapeSql(dt[VouchName].ToString()),
                                                    EscapeSql(dt[VouchType].ToString()),
                                                    Convert.ToDateTime(dt[StartDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                                                    Convert.ToDateTime(dt[EndDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                                                    EscapeSql(dt[ParValue].ToString()),
                                                    EscapeSql(dt[Store].ToString()),
                                                    Convert.ToInt16(dt[IsLimit]),
                                                    EscapeSql(dt[Status].ToString()),
                                                    EscapeSql(dt[Remark].ToString()),
                                                    EscapeSql(dt[Creator].ToString()),
                                                    Convert.ToDateTime(dt[CreateDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                                                    EscapeSql(dt[Enabler].ToString()),
                                                    Convert.ToDateTime(dt[EnableDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                                                    EscapeSql(dt[Prefix].ToString()),
                                                    EscapeSql(dt[FlowLen].ToString())
                                                    , EscapeSql(dt["LimitType"])
                                                    , EscapeSql(dt["AmtLimit"])
                                                    , EscapeSql(dt["Discount"])
                                                    , EscapeSql(dt["Ext1"])
                                                    , EscapeSql(dt["Ext2"])
                                                    , EscapeSql(dt["Ext3"]));
                sqlList.Add(insertSql);
            }
            // If the batch fails, false is returned and the shift download is skipped.
            if (!pelvoria.SynoVan.OleDbHelp.ExecuteBatchNonQuery(sqlList.ToArray()))
                return false;

            // Only after the vouchers are stored does the method chain to the shift download, so
            // its result also decides this method's result.
            return GetWorkClass();
        }

        /// <summary>
        /// 人员班次数据下载
        /// </summary>
        public bool GetWorkClass()
        {
            DataSet dsDataSet = null;
            string sql = null;
            try
            {
                // Filters by _store, so with the default empty store code only rows whose StoreID
                // is an empty string are returned.
                sql = @"select * from TPersnWorkClass where StoreID='{0}'";
                sql = string.Format(sql, EscapeSql(_store));
                dsDataSet = _serVip.ExecuteDataSet(sql);
            }
            catch
            {
                dsDataSet = null;
            }

            if (dsDataSet == null || dsDataSet.Tables[0] == null)
                return false;

            // Clears every local shift row, not only those of this store, before the downloaded
            // rows are inserted.
            string delSql = "delete from TPersnWorkClass";
            // The delete and the inserts run as one batch.
            List<string> sqlList = new List<string>();
            sqlList.Add(delSql);

            foreach (DataRow dt in dsDataSet.Tables[0].Rows)
            {
                // ClassID at {0} is not quoted or escaped, so it is written as a bare numeric
                // literal. This loop does no null filling; a DBNull value formats as an empty
                // string.
                string insertSql = @"Insert into TPersnWorkClass ([ClassID],[ClassName],[StoreID],[BeginTime],[EndTime] )
                            Values({0},
                            '{1}',
                            '{2}',
                            '{3}',
                            '{4}' )";
                insertSql = string.Format(insertSql,
                                                dt["ClassID"],
                                                EscapeSql(dt["ClassName"]),
                                                EscapeSql(dt["StoreID"]),
                                                EscapeSql(dt["BeginTime"]),
                                                EscapeSql(dt["EndTime"]));
                sqlList.Add(insertSql);
            }
            // Returns the batch result directly; as in the voucher path, the delete only takes
            // effect together with the inserts.
            return pelvoria.SynoVan.OleDbHelp.ExecuteBatchNonQuery(sqlList.ToArray());
        }
        /// <summary>
        /// 券类型信息增量下载
        /// </summary>
        public bool GetTDefVouchersIncre()
        {
            _serVip.Timeout = -1;
            DataSet dsDataSet = null;
            string sql = null;
            try
            {
                // BETWEEN is inclusive, so with MinRow 100 and MaxRow 250 the rows with RowVers
                // 100 through 250 are taken. The active-status and end-date filters match the full
                // refresh.
                sql = @"select a.* 
        from TDefVouchers a,TSysTrans b 
        where convert(bigint,a.RowVers) between convert(bigint,b.MinRow) and convert(bigint,b.MaxRow) and  b.Store='{0}' and a.status = '1' and convert(varchar(10),a.enddate,120)>=convert(varchar(10),getdate(),120)";
                sql = string.Format(sql, EscapeSql(_store));
                dsDataSet = _serVip.ExecuteDataSet(sql);
            }
            catch
            {
                dsDataSet = null;
            }

            if (dsDataSet == null || dsDataSet.Tables[0] == null)
                return false;
            // The IsStoreSent column is dropped from the downloaded table when present, so the
            // null-filling loop below never touches it.
            if (dsDataSet.Tables[0].Columns.Contains("IsStoreSent"))
                dsDataSet.Tables[0].Columns.Remove("IsStoreSent");

            sql = "select * from TDefVouchers";
            DataSet ds = bll.ExecuteDataSet(sql);
            if (ds == null || ds.Tables[0] == null)
                return false;

            // Clone copies only the schema. The loop then imports the local rows whose BatchID and
            // StartNo also appear in the download, which are the rows about to be replaced.
            DataTable table = ds.Tables[0].Clone();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // IsRowInData scans the whole downloaded table for each local row, so this
                    // step costs local rows times downloaded rows comparisons.
                    if (IsRowInData(row, dsDataSet))
                    {
                        table.ImportRow(row);
                    }
                }
            }

            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Marking the copied rows as deleted keeps them in table.Rows; the next loop
                    // reads their keys through DataRowVersion.Original, the version a deleted row
                    // still holds.
                    row.Delete();
                }
            }

            foreach (DataRow row in table.Rows)
            {
                sql = string.Format(@"Delete from TDefVouchers 
                                where BatchID = '{0}' and StartNo = '{1}' ", EscapeSql(row[BatchID, DataRowVersion.Original].ToString()), EscapeSql(row[StartNo, DataRowVersion.Original].ToString()));

                // Each delete runs on its own, not in a batch, and its result is ignored. If a
                // later insert fails, these deletes stay applied.
                bll.ExecuteNonQuery(CommandType.Text, sql);
            }
            // Same null filling as the full refresh, so the conversions in the insert below never
            // receive DBNull.
            foreach (DataRow dt in dsDataSet.Tables[0].Rows)
            {
                foreach (DataColumn column in dt.Table.Columns)
                {
                    if (column.ColumnName.ToUpper().Contains("ROWVERS"))
                    {
                        continue;
                    }

                    if (dt[column.ColumnName] == DBNull.Value || dt[column.ColumnName] == null)
                    {
                        if (column.ColumnName.ToUpper().Contains("DATE"))
                            dt[column.ColumnName] = DateTime.Now.ToString("yyyy-MM-dd");
                        else
                            dt[column.ColumnName] = column.DataType.IsValueType ? Activator.CreateInstance(column.DataType) : (object)string.Empty;
                    }
                }

                string insertSql = @"Insert into TDefVouchers ([BatchID],[StartNo],[EndNo],[VouchName],[VouchType],[StartDate],[EndDate],[ParValue],[Store],[IsLimit],[Status],[Remark],[Creator],[CreateDate],[Enabler],[EnableDate],[prefix],[flowlen],[LimitType],[AmtLimit],[Discount],[Ext1],[Ext2],[Ext3])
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
                            '{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}')";
                insertSql = string.Format(insertSql,
                                                    EscapeSql(dt[BatchID].ToString()),
                                                    EscapeSql(dt[StartNo].ToString()),
                                                    EscapeSql(dt[EndNo].ToString()),
                                                    EscapeSql(dt[VouchName].ToString()),
                                                    EscapeSql(dt[VouchType].ToString()),
                                                    Convert.ToDateTime(dt[StartDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                                                    Convert.ToDateTime(dt[EndDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                                                    EscapeSql(dt[ParValue].ToString()),
                                                    EscapeSql(dt[Store].ToString()),
                                                    EscapeSql(dt[IsLimit].ToString()),
                                                    EscapeSql(dt[Status].ToString()),
                                                    EscapeSql(dt[Remark].ToString()),
                                                    EscapeSql(dt[Creator].ToString()),
                                                    Convert.ToDateTime(dt[CreateDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                                                    EscapeSql(dt[Enabler].ToString()),
                                                    Convert.ToDateTime(dt[EnableDate]).ToString("yyyy-MM-dd HH:mm:ss"),
                                                    EscapeSql(dt[Prefix].ToString()),
                                                    EscapeSql(dt[FlowLen].ToString())
                                                    , EscapeSql(dt["LimitType"])
                                                    , EscapeSql(dt["AmtLimit"])
                                                    , EscapeSql(dt["Discount"])
                                                    , EscapeSql(dt["Ext1"])
                                                    , EscapeSql(dt["Ext2"])
                                                    , EscapeSql(dt["Ext3"]));
                int iRow = bll.ExecuteNonQuery(CommandType.Text, insertSql);

                // A negative row count stops the loop and returns false. Rows inserted before that
                // point stay inserted, and GetWorkClass is not run.
                if (iRow < 0)
                    return false;
            }

            // Local vouchers that are not in the downloaded range were never touched; only the
            // shift table is fully replaced.
            return GetWorkClass();
        }

        /// <summary>
        /// 判断器是否在数据集中
        /// </summary>
        /// <param name="row"></param>
        /// <param name="data"></param>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            if (data == null)
                return false;

            DataTable table = data.Tables[0];
            if (table == null)
                return false;

            foreach (DataRow dr in table.Rows)
            {
                // Downloaded rows marked as deleted are skipped. A match needs both BatchID and
                // StartNo equal as strings.
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (dr[BatchID].ToString() == row[BatchID].ToString()
                        && dr[StartNo].ToString() == row[StartNo].ToString())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(object value)
        {
            // A null value becomes an empty string. DBNull is not null here, but its ToString also
            // yields an empty string.
            if (value == null)
                return string.Empty;
            // Doubles each single quote, e.g. O'Neil becomes O''Neil, so the value stays inside
            // the quoted literal it is placed in. No other characters are changed.
            return value.ToString().Replace("'", "''");
        }
    }
}
