/*
 * Reads and writes the tc_store table over OLE DB, either with SQL text built by string
 * concatenation or through the base class's data adapter. Both constructors fill _parms from
 * GetParms. InsertDataByDataSet and DeleteDataByDataSet add those parameter objects to the
 * adapter's commands, so the array must be filled before either batch method runs. The row-level
 * methods read column values from a DataRow, pass each one through EscapeSql and run the statement
 * through OleDbHelp. The query methods fill a new tc_storeData under the table name tc_store.
 */
namespace pelvoria.SynoVan
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using pelvoria.TorveNo;
    using pelvoria.VelmeTia;

    public class tc_storeDA : _OleDbDABase
    {
        private const string mGetAll = "select * from tc_store";

        public tc_storeDA()
            : base(true)
        {
            // GetParms is an override, so this call fills _parms with this class's parameter list
            // before any batch method can use it.
            this._parms = this.GetParms();
        }

        public tc_storeDA(bool isFill)
            : base(isFill)
        {
            this._parms = this.GetParms();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal: O'Neil becomes
        /// O''Neil. Convert.ToString returns an empty string for null, so a null value becomes ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        public tc_storeData GetDataAll()
        {
            return (tc_storeData)this.FillDataSet(new tc_storeData(), mGetAll, "tc_store");
        }

        public tc_storeData GetDataByStoreId(string storeId)
        {
            // The store id is compared as a quoted string, so it must match the stored text
            // exactly.
            string selectCommand = "select * from tc_store where store ='" + EscapeSql(storeId) + "' ";
            return (tc_storeData)this.FillDataSet(new tc_storeData(), selectCommand, "tc_store");
        }

        public bool InsertRow(DataRow row)
        {
            // Every column is read with ToString, so a DBNull value becomes an empty string. A
            // column name missing from the row's table throws ArgumentException from the DataRow
            // indexer.
            string storeId = row["store"].ToString();
            string st_name = row["st_name"].ToString();
            string renshu = row["renshu"].ToString();
            string mianj = row["mianj"].ToString();
            string pxmb = row["pxmb"].ToString();
            string rxmb = row["rxmb"].ToString();
            string lockcash = row["lockcash"].ToString();
            string sflag = row["sflag"].ToString();
            string dist_prop = row["dist_prop"].ToString();
            string st_address = row["st_address"].ToString();
            string tel = row["tel"].ToString();
            string fax = row["fax"].ToString();
            string link_man = row["link_man"].ToString();
            string remark = row["remark"].ToString();
            string buyer_id = row["buyer_id"].ToString();
            string abolished = row["abolished"].ToString();
            string posdis = row["PosDiscrib"].ToString();

            // Only these eight columns fall back to "0" when empty. Text columns such as tel or
            // remark keep the empty string. For example, a DBNull renshu reads as "", becomes "0"
            // and is written as '0'.
            if (renshu.Length == 0)
                renshu = "0";
            if (mianj.Length == 0)
                mianj = "0";
            if (pxmb.Length == 0)
                pxmb = "0";
            if (rxmb.Length == 0)
                rxmb = "0";
            if (lockcash.Length == 0)
                lockcash = "0";
            if (sflag.Length == 0)
                sflag = "0";
            if (dist_prop.Length == 0)
                dist_prop = "0";
            if (abolished.Length == 0)
                abolished = "0";
            // All 17 values are wrapped in single quotes, numeric ones included. The order of the
            // values must match the column list exactly.
            string sql = "insert into tc_store(store,st_name,renshu,mianj,pxmb,rxmb,lockcash,sflag,dist_prop,st_address,tel,fax,link_man,remark,buyer_id,abolished,PosDiscrib) values('"
                            + EscapeSql(storeId) + "','"
                            + EscapeSql(st_name) + "','"
                            + EscapeSql(renshu) + "','"
                            + EscapeSql(mianj) + "','"
                            + EscapeSql(pxmb) + "','"
                            + EscapeSql(rxmb) + "','"
                            + EscapeSql(lockcash) + "','"
                            + EscapeSql(sflag) + "','"
                            + EscapeSql(dist_prop) + "','"
                            + EscapeSql(st_address) + "','"
                            + EscapeSql(tel) + "','"
                            + EscapeSql(fax) + "','"
                            + EscapeSql(link_man) + "','"
                            + EscapeSql(remark) + "','"
                            + EscapeSql(buyer_id) + "','"
                            + EscapeSql(abolished) + "','"
                            + EscapeSql(posdis)
                            + "')";

            // Returns true only when the driver reports at least one affected row.
            return OleDbHelp.ExecuteNonQuery(CommandType.Text, sql) > 0;


        }

        public bool UpdateRow(DataRow row)
        {
            return false;
        }

        public bool DeleteRow(DataRow row)
        {
            string strId = row["store"].ToString();
            // Removes every row with this store value.
            string deleteStr = "delete from tc_store where store='" + EscapeSql(strId) + "' ";

            int count = OleDbHelp.ExecuteNonQuery(CommandType.Text, deleteStr);
            // Because the test is count >= 0, the method also returns true when no row matched.
            return count >= 0;
        }

        public bool DeleteAll()
        {
            // Empties the whole table and uses the same count >= 0 result as DeleteRow.
            string deleteStr = "delete from tc_store";

            int count = OleDbHelp.ExecuteNonQuery(CommandType.Text, deleteStr);
            return count >= 0;
        }

        public bool InsertDataByDataSet(DataSet data)
        {
            PrepareInsert();

            this.myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
            this.myDbDataAdapter.InsertCommand.CommandText = "insert into tc_store(store,st_name,renshu,mianj,pxmb,rxmb,lockcash,sflag,dist_prop,st_address,tel,fax,link_man,remark,buyer_id,abolished,PosDiscrib) values(@store,@st_name,@renshu,@mianj,@pxmb,@rxmb,@lockcash,@sflag,@dist_prop,@st_address,@tel,@fax,@link_man,@remark,@buyer_id,@abolished,@PosDiscrib) ";

            // OLE DB binds parameters by position, so the order of _parms must follow the order of
            // the markers in the insert text. GetParms lists them in the same order as the column
            // list.
            for (int i = 0; i < this._parms.Length; i++)
            {
                this.myDbDataAdapter.InsertCommand.Parameters.Add(this._parms[i]);
            }

            try
            {
                // The adapter sends each row of the tc_store table according to its RowState. Any
                // exception is logged through ClientLogManager and turned into a false result.
                this.myDbDataAdapter.Update(data, "tc_store");
                return true;
            }
            catch (Exception ee)
            {
                ClientLogManager.WriteError(ee);
                return false;
            }
        }

        public bool DeleteDataByDataSet(DataSet data)
        {
            PrepareDelete();

            this.myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
            this.myDbDataAdapter.DeleteCommand.CommandText = "delete from tc_store where store=@store";

            // The delete needs only _parms[0], the @store parameter tied to the store column.
            this.myDbDataAdapter.DeleteCommand.Parameters.Add(this._parms[0]);

            try
            {
                this.myDbDataAdapter.Update(data, "tc_store");
                return true;
            }
            catch (Exception ee)
            {
                ClientLogManager.WriteError(ee);
                return false;
            }
        }

        protected override OleDbParameter[] GetParms()
        {
            OleDbParameter[] parms = new OleDbParameter[] { 
																												   																						 
                    new OleDbParameter("@store",OleDbType.VarChar,20,"store"),
    				new OleDbParameter("@st_name",OleDbType.VarChar,255 ,"st_name" ),
                    new OleDbParameter("@renshu",OleDbType.Numeric, 255,"renshu" ),
    				new OleDbParameter("@mianj",OleDbType.Numeric,20 ,"mianj" ),
    				new OleDbParameter("@pxmb",OleDbType.Decimal,16 ,"pxmb" ),
    				new OleDbParameter("@rxmb",OleDbType.Decimal,16 ,"rxmb" ),
    				new OleDbParameter("@lockcash",OleDbType.Decimal,16 ,"lockcash" ),
    				new OleDbParameter("@sflag",OleDbType.VarChar,1 ,"sflag" ),
    				new OleDbParameter("@dist_prop",OleDbType.Decimal,255 ,"dist_prop" ),
    				new OleDbParameter("@st_address",OleDbType.VarChar,255 ,"st_address" ),
    				new OleDbParameter("@tel",OleDbType.VarChar,20 ,"tel" ),
    				new OleDbParameter("@fax",OleDbType.VarChar,20 ,"fax" ),
    				new OleDbParameter("@link_man",OleDbType.VarChar,20 ,"link_man" ),
    				new OleDbParameter("@remark",OleDbType.VarChar,255 ,"remark" ),
    				new OleDbParameter("@buyer_id",OleDbType.VarChar,20 ,"buyer_id" ),
    				new OleDbParameter("@abolished",OleDbType.TinyInt,1 ,"abolished" ),
                    new OleDbParameter("@PosDiscrib",OleDbType.VarChar,4000 ,"PosDiscrib" )
            };

            return parms;
        }
    }
}
