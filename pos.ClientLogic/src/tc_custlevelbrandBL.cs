#region のusing..様

using System.Data;

// 数据库access
using pos.ClientDataAccess;
using pos.ClientDataModel;

#endregion

namespace pos.ClientLogic
{
    /// <summary>
    /// tc_custlevelbrandBL 活动品牌差价比率表
    /// </summary>
    public class tc_custlevelbrandBL
    {
        #region のtc_custlevelbrandBL()構築関数

        /// <summary>  
        /// tc_custlevelbrand 构造函数
        /// </summary>
        public tc_custlevelbrandBL()
        {
        }
        #endregion

        #region のGetDataAll()  查询tc_custlevelbrand全表
        /// <summary>
        /// 查询tc_custlevelbrand全表
        /// </summary>
        /// <returns>   
        /// tc_custlevelbrandData.tc_custlevelbrandDataTable 下有4列
        /// 1.type
        /// 2.brand
        /// 3.fromrate
        /// 4.torate
        /// </returns>
        public tc_custlevelbrandData GetDataAll()
        {
            // Each call creates and disposes its own data-access object. Reads use the
            // parameterless constructor.
            using (tc_custlevelbrandDA _tc_custlevelbrandDA = new tc_custlevelbrandDA())
            {
                return _tc_custlevelbrandDA.GetDataAll();
            }
        }
        #endregion

        #region のGetDataByType()  查询指定Type的记录 
        /// <summary>
        /// 查询指定Type的记录
        /// </summary>
        /// <param name="_Type">_Type</param>
        /// <returns>
        /// tc_custlevelbrandData.tc_custlevelbrandDataTable 下有4列
        /// 1.type
        /// 2.brand
        /// 3.fromrate
        /// 4.torate
        /// </returns>
        public tc_custlevelbrandData GetDataByType(int type)
        {
            using (tc_custlevelbrandDA _tc_custlevelbrandDA = new tc_custlevelbrandDA())
            {
                // type is an int here. In GetDataByTypeBrand brand is a string. Both go to the
                // data-access layer unchanged.
                return _tc_custlevelbrandDA.GetDataByType(type);
            }
        }
        #endregion

        #region のGetDataByTypeBrand()  查询指定Type和Brand的记录 
        /// <summary>
        /// 查询指定Type和Brand的记录
        /// </summary>
        /// <param name="_Type">_Type</param>
        /// <param name="_Brand">_Brand</param>
        /// <returns>
        /// tc_custlevelbrandData.tc_custlevelbrandDataTable 下有4列
        /// 1.type
        /// 2.brand
        /// 3.fromrate
        /// 4.torate
        /// </returns>
        public tc_custlevelbrandData GetDataByTypeBrand(int type, string brand)
        {
            using (tc_custlevelbrandDA _tc_custlevelbrandDA = new tc_custlevelbrandDA())
            {
                return _tc_custlevelbrandDA.GetDataByTypeBrand(type, brand);
            }
        }
        #endregion

        #region のInsertRow()  插入tc_custlevelbrandData表行
        /// <summary>
        /// 插入tc_custlevelbrandData表行
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_custlevelbrand表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool InsertRow(DataRow row)
        {
            // Row writes pass false to the constructor, as in the other classes. There is no null
            // check, so a null row reaches the data-access call.
            using (tc_custlevelbrandDA _tc_custlevelbrandDA = new tc_custlevelbrandDA(false))
            {
                return _tc_custlevelbrandDA.InsertRow(row);
            }
        }
        #endregion

        #region のUpdateRow() 更新tc_custlevelbrandData表
        /// <summary>
        /// 更新tc_custlevelbrandData表
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_custlevelbrand表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool UpdateRow(DataRow row)
        {
            // Same as InsertRow: the row is forwarded unchecked.
            using (tc_custlevelbrandDA _tc_custlevelbrandDA = new tc_custlevelbrandDA(false))
            {
                return _tc_custlevelbrandDA.UpdateRow(row);
            }
        }
        #endregion

        #region のDeleteRow()  删除tc_custlevelbrandData表行
        /// <summary>
        /// 删除tc_custlevelbrandData表行
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_custlevelbrand表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool DeleteRow(DataRow row)
        {
            // Same as InsertRow: the row is forwarded unchecked.
            using (tc_custlevelbrandDA _tc_custlevelbrandDA = new tc_custlevelbrandDA(false))
            {
                return _tc_custlevelbrandDA.DeleteRow(row);
            }
        }
        #endregion

        #region のDeleteAll() 删除所有数据
        /// <summary>
        /// 删除所有数据
        /// </summary>
        /// <returns>s</returns>
        public bool DeleteAll()
        {
            // Clears the whole brand rate table in one call, with no filter. The result is
            // whatever the data-access layer returns.
            using (tc_custlevelbrandDA _tc_custlevelbrandDA = new tc_custlevelbrandDA(false))
            {
                return _tc_custlevelbrandDA.DeleteAll();
            }

        }
        #endregion
    }
}
