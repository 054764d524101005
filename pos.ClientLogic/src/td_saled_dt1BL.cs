/*
 * Business-layer wrapper over td_saled_dt1DA for sale detail rows. It reads them all, reads the
 * payment ways or all rows for a reference number, and edits them one row at a time. Each call
 * opens and disposes its own data-access object, with false passed for writes.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;

namespace pos.ClientLogic
{
    public class td_saled_dt1BL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public td_saled_dt1BL()
        {
        }

        /// <summary>
        /// 查找全部数据
        /// </summary>
        /// <returns></returns>
        public td_saled_dt1Data GetDataAll()
        {
            using (td_saled_dt1DA xDA = new td_saled_dt1DA())
                return xDA.GetDataAll();
        }

        /// <summary>
        /// 取得支付方式
        /// </summary>
        /// <param name="refno"></param>
        /// <returns></returns>
        public td_saled_dt1Data GetPayWay(string refno)
        {
            // Returns the payment-way rows for one reference number as a td_saled_dt1Data set,
            // without further filtering.
            using (td_saled_dt1DA xDA = new td_saled_dt1DA())
                return xDA.GetPayWay(refno);
        }

        /// <summary>
        /// 根据参考号查找数据
        /// </summary>
        /// <returns></returns>
        public td_saled_dt1Data GetAllByRefno(string refno)
        {
            // Forwards to the data-access method named getDataAllByRefNo, which starts with a
            // lower-case g. The reference number is passed unchanged.
            using (td_saled_dt1DA xDA = new td_saled_dt1DA())
                return xDA.getDataAllByRefNo(refno);
        }

        #region\\e\\新增/更新/删除
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            // Each write uses a fresh data-access object, so separate calls share no transaction
            // at this layer.
            using (td_saled_dt1DA xDA = new td_saled_dt1DA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (td_saled_dt1DA xDA = new td_saled_dt1DA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (td_saled_dt1DA xDA = new td_saled_dt1DA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // DeleteAll takes no filter and forwards directly to the data-access layer.
            using (td_saled_dt1DA xDA = new td_saled_dt1DA(false))
                return xDA.DeleteAll();
        }
        #endregion
    }
}
