/*
 * Business-layer wrapper over tp_stockDA for reading all stock data and changing it row by row.
 * Each call opens and disposes its own data-access object, and writes pass false to the
 * constructor.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;

namespace pos.ClientLogic
{
    public class tp_stockBL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public tp_stockBL()
        {
        }

        /// <summary>
        /// 查找全部数据
        /// </summary>
        /// <returns></returns>
        public tp_stockData GetDataAll()
        {
            using (tp_stockDA xDA = new tp_stockDA())
                return xDA.GetDataAll();
        }

        #region\\e\\新增/更新/删除
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            // The row is passed through unchanged, and the bool is the data-access result.
            using (tp_stockDA xDA = new tp_stockDA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (tp_stockDA xDA = new tp_stockDA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (tp_stockDA xDA = new tp_stockDA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // DeleteAll takes no filter, so it forwards a delete over all the data tp_stockDA
            // targets.
            using (tp_stockDA xDA = new tp_stockDA(false))
                return xDA.DeleteAll();
        }
        #endregion
    }
}
