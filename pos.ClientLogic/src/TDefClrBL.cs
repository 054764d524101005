/*
 * Business-layer wrapper over TDefClrDA for reading all TDefClr data and for inserting, updating
 * and deleting rows, either one DataRow at a time or from a whole DataSet. Each call creates its
 * own data-access object and disposes it on return. The single-row and delete-all methods
 * construct it with false, while the read and DataSet methods use the parameterless constructor.
 * The DataSet methods first check for a table named "TDefClr".
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;

namespace pos.ClientLogic
{
    public class TDefClrBL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TDefClrBL()
        {
        }

        /// <summary>
        /// 查找全部数据
        /// </summary>
        /// <returns></returns>
        public TDefClrData GetDataAll()
        {
            using (TDefClrDA xDA = new TDefClrDA())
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
            // The row is passed through unchanged, and the returned bool is the data-access
            // result.
            using (TDefClrDA xDA = new TDefClrDA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (TDefClrDA xDA = new TDefClrDA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (TDefClrDA xDA = new TDefClrDA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            using (TDefClrDA xDA = new TDefClrDA(false))
                return xDA.DeleteAll();
        }

        /// <summary>
        /// 根据datset新增操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertDataByDataSet(DataSet data)
        {
            // DataSet.Tables by name returns null for a missing table, so a null DataSet or one
            // without a "TDefClr" table yields false and the database is never opened.
            bool result = (data != null && data.Tables["TDefClr"] != null);
            if (!result) return false;

            using (TDefClrDA xDA = new TDefClrDA())
                return xDA.InsertDataByDataSet(data);
        }

        /// <summary>
        /// 根据datset删除操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool DeleteDataByDataSet(DataSet data)
        {
            bool result = (data != null && data.Tables["TDefClr"] != null);
            if (!result) return false;

            // Forwards to the data-access method named DelelteDataByDataSet, after the same table
            // check as the insert path.
            using (TDefClrDA xDA = new TDefClrDA())
                return xDA.DelelteDataByDataSet(data);
        }
        #endregion


    }
}
