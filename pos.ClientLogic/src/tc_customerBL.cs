/*
 * Wraps tc_customerDA for the customer table. It covers lookups by card number, customer number,
 * name or mobile, single-row insert, update and delete, a condition check on command text, a full
 * wipe, and DataSet-based bulk insert and delete. Each method builds a fresh tc_customerDA in a
 * using block and returns its result, so calls share no state. The lookups and the two DataSet
 * methods use the parameterless constructor, while single-row writes, CheckVipCondition and
 * DeleteAll pass false. Only the DataSet methods check their input; they return false when the set
 * or its "tc_customer" table is missing.
 */
#region のusing..様

using System.Data;

// 数据库access
using pos.ClientDataAccess;
using pos.ClientDataModel;

#endregion
namespace pos.ClientLogic
{
    /// <summary>
    /// tc_customerBL 的摘要说明
    /// </summary>
    public class tc_customerBL
    {
        #region のtc_customerBL()構築関数

        /// <summary>  
        /// Customer服务类构造函数
        /// </summary>
        public tc_customerBL()
        {
        }
        #endregion

        #region のGetDataAll() 查询账户全表
        /// <summary>
        /// 查询账户全表
        /// </summary>
        /// <returns>    s
        /// </returns>
        public tc_customerData GetDataAll()
        {
            // The instance is disposed as soon as the return leaves the using block, after the
            // data has been handed back.
            using (tc_customerDA _tc_customerDA = new tc_customerDA())
            {
                return _tc_customerDA.GetDataAll();
            }
        }
        #endregion

        #region のGetDataByCardNo() 卡号查询账户
        /// <summary>
        /// 卡号查询账户
        /// </summary>
        /// <returns></returns>
        public tc_customerData GetDataByCardNo(string cardNo)
        {
            // cardNo is passed through unchanged, so null or empty values are handled, if at all,
            // inside tc_customerDA.
            using (tc_customerDA _tc_customerDA = new tc_customerDA())
            {
                return _tc_customerDA.GetDataByCardNo(cardNo);
            }
        }
        #endregion

        #region のGetDataByVipNo()
        /// <summary>
        /// 根据客户编号查询客户的信息
        /// </summary>
        /// <param name="vipno">客户编号</param>
        /// <returns></returns>
        public tc_customerData GetDataByVipNo(string vipno)
        {
            // This follows the same pattern as the card lookup, keyed on the customer number
            // instead.
            using (tc_customerDA _tc_customerDA = new tc_customerDA())
            {
                return _tc_customerDA.GetDataByVipNo(vipno);
            }
        }
        #endregion

        #region のGetDataByVipName()
        /// <summary>
        /// 根据客户姓名查询客户的信息
        /// </summary>
        /// <param name="vipname">客户姓名</param>
        /// <returns></returns>
        public tc_customerData GetDataByVipName(string vipname)
        {
            // The name goes through as given; whether it must match exactly is decided by
            // tc_customerDA.GetDataByVipName.
            using (tc_customerDA _tc_customerDA = new tc_customerDA())
            {
                return _tc_customerDA.GetDataByVipName(vipname);
            }
        }
        #endregion

        #region のGetDataByMobile()
        /// <summary>
        /// 根据客户[手机号]查询客户的信息
        /// </summary>
        /// <param name="mobile">[手机号]</param>
        /// <returns></returns>
        public tc_customerData GetDataByMobile(string mobile)
        {
            // The mobile number is passed through with no formatting or trimming applied here.
            using (tc_customerDA _tc_customerDA = new tc_customerDA())
            {
                return _tc_customerDA.GetDataByMobile(mobile);
            }
        }
        #endregion

        #region のInsertRow()  插入tc_customerData表行
        /// <summary>
        /// 插入tc_customerData表行
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_customer表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool InsertRow(DataRow row)
        {
            // The false flag sets this write path apart from the lookups. The row is not
            // null-checked here.
            using (tc_customerDA _tc_customerDA = new tc_customerDA(false))
            {
                return _tc_customerDA.InsertRow(row);
            }
        }
        #endregion

        #region のUpdateRow() 更新tc_customerData表
        /// <summary>
        /// 更新tc_customerData表
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_customer表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool UpdateRow(DataRow row)
        {
            // This is built the same way as InsertRow, and the boolean comes straight from
            // tc_customerDA.UpdateRow.
            using (tc_customerDA _tc_customerDA = new tc_customerDA(false))
            {
                return _tc_customerDA.UpdateRow(row);
            }
        }
        #endregion

        #region のDeleteRow()  删除tc_customerData表行
        /// <summary>
        /// 删除tc_customerData表行
        /// 使用于知道了行内容，而没有做dataset的情况
        /// </summary>
        /// <param name="row"> tc_customer表 的行 </param>
        /// <returns> 是否操作成功</returns>
        public bool DeleteRow(DataRow row)
        {
            // The row is passed as is; the DA decides how it is matched to a stored record.
            using (tc_customerDA _tc_customerDA = new tc_customerDA(false))
            {
                return _tc_customerDA.DeleteRow(row);
            }
        }
        #endregion

        #region のCheckVipCondition()  检查VIP 是否存在
        /// <summary>
        /// 检查VIP 是否存在
        /// </summary>
        /// <param name="cmdText"> cmdText </param>
        /// <returns> 是否操作成功</returns>
        public bool CheckVipCondition(string cmdText)
        {
            // cmdText is handed on with no empty check, and the DA's boolean is returned as the
            // existence answer.
            using (tc_customerDA _tc_customerDA = new tc_customerDA(false))
            {
                return _tc_customerDA.CheckVipCondition(cmdText);
            }
        }
        #endregion

        #region のDeleteAll() 删除所有数据
        /// <summary>
        /// 删除所有数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // This removes every customer row through tc_customerDA, built with the same false
            // flag as the other writes.
            using (tc_customerDA _tc_customerDA = new tc_customerDA(false))
            {
                return _tc_customerDA.DeleteAll();
            }

        }
        #endregion

        #region のInsertDataByDataSet() 上传插入操作  与web交互后添加要插入行
        /// <summary>
        /// 上传插入操作 与web交互后添加要插入行
        /// </summary>
        /// <param name="data">数据集</param>
        /// <returns></returns>
        public bool InsertDataByDataSet(DataSet data)
        {
            // The DataSet string indexer returns null for an unknown table name, so a set lacking
            // "tc_customer" is rejected before any DA object is created.
            if (data == null || data.Tables["tc_customer"] == null)
            {
                return false;
            }

            // Unlike the single-row writes, this bulk path uses the parameterless constructor.
            using (tc_customerDA _tc_customerDA = new tc_customerDA())
            {
                return _tc_customerDA.InsertDataByDataSet(data);
            }

        }
        #endregion

        #region のDeleteDataByDataSet() 上传删除操作
        /// <summary>
        /// 上传删除操作
        /// </summary>
        /// <param name="data">数据集</param>
        /// <returns></returns>
        public bool DeleteDataByDataSet(DataSet data)
        {
            // This is the same guard as in the insert. For example, a DataSet whose only table is
            // "tc_sku" returns false here.
            if (data == null || data.Tables["tc_customer"] == null)
            {
                return false;
            }

            // The whole DataSet, not just the "tc_customer" table, is passed on to
            // tc_customerDA.DeleteDataByDataSet.
            using (tc_customerDA _tc_customerDA = new tc_customerDA())
            {
                return _tc_customerDA.DeleteDataByDataSet(data);
            }
        }
        #endregion

    }
}
