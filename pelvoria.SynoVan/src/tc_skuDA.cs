/*
 * Reads and writes the tc_sku product table. Most methods build SQL text from quoted values and
 * run it through FillDataSet or OleDbHelp. Whole DataSets go through the base adapter, using the
 * parameters that GetParms builds and the constructors store in _parms. Lookups return a new typed
 * tc_skuData, while the existence checks open a reader and only test whether any row came back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using pelvoria.TorveNo;

namespace pelvoria.SynoVan
{
	/// <summary>
	/// 商品表数据库操作类。
	/// </summary>
	public class tc_skuDA : _OleDbDABase
	{
		private const string mGetAll = "select * from tc_sku";

		public tc_skuDA():base(true)
		{
			_parms= GetParms();
		}
		public tc_skuDA(bool isFill):base(isFill)
		{
			_parms= GetParms();
		}

		/// <summary>
		/// Doubles single quotes so a value stays one SQL literal; null stays null.
		/// </summary>
		private static string SqlQuote(string text)
		{
			return (text==null) ? null : text.Replace("'","''");
		}

		public tc_skuData GetDataAll()
		{
			return (tc_skuData)(FillDataSet(new tc_skuData(),mGetAll,"tc_sku"));
		}
		public tc_skuData GetDataBySku(string sku)
		{
			// The sku is upper-cased before the lookup, so A01-red searches for A01-RED, and a
			// null sku throws here.
			string cmdtext= "select * from tc_sku where sku='"+ SqlQuote(sku.ToUpper()) +"' ";
			return (tc_skuData)(FillDataSet(new tc_skuData(),cmdtext,"tc_sku"));
		}
		//取商品信息及款式名称
		public tc_skuData GetDataBySkuStyle(string sku)
		{
			string cmdtext= "select a.*,b.style_name from tc_sku AS a left outer join tc_style AS b on a.style=b.style  where a.sku='"+ SqlQuote(sku.ToUpper()) +"' ";
			return (tc_skuData)(FillDataSet(new tc_skuData(),cmdtext,"tc_sku"));
		}
		public tc_skuData GetDataBySkuStoreIncPrice(string sku,string store)
		{
			// Inner joins to tc_style and tc_styleprice, so a sku with no style row, or with no
			// price row for the store, returns nothing.
			string cmdtext = "SELECT a.*, b.style_name, c.fprice,c.fob  FROM tc_sku AS a, tc_style AS b, tc_styleprice AS c  WHERE a.style=b.style And a.style=c.style And a.sku='" + SqlQuote(sku) + "' And c.store='" + SqlQuote(store) + "'"; 
			// For a store code longer than one character, price rows for the code minus its last
			// character also match: store A012 matches A012 or A01.
			if(store.Trim().Length>1)
			{
				cmdtext = "SELECT a.*, b.style_name, c.fprice,c.fob  FROM tc_sku AS a, tc_style AS b, tc_styleprice AS c  WHERE a.style=b.style And a.style=c.style And a.sku='" + SqlQuote(sku) + "' And (c.store='" + SqlQuote(store) + "' or c.store ='"+ SqlQuote(store.Substring(0,store.Trim().Length-1)) +"') "; 
			}
			return (tc_skuData)(FillDataSet(new tc_skuData(),cmdtext,"tc_sku"));
		}
		public bool InsertRow(DataRow row)
		{
			if (row==null)
				return false;

	
			string sku = SqlQuote(row["sku"].ToString());
			string style = SqlQuote(row["style"].ToString());
			string clr = SqlQuote(row["clr"].ToString());
			string size = SqlQuote(row["size"].ToString());

			string pname = SqlQuote(row["pname"].ToString());
			string fcode = SqlQuote(row["fcode"].ToString());
			string skuout = SqlQuote(row["skuout"].ToString());
			string printsku = SqlQuote(row["printsku"].ToString());
			string abolished = row["abolished"].ToString();

			// abolished goes into the SQL unquoted as a number, so an empty value is replaced by
			// 0.
			if(abolished.Length==0)
			{
				abolished="0";
			}

			string cmdtext = "insert into tc_sku(sku,style,clr,[size],pname,fcode,skuout,printsku,abolished) values('" +sku+"','"+style+"','" + clr+"','"+size + 
				"','"+pname+"','"+fcode+"','"+skuout+"','"+printsku+"',"+abolished+")";

			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			// Any non-negative count, including 0, gives true.
			return (affectRowNum>=0);
		}//end InsertRow
		public  bool UpdateRow(DataRow row)
		{
			return  false;
		}//end UpdateRow

		public  bool DeleteRow(DataRow row)
		{
			string sku = SqlQuote(row["sku"].ToString());

			string cmdtext="delete from tc_sku where sku='"+ sku +"' ";
			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			return (affectRowNum>=0);

		}//end DeleteRow
		public bool CheckExist(DataRow row)
		{
			string sku = row["sku"].ToString();

			return CheckExist(sku);
		}
		public bool CheckExist(string mysku)
		{
			string cmdtext = "select * from tc_sku where sku='"+ SqlQuote(mysku) +"' ";
			// A null reader gives false; otherwise the result is true when at least one row
			// matches, and the reader is closed before returning.
			OleDbDataReader dr = OleDbHelp.ExecuteReader(cmdtext);
			bool ret= false;
			if(dr==null)
				return false;
		
			if(dr.HasRows)	ret = true;
			dr.Close();
			return ret;
		}//end CheckExist
		protected override OleDbParameter[] GetParms()
		{
			OleDbParameter[] parms = new OleDbParameter[9];

			parms[0] = new OleDbParameter("@sku",OleDbType.VarChar,20,"sku");
			parms[1] = new OleDbParameter("@style",OleDbType.VarChar,20,"style");
			parms[2] = new OleDbParameter("@clr",OleDbType.VarChar,20,"clr");
			parms[3] = new OleDbParameter("@size",OleDbType.VarChar,20,"size");
			parms[4] = new OleDbParameter("@pname",OleDbType.VarChar,20,"pname");
			parms[5] = new OleDbParameter("@fcode",OleDbType.VarChar,20,"fcode");
			parms[6] = new OleDbParameter("@skuout",OleDbType.VarChar,20,"skuout");
			parms[7] = new OleDbParameter("@printsku",OleDbType.VarChar,20,"printsku");
			parms[8] = new OleDbParameter("@abolished",OleDbType.TinyInt,1,"abolished");
			
			return parms;
		}//end GetParms


		public bool CheckSkuCondition(string cmdText)
		{
			OleDbDataReader dr = OleDbHelp.ExecuteReader(cmdText);
			bool ret= false;
			if(dr==null)
				return false;
		
			if(dr.HasRows)	ret = true;
			dr.Close();
			return ret;
		}

		/// <summary>
		/// Returns the first column of the first row, or null both when the query fails and when it
		/// returns no rows.
		/// </summary>
		public object GetReaderTextBySQL(string cmdtext)
		{
			object ret = null;
			try
			{
				ret = OleDbHelp.ExecuteScalar(cmdtext);
			}
			catch
			{
				ret = null;
			}
			return ret;
		}
		public bool DeleteAll()
		{
			string cmdtext="delete from tc_sku";
			int affectRowNum = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdtext);
			return (affectRowNum>=0);
		}
		public bool InsertDataByDataSet(DataSet data)
		{
			PrepareInsert();
			myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
			// Parameters are added in _parms order, which matches the placeholders, because OleDb
			// binds them by position; Update then inserts the rows marked Added.
			myDbDataAdapter.InsertCommand.CommandText= "insert into tc_sku(sku,style,clr,[size],pname,fcode,skuout,printsku,abolished) " +
				" values(@sku,@style,@clr,@size,@pname,@fcode,@skuout,@printsku,@abolished)";
			for(int i=0;i<_parms.Length;i++)
			{
				myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
			};

			try
			{
				myDbDataAdapter.Update(data,"tc_sku");
				return true;
			}
			catch(Exception ee)
			{	
				pelvoria.VelmeTia.ClientLogManager.WriteError(ee);
				return false;
			}
		}
		
		public bool DeleteDataByDataSet(DataSet data)
		{
			PrepareDelete();
			myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
			myDbDataAdapter.DeleteCommand.CommandText= "delete from tc_sku where sku=@sku";
			// Only rows marked Deleted are sent, keyed by the sku parameter.
			myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
			try
			{
				myDbDataAdapter.Update(data,"tc_sku");
				return true;
			}
			catch(Exception ee)
			{
				pelvoria.VelmeTia.ClientLogManager.WriteError(ee);
				return false;
			}
		}


		//获取商品尺码
		public tc_skuData GetSkuSizeByStyle(string instyle)
		{
			// Distinct sizes of one style in sorted order; size is bracketed so it is read as a
			// column name.
			string cmdtext = @"select distinct [size] from tc_sku "+
				" where style ='"+SqlQuote(instyle)+"' order by [size] ";
			return (tc_skuData)(FillDataSet(new tc_skuData(),cmdtext,"tc_sku"));
		}
		//获取商品颜色
		public tc_skuData GetSkuClrByStyle(string instyle)
		{
			string cmdtext = @"select distinct clr from tc_sku "+
				"  where style ='"+SqlQuote(instyle)+"' order by clr ";
			return (tc_skuData)(FillDataSet(new tc_skuData(),cmdtext,"tc_sku"));
		}

		//获取商品
		public tc_skuData GetDataByStyleOne(string style)
		{
			string cmdtext = @"select * from tc_sku "+
				"where style ='"+SqlQuote(style)+"' ";
			return (tc_skuData)(FillDataSet(new tc_skuData(),cmdtext,"tc_sku"));
		}
		//获取商品
		public tc_skuData GetDataByStyleLike(string style)
		{
			// Prefix match: style A1 returns the rows of A1, A100 and A1B.
			string cmdtext = @"select * from tc_sku "+
				"where style like '"+SqlQuote(style)+"%' ";
			return (tc_skuData)(FillDataSet(new tc_skuData(),cmdtext,"tc_sku"));
		}
	}//end class

}//end namespace
