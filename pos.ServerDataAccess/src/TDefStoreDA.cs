/*
 * Reads store rows from TDefStore into TDefStoreData: all stores, one store by code, stores by
 * buyer and store type, stores changed since a per-store sync mark, and a short store list for
 * repair service. Every method fills the table name TDefStore through the base class FillDataSet,
 * so callers read the same table whichever query ran. Parameters carry the filter values, and the
 * repair-service query returns only the Store and StoreName columns.
 */
using System;
using System.Data.SqlClient;
using pos.ServerDataAccess.TypeDefine;
using pos.ServerDataModel;

namespace pos.ServerDataAccess
{
	#region TDefStoreDA
	public class TDefStoreDA : _DABase
	{
        #region SQL语句
        private const string m_getStoreAll = "select * from TDefStore";
        private const string m_getStoreOne = "select * from TDefStore where Store=@Store";

        private const string mgetByBuyerType = "select * from TDefStore where BuyerId=@BuyerId and StoreType=@StoreType";

        private const string m_getDataIncre = "select a.* from TDefStore a,TSysTrans b "
            + " where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow) "
            + "  and b.Store=@Store ";
        #endregion

        #region 构造时是否填充DataSet
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        public TDefStoreDA()
            : base(true)
		{ }
		/// <summary>
		/// 构造时是否填充DataSet
		/// </summary>
		/// <param name="isFill">构造时是否填充DataSet</param>
        public TDefStoreDA(bool isFill)
			: base(isFill)
		{ } 
		#endregion

        /// <summary>
		/// 返回所有店铺
		/// </summary>
        /// <returns>店铺数据集</returns>
        public TDefStoreData GetDataAll()
        {
            return (TDefStoreData)FillDataSet(new TDefStoreData(), m_getStoreAll, "TDefStore");
        }

        /// <summary>
        /// 获取数据根据Id
        /// </summary>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public TDefStoreData GetDataOne(string storeid)
        {
            SqlParameter[] paramss = { new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            paramss[0].Value = storeid;
            return (TDefStoreData)FillDataSet(new TDefStoreData(), m_getStoreOne, paramss, "TDefStore");
        }

        /// <summary>
        ///获取数据根据客商Id和店铺类型
        /// </summary>
        /// <param name="buyerid"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public TDefStoreData GetDataByBuyerType(string buyerid,int type)
        {
            SqlParameter[] paramss = { new SqlParameter("@BuyerId", DBCustomType.String.type, DBCustomType.String.length, "BuyerId"),
                                       new SqlParameter("@StoreType", DBCustomType.Small.type, DBCustomType.Small.length, "StoreType")
                                     };
            paramss[0].Value = buyerid;
            paramss[1].Value = type;
            return (TDefStoreData)FillDataSet(new TDefStoreData(), mgetByBuyerType, paramss, "TDefStore");
        }

        /// <summary>
        /// 获取增量数据
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        public TDefStoreData GetDataIncre(string store)
        {
            SqlParameter[] paramss = { new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            paramss[0].Value = store;
            return (TDefStoreData)FillDataSet(new TDefStoreData(), m_getDataIncre, paramss, "TDefStore");
        }

        /// <summary>
        /// 获取维修服务店铺
        /// </summary>
        /// <returns></returns>
        public TDefStoreData GetRepairServiceStoreData(string storeid)
        {
            // UNION merges two lists and drops duplicate Store and StoreName pairs: stores from
            // FGetAllStoreByUser for the given code with Filiale and Dest set and Closed clear,
            // plus open Center stores whose buyer has the fixed BuyerUp value. Only these two
            // columns reach the TDefStore table.
            string mgetall = @"select a.Store,a.StoreName from FGetAllStoreByUser(@Store) a
					where a.Filiale=1 and a.Dest=1 and a.Closed=0
					union
					select a.Store,a.StoreName from TDefStore a 
					 inner join TDefBuyer b on a.BuyerId = b.BuyerId 
					 where b.BuyerUp='00000' and a.Closed=0 and a.Center=1 ";
            SqlParameter[] paramss = { new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            // A null store id is sent as an empty string, because a null Value leaves the
            // parameter unsupplied and the call fails.
            paramss[0].Value = storeid ?? string.Empty;
            return (TDefStoreData)FillDataSet(new TDefStoreData(), mgetall, paramss, "TDefStore");
        }

	}
	#endregion
}
