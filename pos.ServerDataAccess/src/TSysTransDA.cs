/*
 * Reads and updates the per-store rows of TSysTrans, which hold the row-version marks MinRow,
 * MaxRow and CurrentRow along with transfer, setup, upload and per-table state columns. Each
 * Update method runs one statement through sExecuteNonQuery and returns its bool; all but
 * UpdateTableStateAll bind the store as @Store and touch only matching rows. The marks form a
 * window: CurrentRow is copied into MaxRow, MaxRow into MinRow, and MinRow is the lower bound that
 * incremental reads such as TDefPosDisNewDA.GetData_StoreIncre use.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerDataAccess;

namespace pos.ServerDataAccess
{
	/// <summary>
	/// TSysTransDA 定义更新的数据库操作类。
	/// </summary>
	public class TSysTransDA :
		_DABase
	{
		private const string mGetAll="select * from TSysTrans";
		private const string mGetByStore = "select * from TSysTrans where Store=@Store";
		/// <summary>
		/// Order matters: from Min 100, Max 200, Current 300, running m_updateMaxFromCurrent first
		/// gives Max 300 then Min 300, while running this first gives Min 200, Max 300.
		/// </summary>
		private const string m_updateMinFromMax="update TSysTrans set MinRow=MaxRow where Store=@Store";
		private const string m_updateMaxFromCurrent="update TSysTrans set MaxRow=CurrentRow where Store=@Store";
		private const string m_updateAfterDown="Update TSysTrans set TransState=@TransState,LastDate=@LastDate where Store=@Store";
		/// <summary>
		/// Does both copies in one statement; with Current 300 both marks become 300 whatever they
		/// held.
		/// </summary>
		private const string m_updateminmaxfromcur="update TSysTrans set minrow=currentrow,maxrow=currentrow where Store=@Store";
		public TSysTransDA() : base(true) {}
		public TSysTransDA(bool isFill) : base(isFill) {}

		//----------------------------------------------一般方法---------------------------------------------------

		/// <summary>
		///  返回所有门店定义更新表信息（品牌连锁部使用）
		/// </summary>
		/// <returns>返回TSysTransData</returns>		
		public TSysTransData GetDataAll()
		{
			return (TSysTransData)this.FillDataSet(new TSysTransData(),mGetAll,"TSysTrans");
		}
		/// <summary>
		/// 根据Store返回相关记录。
		/// </summary>
		/// <param name="store">门店号</param>
		/// <returns>返回TSysTransData</returns>		
		public TSysTransData GetDataByStore(string store)
		{
			SqlParameter[] parm = new SqlParameter[1] {
														  new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
													  };
			parm[0].Value=store;
			return (TSysTransData)this.FillDataSet(new TSysTransData(),mGetByStore, parm,"TSysTrans");
		}

	
		/// <summary>
		/// 根据MinRow=MaxRow，更新TSysTrans。
		/// </summary>
		/// <param name="store">门店号</param>
		/// <returns>成功返回true，失败则false</returns>
		public bool UpdateMinRowFromMaxRow(string store)
		{
			SqlParameter[] parm = new SqlParameter[1] {
														  new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
													  };
			parm[0].Value=store;
			return sExecuteNonQuery(m_updateMinFromMax,CommandType.Text, parm);
		}

		/// <summary>
		/// 根据MaxRow=CurrentRow,更新TSysTrans。
		/// </summary>
		/// <param name="store">门店号</param>
		/// <returns>成功返回true，失败则false</returns>
		public bool UpdateMaxRowFromCurrentRow(string store)
		{
			SqlParameter[] parm = new SqlParameter[1] {
														  new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
													  };
			parm[0].Value=store;
			return sExecuteNonQuery(m_updateMaxFromCurrent,CommandType.Text, parm);
		}
		
		/// <summary>
		/// 当店数据下载完成后更新。
		/// </summary>
		/// <param name="itransState">定义与当前数值不同则为1</param>
		/// <param name="slastdate">数据更新时间</param>
		/// <param name="sstore">门店</param>
		/// <returns>成功返回True，失败则False</returns>
		public bool UpdateTranStateAndDate(int itransState,string slastdate,string sstore)
		{
			// Each DBCustomType property returns one shared object, so type and length are read
			// right after each getter call, before the next property changes them.
			SqlParameter[] parms = new SqlParameter[3] {
				new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store"),
				new SqlParameter("@TransState",DBCustomType.Boolean.type,DBCustomType.Boolean.length,"TransState"),
			new SqlParameter("@LastDate",DBCustomType.DateNoDefault.type,DBCustomType.DateNoDefault.length,"LastDate")};
			
			parms[0].Value = sstore;
			// TransState goes out as TinyInt from the int, and LastDate as DateTime converted from
			// the string.
			parms[1].Value = itransState;
			parms[2].Value = slastdate;
			return  sExecuteNonQuery(m_updateAfterDown,CommandType.Text,parms);
		}

		/// <summary>
		/// 根据MinRow=CurrentRow,MaxRow=CurrentRow,更新TSysTrans。
		/// </summary>
		/// <param name="store">门店号</param>
		/// <returns>成功返回true，失败则false</returns>
		public bool UpdateMinMaxFromCurrentRow(string store)
		{
			SqlParameter[] parm = new SqlParameter[1] {
														  new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
													  };
			parm[0].Value=store;
			return sExecuteNonQuery(m_updateminmaxfromcur,CommandType.Text, parm);
		}

		/// <summary>
		/// 更新门店的安装状态。
		/// </summary>
		/// <param name="issetup">是否已安装</param>
		/// <param name="store">门店号</param>
		/// <returns>成功返回true，失败则false</returns>
		public bool UpdateSetupState(bool issetup,string store)
		{
			// The flag is written into the text as '1' or '0'; only the store is a parameter.
			int v= (issetup==true)?1:0;
			string strsql = "update TSysTrans set IsSetup='"+v.ToString()+"' "+
				"where Store=@Store";
			SqlParameter[] parm = new SqlParameter[1] {
														  new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
													  };
			// A null store binds as empty text, so only a row whose Store is empty could change.
			parm[0].Value=store ?? "";
			return sExecuteNonQuery(strsql,CommandType.Text,parm);
		}
		/// <summary>
		/// 更新最后上传时间。
		/// </summary> 
		/// <param name="storeid">门店号</param>
		/// <returns>成功返回true，失败则false</returns>
		public bool UpdateLastUpDate(string storeid)
		{
			// LastUp takes the database server's clock through getdate(), not the caller's.
			string strsql = "update tsystrans set LastUp=getdate() where store=@Store ";
			SqlParameter[] parm = new SqlParameter[1] {
														  new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
													  };
			parm[0].Value=storeid ?? "";
			return sExecuteNonQuery(strsql,CommandType.Text,parm);
		}

		/// <summary>
		/// svalue is written as a quoted literal, so 2 becomes '2'.
		/// </summary>
		public bool UpdateTableState(string tablestate,int svalue,string storeid)
		{
			// The column name is bracketed with any ] doubled, so the whole argument is treated as
			// one identifier. The value is an int, so it cannot carry quotes. This statement
			// updates only the given store's row.
			string strsql = "update tsystrans set "+QuoteColumn(tablestate)+"='"+svalue.ToString()+"' where store=@Store ";
			SqlParameter[] parm = new SqlParameter[1] {
														  new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length,"Store")
													  };
			parm[0].Value=storeid ?? "";
			return sExecuteNonQuery(strsql,CommandType.Text,parm);
		}

		/// <summary>
		/// Wraps a name in brackets: SkuState gives [SkuState], a]b gives [a]]b], and null gives
		/// [].
		/// </summary>
		private static string QuoteColumn(string name)
		{
			return "[" + (name ?? "").Replace("]", "]]") + "]";
		}

		public bool UpdateTableStateAll(int svalue)
		{
			// No WHERE clause, so every store's row gets the same value in all four state columns;
			// svalue 1 yields SkuState=1,StyleState=1,PriceState=1,VipState=1.
			string strsql = "update tsystrans set SkuState="+svalue.ToString()+",StyleState="+svalue.ToString()+",PriceState="+svalue.ToString()+",VipState="+svalue.ToString();
			return sExecuteNonQuery(strsql);
		}

	}
}
