/*
 * Reads and maintains tc_sku item rows keyed by sku. Most queries are built as SQL text with
 * values escaped by SqlText and filled into a new tc_skuData. Several queries join tc_style,
 * tdefclr and tdefsize so colour and size come back as names. Single-row writes run text through
 * OleDbHelp, while the DataSet methods drive the base adapter with ? placeholders bound by
 * position to _parms, which both constructors load from GetParms. The condition checks and the
 * scalar read run caller-supplied query text.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using pos.ClientDataModel;
using pos.ClientConfig;
namespace pos.ClientDataAccess
{
	public class tc_skuDA:pos.ClientDataAccess.DABase._OleDbDABase
	{
		#region construct
		public tc_skuDA():base(true)
		{
			_parms=GetParms();
		}
		public tc_skuDA(bool isFill):base(isFill)
		{
			_parms=GetParms();
		}
		#endregion construct

		/// <summary>
		/// 转义SQL文本中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Doubles single quotes so the value stays inside one literal, e.g. 10'S becomes
			// 10''S. Null is returned unchanged.
			return value == null ? null : value.Replace("'", "''");
		}

		#region Get
        /// <summary>
        /// The inner joins keep only skus whose style, colour and size all have a match. clr and
        /// size are returned as the colour and size names, and dprice is the style price.
        /// </summary>
        private const string mGetAll = "select a.[sku],a.[style],c.[clrname] as [clr],d.[sizename] as [size],a.[pname],a.[fcode],a.[abolished],a.[skuout],a.[printsku],b.price as dprice from tc_sku a,tc_style b,tdefclr c,tdefsize d " +
                                       "  where a.style = b.style and a.[clr] = c.[clr] and b.sizeg_id = d.sizegid and a.[size] = d.[size] ";


		/// <summary>
		/// 通过非法的SQL获得数据集合用于特殊过用
		/// </summary>
		/// <param name="sql"></param>
		/// <returns></returns>
		public tc_skuData GetDataBySql(string sql)
		{
			// Runs the given text as is and loads the result into a tc_sku table.
			return(tc_skuData)FillDataSet(new tc_skuData(),sql,"tc_sku");
		}

		/// <summary>
		/// 得到所有数据
		/// </summary>
		public tc_skuData GetDataAll()
		{
		    return (tc_skuData)FillDataSet(new tc_skuData(), mGetAll, "tc_sku");
		}


		/// <summary>
		/// 根据ID得到数据
		/// </summary>
		public tc_skuData GetDataBySku(string sku)
		{
            // The sku is upper-cased before matching, and unlike GetDataAll no dprice column is
            // selected. A null sku throws at ToUpper.
            string sql = "select a.[sku],a.[style],c.[clrname] as [clr],d.[sizename] as [size],a.[pname],a.[fcode],a.[abolished],a.[skuout],a.[printsku] " +
                " from tc_sku a,tc_style b,tdefclr c,tdefsize d " +
                "  where a.style = b.style and a.[clr] = c.[clr] and b.sizeg_id = d.sizegid and a.[size] = d.[size] and a.sku='" +
                         SqlText(sku.ToUpper()) + "'";
			return(tc_skuData)FillDataSet(new tc_skuData(),sql,"tc_sku");
		}

        public tc_skuData GetDataByPrintSku(string sku)
        {
            string sql = "select * from tc_sku where printsku='" + SqlText(sku.ToUpper()) + "'";
            return (tc_skuData)FillDataSet(new tc_skuData(), sql, "tc_sku");
        }

        public tc_skuData GetDataBySkuStyle(string sku)
        {
            // The left join keeps the sku even when its style has no tc_style row, leaving
            // style_name null.
            string sql = "select a.*,b.style_name from tc_sku AS a left outer join tc_style AS b on a.style=b.style " +
                " where a.sku='" + SqlText(sku.ToUpper()) + "' ";
            return (tc_skuData)FillDataSet(new tc_skuData(), sql, "tc_sku");
        }

        //根据货号和仓库品号名称档

        public tc_skuData GetDataBySkuStoreIncPrice(string sku, string store)
        {
            string strSQL;
            // This form matches the store exactly, and the sku is not upper-cased here.
            strSQL = "SELECT a.*, b.style_name, c.fprice,c.fob " +
                   " FROM tc_sku AS a, tc_style AS b, tc_styleprice AS c " +
                   " WHERE a.style=b.style " +
                   " And a.style=c.style " +
                   " And a.sku='" + SqlText(sku) + "'" +
                   " And c.store='" + SqlText(store) + "'";

            // When the trimmed store is longer than one character, a price row for the store code
            // minus its last character also matches, e.g. store A01X also accepts prices stored
            // under A01. Each sku row is repeated once per matching price row.
            if (store.Trim().Length > 1)
            {
                strSQL = "SELECT a.*, b.style_name, c.fprice,c.fob " +
                       " FROM tc_sku AS a, tc_style AS b, tc_styleprice AS c " +
                       " WHERE a.style=b.style " +
                       " And a.style=c.style " +
                       " And a.sku='" + SqlText(sku) + "'" +
                       " And (c.store='" + SqlText(store) + "'" +
                       " or c.store ='" + SqlText(store.Substring(0, store.Trim().Length - 1)) + "') ";

            }
            return (tc_skuData)FillDataSet(new tc_skuData(), strSQL, "tc_sku");
        }

		#endregion


		#region Add
		/// <summary>
		/// 添加一行新数据
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public bool InsertRow(System.Data.DataRow row)
		{
			if(row==null)return false;

			string Fsku=row["sku"].ToString();
			string Fstyle=row["style"].ToString();
			string Fclr=row["clr"].ToString();
			string Fsize=row["size"].ToString();
			string Fpname=row["pname"].ToString();
			string Ffcode=row["fcode"].ToString();
			string Fskuout=row["skuout"].ToString();
			string Fprintsku=row["printsku"].ToString();
			string Fabolished=row["abolished"].ToString();

			// A DBNull or empty abolished becomes 0, since ToString has already turned DBNull into
			// an empty string.
			if(Fabolished.Length==0)
			{
				Fabolished="0";
			}

			string mySql="insert into tc_sku(sku,style,clr,[size],pname,fcode,skuout,printsku,abolished) values('"+SqlText(Fsku)+"','"+SqlText(Fstyle)+"','"+SqlText(Fclr)+
				"','"+SqlText(Fsize)+"','"+SqlText(Fpname)+"','"+SqlText(Ffcode)+"','"+SqlText(Fskuout)+"','"+SqlText(Fprintsku)+"','"+SqlText(Fabolished)+"')";

			int result=OleDbHelp.ExecuteNonQuery(System.Data.CommandType.Text,mySql);
			// Any non-negative count is treated as success, so the result is true even if no row
			// was inserted.
			return result>=0;
		}
		#endregion

		#region Modify

		/// <summary>
		/// 更新一行数据
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public bool UpdateRow(System.Data.DataRow row)
		{	
			return false;
		}
		
	  
		#endregion

		#region Delete
		//删除一行数据
		public bool DeleteRow(System.Data.DataRow row)
		{
			string Fsku=row["sku"].ToString();
			string mySql="delete from tc_sku where sku='"+SqlText(Fsku)+"' ";
			int result=OleDbHelp.ExecuteNonQuery(System.Data.CommandType.Text,mySql);
			return result>=0;
		}
        #endregion
        
        /// <summary>
		/// 检测数据是否存在
		/// </summary>
		public bool CheckExist(System.Data.DataRow   row)
		{
            string Fsku = row["sku"].ToString();
            return CheckExist(Fsku);
		}
        /// <summary>
        /// Returns true when at least one tc_sku row has this exact sku, and false when none does
        /// or the reader is null. The sku is not upper-cased, and the reader is closed before
        /// returning.
        /// </summary>
        public bool CheckExist(string mysku)
        {
            string sql = "select * from tc_sku where sku='" + SqlText(mysku) + "' ";
            OdbcDataReader odr = (OdbcDataReader)(OleDbHelp.ExecuteReader(sql));
            bool result = false;

            if (odr == null) return false;

            if (odr.HasRows) result = true;
            odr.Close();
            return result;
        }
		/// <summary>
		/// 获得传入的OleDbCommand的参数
		/// </summary>
		/// <returns></returns>
		protected override OdbcParameter[] GetParms()
		{
			OdbcParameter []parms=new OdbcParameter[] {
					new OdbcParameter("@sku",OdbcType.VarChar,20,"sku"),
					new OdbcParameter("@style",OdbcType.VarChar,20,"style"),
					new OdbcParameter("@clr",OdbcType.VarChar,20,"clr"),
					new OdbcParameter("@size",OdbcType.VarChar,20,"size"),
					new OdbcParameter("@pname",OdbcType.VarChar,20,"pname"),
					new OdbcParameter("@fcode",OdbcType.VarChar,20,"fcode"),
					new OdbcParameter("@skuout",OdbcType.VarChar,20,"skuout"),
					new OdbcParameter("@printsku",OdbcType.VarChar,20,"printsku"),
					new OdbcParameter("@abolished",OdbcType.TinyInt,1,"abolished")
			};

			return parms;
		}
		/// <summary>
		/// Returns true when the caller's query yields at least one row, and false for no rows or a
		/// null reader.
		/// </summary>
		public bool CheckSkuCondition(string cmdText)
		{
			OdbcDataReader odr = (OdbcDataReader)(OleDbHelp.ExecuteReader(cmdText));
			bool result = false;
			
			if(odr==null) return false;

			if(odr.HasRows) result = true;
			odr.Close();
			return result;
		}
		public System.Data.DataTable CheckSkuCondition2(string cmdText)
		{
			// Returns only the first table of the result set.
			System.Data.DataTable result=OleDbHelp.ExecuteDataSet(cmdText).Tables[0];
			
			return  result;
		}

		/// <summary>
		/// Returns the scalar result of the caller's query, or null when the call throws for any
		/// reason.
		/// </summary>
		public object GetReaderTextBySQL(string cmdtext)
		{
			object result=null;
			try
			{
                result = OleDbHelp.ExecuteScalar(cmdtext);
			}
			catch
			{
				result=null;
			}
			return result;
		}
		
        /// <summary>
		/// 全部删除
		/// </summary>
		/// <returns></returns>
		public bool DeleteAll()
		{
			string mySql="delete from tc_sku";
			int result=OleDbHelp.ExecuteNonQuery(System.Data.CommandType.Text,mySql);
			return result>=0;
		}
		public bool InsertDataByDataSet(System.Data.DataSet data)
		{
			PrepareInsert();
			myDbDataAdapter.InsertCommand.CommandType=System.Data.CommandType.Text;
			// Nine placeholders are filled in the order of _parms, whose source columns pull
			// values from each Added row of the tc_sku table.
			myDbDataAdapter.InsertCommand.CommandText="insert into tc_sku(sku,style,clr,[size],pname,fcode,skuout,printsku,abolished) " +
                " values(?,?,?,?,?,?,?,?,?)";
				
			for(int i=0;i<_parms.Length;i++)
			{
				myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
			}
			try
			{
				// Exceptions are logged and reported as false instead of being thrown.
				myDbDataAdapter.Update(data,"tc_sku");
				return true;
			}
			catch(Exception x)
			{
                ClientLogManager.WriteError(x);
				return false;
			}
		}
		public bool DeleteDataByDataSet(System.Data.DataSet data)
		{
			PrepareDelete();
			myDbDataAdapter.DeleteCommand.CommandType=System.Data.CommandType.Text;
			// Deleted rows of the tc_sku table are removed by sku only, bound through _parms[0].
			myDbDataAdapter.DeleteCommand.CommandText="delete from tc_sku where sku=?";
			myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
			try
			{
				myDbDataAdapter.Update(data,"tc_sku");
				return true;
			}
			catch(Exception x)
			{
                ClientLogManager.WriteError(x);
				return false;
			}
		}

        #region 20120708 add自动JOB
        public tc_skuData GetSkuSizeByStyle(string instyle)
        {
            // The returned tc_skuData holds only the size column, one row per distinct size of the
            // style.
            string sql = "select distinct [size] from tc_sku  where style ='" + SqlText(instyle) + "' order by [size] ";
            return (tc_skuData)FillDataSet(new tc_skuData(), sql, "tc_sku");
        }

        public tc_skuData GetSkuClrByStyle(string instyle)
        {
            string sql = "select distinct clr from tc_sku   where style ='" + SqlText(instyle) + "' order by clr ";
            return (tc_skuData)FillDataSet(new tc_skuData(), sql, "tc_sku");
        }


        public tc_skuData GetDataByStyleOne(string style)
        {
            string sql = "select * from tc_sku where style ='" + SqlText(style) + "' ";

            return (tc_skuData)FillDataSet(new tc_skuData(), sql, "tc_sku");

        }


        #endregion 20120708 add自动JOB

        #region 通配符LIKE查询货品
        public tc_skuData GetDataByStyleLike(string style)
        {
            // Prefix match: style AB matches AB, AB1 and so on. Any % or _ typed by the caller
            // still acts as a wildcard, because SqlText escapes only quotes.
            string sql = "select * from tc_sku where style like '" + SqlText(style) + "%' ";

            return (tc_skuData)FillDataSet(new tc_skuData(), sql, "tc_sku");

        }
        #endregion
    }
}
