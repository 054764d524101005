/*
 * Business-layer wrapper over tc_paywayDA for reading payment-way data and changing it row by row.
 * Each call opens and disposes its own data-access object, with false passed for writes.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;


namespace pos.ClientLogic
{
    public class tc_paywayBL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public tc_paywayBL()
        {
        }

        /// <summary>
        /// 查找全部数据
        /// </summary>
        /// <returns></returns>
        public tc_paywayData GetDataAll()
        {
            // GetDataAll and GetDataFull are separate data-access queries. Which columns or rows
            // each returns is decided in tc_paywayDA.
            using (tc_paywayDA xDA = new tc_paywayDA())
                return xDA.GetDataAll();
        }

        public tc_paywayData GetDataFull()
        {
            using (tc_paywayDA xDA = new tc_paywayDA())
                return xDA.GetDataFull();
        }

        #region\\e\\新增/更新/删除
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            // Each write runs on a fresh data-access object, so a sequence of these calls shares
            // no connection or transaction here.
            using (tc_paywayDA xDA = new tc_paywayDA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (tc_paywayDA xDA = new tc_paywayDA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (tc_paywayDA xDA = new tc_paywayDA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            using (tc_paywayDA xDA = new tc_paywayDA(false))
                return xDA.DeleteAll();
        }
        #endregion
    }
}
