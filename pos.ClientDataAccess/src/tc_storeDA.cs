/*
 * Reads and writes rows of the tc_store table in two ways. Single-row methods build SQL text by
 * concatenation, with quotes doubled by EscapeText. DataSet methods push batches through the base
 * class's data adapter using positional ODBC parameters. Both constructors fill _parms from
 * GetParms, and the batch insert and delete methods bind those same parameter objects, so the
 * order in GetParms and what sits at index 0 matter to them. Reads go through FillDataSet into a
 * typed tc_storeData set whose table is named tc_store.
 */
using System;
using System.Globalization;
using System.Data.Odbc;
using pos.ClientDataModel;
using pos.ClientConfig;
using pos.ClientDataAccess.DABase;
using System.Data;

namespace pos.ClientDataAccess
{
    /// <summary>
    /// 门店数据访问类
    /// </summary>
    public class tc_storeDA : _OleDbDABase
    {
        #region ========================================================  SQL文定义区域
        /// <summary>
        /// Returns every column of every row; GetDataAll loads the result into a table named
        /// tc_store, the same table name the batch methods hand to the adapter.
        /// </summary>
        private const string mGetAll = "select * from tc_store";
        #endregion  ========================================================  SQL文定义区域 END 

        public tc_storeDA() : base(true)
        {
            // Built once per instance here; InsertDataByDataSet and DeleteDataByDataSet add these
            // same objects to the adapter's commands rather than fresh copies.
            _parms = GetParms();
        }

        public tc_storeDA(bool isFill) : base(isFill)
        {
            // Same setup as the default constructor, which passes true for isFill.
            _parms = GetParms();
        }

        #region ========================================================  提供数据取得的方法
        
        /// <summary>
        /// 取得所有的数据
        /// </summary>
        /// <returns>包含所有数据的DataSet</returns>
        public tc_storeData GetDataAll()
        {
            return (tc_storeData)FillDataSet(new tc_storeData(), mGetAll, "tc_store");
        }

        /// <summary>
        /// 通过门店Id取得数据
        /// </summary>
        /// <param name="storeId">门店Id</param>
        /// <returns>包含指定门店Id的DataSet</returns>
        public tc_storeData GetDataByStoreId(string storeId)
        {
            // Quotes in storeId are doubled so the value stays inside its literal: it's becomes
            // it''s. A null storeId comes back from EscapeText as null and concatenates as empty,
            // so the query then matches store = ''.
            string sql = "select * from tc_store where store ='" + EscapeText(storeId) + "' ";
            tc_storeData data = (tc_storeData)FillDataSet(new tc_storeData(), sql, "tc_store");
            return data;
        }

        #endregion  ========================================================  提供数据取得的方法 END 

        #region ========================================================  插入、更新、删除方法

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="row">要插入的数据</param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            // Every column is read with ToString, so a DBNull field becomes an empty string rather
            // than null; the empty-length checks below rely on that to pick defaults.
            string store = EscapeText(row["store"].ToString());
            string st_name = EscapeText(row["st_name"].ToString());
            // renshu and mianj go into the statement without quotes, so instead of being escaped
            // they are checked by the numeric parse below.
            string renshu = row["renshu"].ToString();
            string mianj = row["mianj"].ToString();
            string pxmb = EscapeText(row["pxmb"].ToString());
            string rxmb = EscapeText(row["rxmb"].ToString());
            string lockcash = EscapeText(row["lockcash"].ToString());
            string sflag = EscapeText(row["sflag"].ToString());
            string dist_prop = EscapeText(row["dist_prop"].ToString());
            string st_address = EscapeText(row["st_address"].ToString());
            string tel = EscapeText(row["tel"].ToString());
            string fax = EscapeText(row["fax"].ToString());
            string link_man = EscapeText(row["link_man"].ToString());
            string remark = EscapeText(row["remark"].ToString());
            string buyer_id = EscapeText(row["buyer_id"].ToString());
            // abolished is read and inserted below; an empty value becomes '0'.
            string abolished = EscapeText(row["abolished"].ToString());          
            string PosDiscrib = EscapeText(row["PosDiscrib"].ToString());
            decimal number;
            // A value that does not parse as an invariant-culture number becomes 0, so text cannot
            // reach the unquoted numeric slot; "1234.5" passes, "1,234.5" and "abc" become 0.
            if(renshu.Length == 0 || !decimal.TryParse(renshu, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                renshu = "0";
            }
            if(mianj.Length == 0 || !decimal.TryParse(mianj, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                mianj = "0";
            }
            // From here down to abolished, each empty code is replaced by 0 but still written
            // inside quotes, so the statement receives '0'; text columns such as tel or remark
            // have no default and go in as ''.
            if(pxmb.Length == 0)
            {
                pxmb = "0";
            }
            if(rxmb.Length == 0)
            {
                rxmb = "0";
            }
            if(lockcash.Length == 0)
            {
                lockcash = "0";
            }
            if(sflag.Length == 0)
            {
                sflag = "0";
            }
            if(dist_prop.Length == 0)
            {
                dist_prop = "0";
            }
            if(abolished.Length == 0)
            {
                abolished = "0";
            }
            // Seventeen columns are listed; renshu and mianj go in bare and every other value sits
            // in single quotes. Example: store S01, name A, empty renshu, mianj 12.5 and empty
            // pxmb produce values('S01','A',0,12.5,'0',...).
            string sql ="insert into tc_store(store,st_name,renshu,mianj,pxmb,rxmb,lockcash,sflag,dist_prop,st_address,tel,fax,link_man,remark,buyer_id,abolished,PosDiscrib) values('"+store+"','"+st_name+"',"+renshu+","+mianj+",'"+pxmb+"','"+rxmb+"','"+lockcash+"','"+sflag+"','"+dist_prop+"','"+st_address+"','"+tel+"','"+fax+"','"+link_man+"','"+remark+"','"+buyer_id+"','"+abolished+"','"+PosDiscrib+"')";
            int count = OleDbHelp.ExecuteNonQuery(CommandType.Text, sql);
            // True only when the command reports at least one affected row.
            return count > 0;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="row">要更新的数据</param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            return false;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="row">要删除的数据</param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            // Only the store column of the row is used; the delete removes every tc_store row
            // carrying that store value.
            string mg_id = EscapeText(row["store"].ToString());
            string sql = "delete from tc_store where store='"+mg_id+"' ";
            int count = OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
            // Any non-negative count counts as success, so a store with no matching row still
            // returns true.
            return count >= 0;
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            string sql = "delete from tc_store";
            int count = OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
            // As with DeleteRow, an already empty table also gives true.
            return count >= 0;
        }

        /// <summary>
        /// 以DataSet方式插入数据
        /// </summary>
        /// <param name="data">要插入的数据集</param>
        /// <returns></returns>
        public bool InsertDataByDataSet(DataSet data)
        {
            PrepareInsert();
            myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
            // ODBC binds ? markers by position, not by the @ names, so the eighteen markers take
            // _parms in array order; this column list matches GetParms entry for entry, Manager
            // included.
            myDbDataAdapter.InsertCommand.CommandText = "insert into tc_store(store,st_name,renshu,mianj,pxmb,rxmb,lockcash,sflag,dist_prop,st_address,tel,fax,link_man,remark,buyer_id,abolished,Manager,PosDiscrib) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";
            for (int i = 0; i < _parms.Length; i++)
            {
                myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
            }
            try
            {
                // Update sends each Added row of the tc_store table through the insert command,
                // filling every parameter from the row column named by its SourceColumn; any
                // exception is logged and turned into false, not rethrown.
                myDbDataAdapter.Update(data,"tc_store");
                return true;
            }
            catch (Exception e)
            {
                ClientLogManager.WriteError(e);
                return false;
            }
        }

        /// <summary>
        /// 以DataSet的方式删除数据
        /// </summary>
        /// <param name="data">要删除的数据集</param>
        /// <returns></returns>
        public bool DeleteDataByDataSet(DataSet data)
        {
            PrepareDelete();
            myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
            // A single ? marker bound to _parms[0], whose source column is store, so each row
            // marked Deleted in the tc_store table is removed by its store key when Update runs.
            myDbDataAdapter.DeleteCommand.CommandText = "delete from tc_store where store=?";
            myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
            try
            {
                myDbDataAdapter.Update(data,"tc_store");
                return true;
            }
            catch (Exception e)
            {
                ClientLogManager.WriteError(e);
                return false;
            }
        }

        #endregion  ========================================================  插入、更新、删除方法 END 

        private static string EscapeText(string value)
        {
            // Doubles every single quote so the text can sit inside a '...' literal, e.g. it's
            // becomes it''s; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        #region ========================================================  ADO.NET相关数据
        
        protected override OdbcParameter[] GetParms()
        {
            // Order is the contract: InsertDataByDataSet binds this array in order to its ?
            // markers and DeleteDataByDataSet takes index 0, so store must stay first. Each entry
            // names its source column, which the adapter reads from the row being saved.
            OdbcParameter[] objs = new OdbcParameter[]{
                new OdbcParameter("@store",OdbcType.VarChar,20,"store"),
                new OdbcParameter("@st_name",OdbcType.VarChar,255,"st_name"),
                new OdbcParameter("@renshu",OdbcType.Numeric,255,"renshu"),
                new OdbcParameter("@mianj",OdbcType.Numeric,20,"mianj"),
                new OdbcParameter("@pxmb",OdbcType.Decimal,16,"pxmb"),
                new OdbcParameter("@rxmb",OdbcType.Decimal,16,"rxmb"),
                new OdbcParameter("@lockcash",OdbcType.Decimal,16,"lockcash"),
                new OdbcParameter("@sflag",OdbcType.VarChar,1,"sflag"),
                new OdbcParameter("@dist_prop",OdbcType.Decimal,255,"dist_prop"),
                new OdbcParameter("@st_address",OdbcType.VarChar,255,"st_address"),
                new OdbcParameter("@tel",OdbcType.VarChar,20,"tel"),
                new OdbcParameter("@fax",OdbcType.VarChar,20,"fax"),
                new OdbcParameter("@link_man",OdbcType.VarChar,20,"link_man"),
                new OdbcParameter("@remark",OdbcType.VarChar,255,"remark"),
                new OdbcParameter("@buyer_id",OdbcType.VarChar,20,"buyer_id"),
                new OdbcParameter("@abolished",OdbcType.TinyInt,1,"abolished"),
                new OdbcParameter("@Manager",OdbcType.VarChar,20,"Manager"),
                new OdbcParameter("@PosDiscrib",OdbcType.VarChar,4000,"PosDiscrib")
                                        };
            return objs;
        }
        #endregion  ========================================================  ADO.NET相关数据 END 
    }
}
