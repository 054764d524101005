/*
 * Reads the TSysUser table, either alone or joined to employee data in TDefEmp and store data in
 * TDefStore, and updates passwords. Each read builds its SqlParameters and fills a new
 * TSysUserData through FillDataSet from _DABase. User-only queries fill a table named TSysUser,
 * while joined queries fill one named TableFull. The incremental queries return users whose
 * RowVers is at least the store's MinRow in TSysTrans, with both compared as bigint. Arguments are
 * assigned to parameter values unchanged, with no null replacement.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using pos.ServerDataModel;
using pos.ServerConfig;
using pos.ServerDataAccess.TypeDefine;


namespace pos.ServerDataAccess
{
	/// <summary>
	/// TSysUserDA 的摘要说明。操作用户表
	/// 20100331 增加 按更新标记取数据。
	/// </summary>
	public class TSysUserDA : _DABase
	{
		#region SQL
		//20100309 已经增加此查询方法
		private const string m_getdataeptself = "select * from TSysUser where UserId <>@UserId";

		//TSysUser 原方法不变
		private const string m_getAll = " select * from TSysUser ";
	
		/// <summary>
		/// Returns the user with this exact UserId.
		/// </summary>
		private const string m_getOne =	" select * from TSysUser where UserId=@UserId "; 

		/// <summary>
		/// Inner joins: a user without a matching TDefEmp row, or whose employee store is missing
		/// from TDefStore, is left out.
		/// </summary>
		private const string m_getOneFullInfo = "select a.*,b.*,c.StoreName from TSysUser a " +
			" inner join TDefEmp b on a.UserId=b.EmpId " +
			" inner join TDefStore c on b.Store=c.Store " +
			" where UserId=@UserId";

		private const string m_getAllFullInfo = "select a.*,b.*,c.StoreName from TSysUser a " +
			" inner join TDefEmp b on a.UserId=b.EmpId " +
			" inner join TDefStore c on b.Store=c.Store " ;

		private const string m_changePassword = "update TSysUser set Password=@Password " +
			" where UserId =@UserId";

		/// <summary>
		/// Only the id and name columns, for lists.
		/// </summary>
		private const string m_getNameId = "select UserId,UserName from TSysUser";
		
		/// <summary>
		/// Matches on name, so more than one row can come back if names repeat.
		/// </summary>
		private const string m_getbyname =	"select * from TSysUser where UserName = @UserName"; 
		#endregion

		#region 构造函数
		public TSysUserDA()
			: base(true) {}

		public TSysUserDA(bool isFill) : base(isFill) {}
		
		#endregion
		
		#region 新增方法				
		//得到 *不包括self的用户。20100309
		public TSysUserData GetDataEptSelf(string self)
		{
		    // Returns every user except the one whose UserId equals the argument.
		    SqlParameter[] prams = {new SqlParameter("@UserId", DBCustomType.String.type, DBCustomType.String.length, "UserId")};			
						
			prams[0].Value = self;

			return (TSysUserData)FillDataSet(new TSysUserData(), m_getdataeptself, prams, "TSysUser");
		}



		//得到姓名和id
		public TSysUserData GetNameId()
		{
			return (TSysUserData)FillDataSet(new TSysUserData(), m_getNameId, "TSysUser");
		}

		#endregion

		#region GetDataAll
		public TSysUserData GetDataAll()
		{
			return (TSysUserData)FillDataSet(new TSysUserData(), m_getAll, "TSysUser");
		}
		#endregion

		#region GetDataOne
		public TSysUserData GetDataOne(string userid)
		{
			SqlParameter[] prams = {new SqlParameter("@UserId", DBCustomType.String.type, DBCustomType.String.length, "UserId")};			
						
			prams[0].Value = userid;

			return (TSysUserData)FillDataSet(new TSysUserData(), m_getOne, prams, "TSysUser");
		}

		#endregion

		#region GetDataByName
		public TSysUserData GetByName(string username)
		{
			SqlParameter[] prams = {new SqlParameter("@UserName", DBCustomType.String.type, DBCustomType.String.length, "UserName")};			
						
			prams[0].Value = username;

			return (TSysUserData)FillDataSet(new TSysUserData(), m_getbyname, prams, "TSysUser");
		}

		#endregion

		
		public TSysUserData GetDataOneFullInfo(string userid)
		{
			SqlParameter[] prams = {new SqlParameter("@UserId", DBCustomType.String.type, DBCustomType.String.length, "UserId")};			
						
			prams[0].Value = userid;

			// Joined results go to a table named TableFull rather than TSysUser.
			return (TSysUserData)FillDataSet(new TSysUserData(), m_getOneFullInfo, prams, "TableFull");
		}

		public TSysUserData GetDataAllFullInfo()
		{
			return (TSysUserData)FillDataSet(new TSysUserData(), m_getAllFullInfo, "TableFull");
		}


		/// <summary>
		/// Returns the result of sExecuteNonQuery; the password string is stored exactly as given.
		/// </summary>
		public bool ChangePassword(string userid,string password)
		{
			
			SqlParameter[] prams = {new SqlParameter("@UserId", DBCustomType.String.type, DBCustomType.String.length, "UserId"),
									new SqlParameter("@Password", DBCustomType.LongString.type, DBCustomType.LongString.length, "Password")
								  };			
						
			prams[0].Value = userid;
			prams[1].Value = password;

			return this.sExecuteNonQuery(m_changePassword,CommandType.Text,prams);
		}

		#region GetIncreDownUser
		public TSysUserData GetIncreDownUser(string store)
		{
			// The query text is the m_getIncreDown constant declared further down; in C# a const
			// can be used before its declaration.
			SqlParameter[] prams = {new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store")};			
						
			prams[0].Value = store;

			return (TSysUserData)FillDataSet(new TSysUserData(), m_getIncreDown, prams, "TSysUser");
		}
		#endregion

		#region GetIncreDownFullInfo
		public TSysUserData GetIncreDownFullInfo(string store)
		{
			SqlParameter[] prams = {new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store")};			
						
			prams[0].Value = store;

			return (TSysUserData)FillDataSet(new TSysUserData(), m_getIncreFullInfo, prams, "TableFull");
		}
		#endregion
		#region GetDataAllByStore
		/// <summary>
		/// Users whose employee record belongs to the given store; users without a TDefEmp row are
		/// never returned.
		/// </summary>
		private const string mGetAllByStore = 
			"select a.* from TSysUser a "+
			" inner join TDefEmp b on a.UserId = b.EmpId "+
			" where b.Store=@Store";

		public TSysUserData GetDataAllByStore(string store)
		{

			SqlParameter[] prams = {new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store")};			
						
			prams[0].Value = store;

			return (TSysUserData)FillDataSet(new TSysUserData(), mGetAllByStore, prams, "TSysUser");
		}
		#endregion

		#region SQLTemp
		
		/// <summary>
		/// A user is returned when RowVers as bigint is at least the store's MinRow (MinRow 1000:
		/// RowVers 1005 is included, 998 is not) and the user's employee record is in that store.
		/// </summary>
		private const string m_getIncreDown = "select a.* from TSysUser a,TSysTrans b ,TDefEmp c " +
										   " where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow) and b.Store=@Store and a.UserId = c.EmpId and c.Store = b.Store";

		/// <summary>
		/// Applies the same version filter as m_getIncreDown, and adds employee columns and
		/// StoreName for the TableFull result.
		/// </summary>
		private const string m_getIncreFullInfo = "select a.*,b.*,c.StoreName from TSysUser a,TDefEmp b,TDefStore c,TSysTrans d " +
			" where a.UserId=b.EmpId " +
			" and b.Store=c.Store " +
			" and convert(bigint,a.RowVers) >= convert(bigint,d.MinRow)  " +
			" and d.Store=@Store and b.Store = d.Store";
		#endregion 
}
}
