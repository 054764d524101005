/*
 * Reads rows of the transaction type view into VDefTranTypeData through the inherited FillDataSet.
 * It can return all rows, rows with a given IsSystem value or rows with a given TranType, and each
 * filter is sent as a four-byte Int parameter.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using pos.ServerDataModel.Views; //自定义的DataModel
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess.Views
{
	/// <summary>
	/// VDefTranType 介绍:数据层服务
	/// 主要功能:处理数据业务
	/// 相关数据表或视图:视图层
	/// </summary>
	public class VDefTranTypeDA: ServerDataAccess._DABase
	{
		#region 查询语句
		private const string mgetDataAll = "select * from "+VDefTranTypeData._TableName;
		/// <summary>
		/// The placeholder is built from m_IsSystem, the same constant that names the SqlParameter
		/// in GetDataBySystem, so both change together.
		/// </summary>
		private const string mgetDataBySystem = "select * from "+VDefTranTypeData._TableName+" where "+VDefTranTypeData.m_IsSystem+"=@"+VDefTranTypeData.m_IsSystem;
		/// <summary>
		/// Nothing here limits the result to one row; if the view holds several rows for a type,
		/// all of them are returned.
		/// </summary>
		private const string mgetDataByTranType = "select * from "+VDefTranTypeData._TableName+" where "+VDefTranTypeData.m_TranType+" = @"+VDefTranTypeData.m_TranType;
		#endregion
		
		public VDefTranTypeDA() : base(true)
		{
		}

		public VDefTranTypeDA(bool	isFill) : base(isFill)
		{}

		/// <summary>
		/// 描述:获取所有的数据
		/// </summary>
		/// <returns> VDefTranTypeData </returns>
		public VDefTranTypeData GetDataAll()
		{
			return (VDefTranTypeData)this.FillDataSet(new VDefTranTypeData(), mgetDataAll, VDefTranTypeData._TableName);
		}

		/// <summary>
		/// 描述:获取指定是否系统功能下的数据
		/// </summary>
		/// <returns> VDefTranTypeData </returns>
		public VDefTranTypeData GetDataBySystem(int system)
		{
            SqlParameter[] cprameters = { new SqlParameter("@" +VDefTranTypeData.m_IsSystem,
                                      System.Data.SqlDbType.Int,
                                      4,
                                      VDefTranTypeData.m_IsSystem) };
			// Any int is accepted: 1 keeps rows whose IsSystem column equals 1, and a value found
			// in no row gives an empty result.
			cprameters[0].Value = system;
			return (VDefTranTypeData)this.FillDataSet(new VDefTranTypeData(), mgetDataBySystem,cprameters, VDefTranTypeData._TableName);
		}

        /// <summary>
        /// 描述:获取指定类型
        /// </summary>
        /// <returns> VDefTranTypeData </returns>
        public VDefTranTypeData GetDataByTranType(int trantype)
        {
            SqlParameter[] cprameters = { new SqlParameter("@" +VDefTranTypeData.m_TranType,
                                      System.Data.SqlDbType.Int,
                                      4,
                                      VDefTranTypeData.m_TranType) };
            cprameters[0].Value = trantype;
            // The trantype value is compared for equality only, so a type missing from the view
            // yields no rows rather than an error.
            return (VDefTranTypeData)this.FillDataSet(new VDefTranTypeData(), mgetDataByTranType, cprameters, VDefTranTypeData._TableName);
        }
	}
}
