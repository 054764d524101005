/*
 * Business-layer wrapper over tc_stylepriceDA for style price data. It offers full reads, lookups
 * by sku, local sku or local serial scoped to a store, single-row changes and DataSet-based bulk
 * insert and delete. Each method opens and disposes its own data-access object. Row writes and
 * DeleteAll pass false to the constructor, while the other methods use the parameterless one.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;

namespace pos.ClientLogic
{
    public class tc_stylepriceBL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public tc_stylepriceBL()
        {
        }

        /// <summary>
        /// 查找全部数据
        /// </summary>
        /// <returns></returns>
        public tc_stylepriceData GetDataAll()
        {
            using (tc_stylepriceDA xDA = new tc_stylepriceDA())
                return xDA.GetDataAll();
        }

        /// <summary>
        /// 根据条码得到货号数据
        /// </summary>
        /// <param name="skuText"></param>
        /// <returns></returns>
        public tc_stylepriceData GetDataBySku(string skuText, string store)
        {
            // The argument order here is sku then store, the reverse of GetDataByLocalSku and
            // GetDataByLocalSerial, which take store first.
            using (tc_stylepriceDA xDA = new tc_stylepriceDA())
                return xDA.GetDataBySku(skuText, store);
        }

        #region\\e\\新增/更新/删除
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            // The row must belong to a table shaped like tc_styleprice, and the bool comes from
            // the data-access layer.
            using (tc_stylepriceDA xDA = new tc_stylepriceDA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (tc_stylepriceDA xDA = new tc_stylepriceDA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (tc_stylepriceDA xDA = new tc_stylepriceDA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            using (tc_stylepriceDA xDA = new tc_stylepriceDA(false))
                return xDA.DeleteAll();
        }

        /// <summary>
        /// 根据datset新增操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertDataByDataSet(DataSet data)
        {
            // A null DataSet, or one without a "tc_styleprice" table, makes this return false
            // before any database work.
            bool result = (data != null && data.Tables["tc_styleprice"] != null);
            if (!result) return false;

            using (tc_stylepriceDA xDA = new tc_stylepriceDA())
                return xDA.InsertDataByDataSet(data);
        }

        /// <summary>
        /// 根据datset删除操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool DelelteDataByDataSet(DataSet data)
        {
            // The public name DelelteDataByDataSet matches the data-access method it calls, so
            // renaming either breaks callers.
            bool result = (data != null && data.Tables["tc_styleprice"] != null);
            if (!result) return false;

            using (tc_stylepriceDA xDA = new tc_stylepriceDA())
                return xDA.DelelteDataByDataSet(data);
        }

        /// <summary>
        /// Store comes first here, unlike GetDataBySku.
        /// </summary>
        public tc_stylepriceData GetDataByLocalSku(string store, string sku)
        {
            using (tc_stylepriceDA xDA = new tc_stylepriceDA())
                return xDA.GetDataByLocalSku(store, sku);
        }

        /// <summary>
        /// Takes store then serial and forwards both unchanged.
        /// </summary>
        public tc_stylepriceData GetDataByLocalSerial(string store, string serial)
        {
            using (tc_stylepriceDA xDA = new tc_stylepriceDA())
                return xDA.GetDataByLocalSerial(store, serial);
        }

        #endregion
    }
}
