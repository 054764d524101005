/*
 * Copies the custom attribute definitions and their values from the headquarters database, read
 * through bllHelper, into the local OleDb tables TDefAttribDef and TDefAttrib. GetTDefAttrib
 * empties both local tables and rewrites every downloaded row in one batch. GetTDefAttribIncre
 * downloads only rows changed since this store's MinRow. It deletes the local rows whose keys
 * appear in the download, found with IsRowInData, and then inserts the downloaded rows. Both paths
 * fold brands into the data as definition 0, and all text is quoted through EscapeSql.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Collections.Generic;

using pos.ClientDataAccess;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.WinWSProxy;
using System.Web.Services.Protocols;
using System.Data.Common;

namespace pos.ClientTransfer.DownData
{
    public class DownTDefAttrib : DownBase
    {
        /// <summary>
        /// Remote helper; both methods run their headquarters SELECTs through it, while local reads
        /// and writes go through OleDbHelp.
        /// </summary>
        protected ProxyTTDbHelper bllHelper = new ProxyTTDbHelper();
        protected sys_userBL _cliUser = new sys_userBL();

        public DownTDefAttrib()
        { }
        /// <summary>
        /// The store code set here is the one the incremental queries match against
        /// TSysTrans.Store.
        /// </summary>
        public DownTDefAttrib(string store)
        {
            _store = store;
        }

        #region 全量下载自定义项资料表

        /// <summary>
        /// 全量下载自定义项资料表
        /// </summary> 
        public override bool GetTDefAttrib()
        {
            DataSet sourceDataSet = null;
            DataSet brandDataSet = null;
            //从总部获取数据
            string sql;
            try
            {

                //自定义项资料表     
                sql = string.Format(
@"SELECT 0 AttribDefId,'品牌' AttribDefName,2 Length,0 Level,0 Extend,'' BrandNO,1 TreeLevel,0 SuperAttr,0 IsFlow,'' FlowBuild,0 FreeCode  
                UNION 
                SELECT AttribDefId,AttribDefName,Length,Level,Extend,BrandNO,TreeLevel,SuperAttr,IsFlow,FlowBuild,FreeCode 
                FROM TDefAttribDef");
                sourceDataSet = bllHelper.ExecuteDataSet(sql);

                //自定义项属性表
                sql = @"
SELECT 0 AttribDefId,'' BrandNO,BrandNO AttribCode,BrandName AttribName,'' AssNo 
FROM tdefbrand 
UNION 
SELECT AttribDefId,BrandNO,AttribCode,AttribName,AssNo 
FROM TDefAttrib";
                brandDataSet = bllHelper.ExecuteDataSet(sql);

            }
            catch
            {
                // Any exception from either remote query is swallowed here, so the caller only
                // sees false.
                sourceDataSet = null;
                brandDataSet = null;

            }

            if (sourceDataSet == null || sourceDataSet.Tables[0] == null || brandDataSet == null || brandDataSet.Tables[0] == null)
            {
                return false;
            }

            List<string> sqlList = new List<string>();
            //执行sql语句-ADO.net
            sql = "delete from TDefAttribDef";
            // Both deletes go into the same batch as the inserts, so the local tables are
            // only replaced together with the new rows.
            sqlList.Add(sql);
            sql = "delete from TDefAttrib";
            sqlList.Add(sql);
            //执行SQL语句
            foreach (DataRow row in sourceDataSet.Tables[0].Rows)
            {
                // Only six of the fetched columns are written. BrandNO, TreeLevel, SuperAttr,
                // IsFlow and FlowBuild are read but not stored.
                string sqlInsert =
@"Insert into TDefAttribDef ([AttribDefId],[AttribDefName],[Length],[FreeCode],[Level],[Extend])
Values({0},'{1}',{2},{3},{4},{5})";

                // Numeric columns go in unquoted; text columns are escaped with EscapeSql before
                // being placed inside quotes.
                sql = string.Format(sqlInsert, row["AttribDefId"], EscapeSql(row["AttribDefName"]), row["Length"],
                   row["FreeCode"], row["Level"], row["Extend"]);

                sqlList.Add(sql);
            }

            foreach (DataRow row in brandDataSet.Tables[0].Rows)
            {
                string sqlInsert =
@"Insert into TDefAttrib ([AttribDefId],[AttribCode],[AttribName],[AssNo])
Values({0},'{1}','{2}','{3}')";

                sql = string.Format(sqlInsert, row["AttribDefId"], EscapeSql(row["AttribCode"]), EscapeSql(row["AttribName"]),
                EscapeSql(row["AssNo"]));

                sqlList.Add(sql);
            }

            // Both deletes and all inserts run as one batch.
            return OleDbHelp.ExecuteBatchNonQuery(sqlList.ToArray());
        }
        #endregion


        #region 增量下载自定义项资料表

        /// <summary>
        /// 增量下载自定义项资料表
        /// </summary> 
        public bool GetTDefAttribIncre()
        {
            DataSet sourceDataSet = null;
            DataSet sourceBrandDataSet = null;
            //从总部获取数据
            string sql;
            try
            {

                //自定义项资料表     
                sql = string.Format(
@"SELECT 0 AttribDefId,'品牌' AttribDefName,2 Length,0 Level,0 Extend,'' BrandNO,1 TreeLevel,0 SuperAttr,0 IsFlow,'' FlowBuild,0 FreeCode  
                UNION 
                SELECT AttribDefId,AttribDefName,Length,Level,Extend,BrandNO,TreeLevel,SuperAttr,IsFlow,FlowBuild,FreeCode 
                FROM TDefAttribDef a,TSysTrans b 
        where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow)  and  b.Store='{0}' ", EscapeSql(_store));
                // Only definitions whose RowVers, compared as bigint, is at least this store's
                // MinRow are returned. The constant brand row comes back every time.
                sourceDataSet = bllHelper.ExecuteDataSet(sql);

                //自定义项属性表
                sql = string.Format(@"SELECT 0 AttribDefId,'' BrandNO,BrandNO AttribCode,BrandName AttribName,'' AssNo 
FROM tdefbrand 
UNION 
SELECT AttribDefId,BrandNO,AttribCode,AttribName,AssNo 
FROM TDefAttrib a,TSysTrans b 
        where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow)  and  b.Store='{0}' ", EscapeSql(_store));
                // The tdefbrand half has no RowVers filter, so every brand is downloaded on every
                // incremental run.
                sourceBrandDataSet = bllHelper.ExecuteDataSet(sql);

            }
            catch
            {
                sourceDataSet = null;
                sourceBrandDataSet = null;
            }

            if (sourceDataSet == null || sourceDataSet.Tables[0] == null || sourceBrandDataSet == null || sourceBrandDataSet.Tables[0] == null)
            {
                return false;
            }

            //获取本地数据库的自定义项资料表的数据
            sql = @"SELECT 0 AttribDefId,'品牌' AttribDefName,2 Length,0 Level,0 Extend,'' BrandNO,1 TreeLevel,0 SuperAttr,0 IsFlow,'' FlowBuild,0 FreeCode  
                UNION 
                SELECT AttribDefId,AttribDefName,Length,Level,Extend,BrandNO,TreeLevel,SuperAttr,IsFlow,FlowBuild,FreeCode 
                FROM TDefAttribDef ";
            // The local read unions the same constant row. Because the download also contains id
            // 0, that row is always matched, so TDefAttribDef row 0 is deleted and reinserted on
            // each run.
            DataSet tdefAttribDefDataSet = OleDbHelp.ExecuteDataSet(sql);
            if (tdefAttribDefDataSet == null || tdefAttribDefDataSet.Tables[0] == null)
            {
                return false;
            }

            // Collects the local rows that will be replaced, that is, those whose key is also in
            // the download. Local rows absent from the download are kept.
            DataTable deleteTable = tdefAttribDefDataSet.Tables[0].Clone();

            foreach (DataRow row in tdefAttribDefDataSet.Tables[0].Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Definitions are matched on AttribDefId alone.
                    if (IsRowInData(row, sourceDataSet, true))
                    {
                        deleteTable.ImportRow(row);
                    }
                }
            }

            //本地的资料可能比总部的资料多，删除后，更新
            foreach (DataRow deleteRow in deleteTable.Rows)
            {
                //删除自定义项资料表的记录
                sql = string.Format(@"Delete from TDefAttribDef 
                                where AttribDefId = {0} ", deleteRow["AttribDefId"]);
                // Each delete runs on its own, outside any batch, and its row count is not
                // checked.
                OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            }

            foreach (DataRow row in sourceDataSet.Tables[0].Rows)
            {
                string sqlDefk =
@"Insert into TDefAttribDef ([AttribDefId],[AttribDefName],[Length],[FreeCode],[Level],[Extend])
Values({0},'{1}',{2},{3},{4},{5})";

                sql = string.Format(sqlDefk, row["AttribDefId"], EscapeSql(row["AttribDefName"]), row["Length"],
                                        row["FreeCode"], row["Level"], row["Extend"]);

                // Inserts run one at a time. A negative count stops the method, but the deletes
                // and inserts already run stay in place.
                int rowAffect = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
                if (rowAffect < 0)
                {
                    return false;
                }
            }

            //增量下载brand属性
            //获取本地自定义项资料属性表的数据
            sql = @"SELECT 0 AttribDefId,'' BrandNO,BrandNO AttribCode,BrandName AttribName,'' AssNo 
FROM tdefbrand 
UNION 
SELECT AttribDefId,BrandNO,AttribCode,AttribName,AssNo 
FROM TDefAttrib";
            DataSet tbrandDataSet = OleDbHelp.ExecuteDataSet(sql);
            if (tbrandDataSet == null || tdefAttribDefDataSet.Tables[0] == null)
            {
                return false;
            }
            // Only the column layout is taken from the downloaded table; the rows imported into it
            // come from the local table.
            DataTable deleteBrandTable = sourceBrandDataSet.Tables[0].Clone();

            foreach (DataRow row in tbrandDataSet.Tables[0].Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Attribute values are matched on the pair AttribDefId and AttribCode.
                    if (IsRowInData(row, sourceBrandDataSet, false))
                    {
                        deleteBrandTable.ImportRow(row);
                    }
                }
            }

            //本地的资料可能比总部的资料多，删除后，更新
            foreach (DataRow deleteRow in deleteBrandTable.Rows)
            {
                //删除自定义项资料表的记录
                sql = string.Format(@"Delete from TDefAttrib 
                                where AttribDefId = {0} and AttribCode = '{1}'", deleteRow["AttribDefId"], EscapeSql(deleteRow["AttribCode"]));
                // Deletes only the one value for this definition and code pair, leaving the
                // definition's other values in place.
                OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            }

            //更新自定义项属性(sourceBrandDataSet.Tables[0])到本地
            List<string> sqlList = new List<string>();

            // The downloaded attribute values are inserted together through ExecuteBatchNonQuery,
            // unlike the definitions above.
            foreach (DataRow row in sourceBrandDataSet.Tables[0].Rows)
            {
                string sqlDefkAttr =
@"Insert into TDefAttrib ([AttribDefId],[AttribCode],[AttribName],[AssNo])
Values({0},'{1}','{2}','{3}')";

                sql = string.Format(sqlDefkAttr, row["AttribDefId"], EscapeSql(row["AttribCode"]), EscapeSql(row["AttribName"]),
                EscapeSql(row["AssNo"]));

                sqlList.Add(sql);
            }

            if (sqlList.Count > 0)
            {
                return OleDbHelp.ExecuteBatchNonQuery(sqlList.ToArray());
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Scans the first table of data linearly for a row with the same key as row. With isDefk
        /// true the key is AttribDefId; otherwise it is AttribDefId plus AttribCode. It returns
        /// false when data is null and skips rows marked Deleted, so the cost is one full scan per
        /// local row.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data, bool isDefk)
        {
            if (data == null)
            {
                return false;
            }

            DataTable dataTable = data.Tables[0];

            if (dataTable == null)
            {
                return false;
            }

            foreach (DataRow tableRow in dataTable.Rows)
            {
                if (tableRow.RowState != DataRowState.Deleted)
                {
                    //明细是从缓存中根据id来获取的，DataRow比较的还是Rowid，因此增加这个对比
                    if (isDefk)
                    {
                        // Keys are compared as strings, so the value 5 from one source and "5"
                        // from another still match.
                        if (tableRow["AttribDefId"].ToString() == row["AttribDefId"].ToString())
                        {
                            return true;
                        }
                    }
                    else
                    {
                        //明细是从缓存中根据id来获取的，DataRow比较的还是Rowid，因此增加这个对比
                        if (tableRow["AttribDefId"].ToString() == row["AttribDefId"].ToString() && tableRow["AttribCode"].ToString() == row["AttribCode"].ToString())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Convert.ToString turns null and DBNull into an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #endregion

    }

}
