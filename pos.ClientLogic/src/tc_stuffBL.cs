/*
 * Business-layer wrapper over tc_stuffDA for staff records: read all, read by ID, single-row
 * changes and DataSet-based bulk insert and delete. Every method opens its own data-access object
 * and disposes it on return. Row writes and DeleteAll pass false to the constructor, while reads
 * and the DataSet methods use the parameterless one.
 */
using System;
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;

namespace pos.ClientLogic
{
    public class tc_stuffBL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public tc_stuffBL()
        {
        }

        public tc_stuffData GetDataAll()
        {
            using (tc_stuffDA xDA = new tc_stuffDA())
                return xDA.GetDataAll();
        }

        /// <summary>
        /// An ID that is empty or only whitespace returns null without querying, so callers must
        /// handle null as well as an empty result. The ID must not be null, since Trim is called on
        /// it, and it is forwarded untrimmed.
        /// </summary>
        public tc_stuffData GetDataById(string empid)
        {
            if (empid.Trim().Length == 0) return null;

            using (tc_stuffDA xDA = new tc_stuffDA())
                return xDA.GetDataById(empid);
        }

        #region\\e\\新增/更新/删除
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            // The row is passed through unchanged, and the bool reports the data-access result.
            using (tc_stuffDA xDA = new tc_stuffDA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (tc_stuffDA xDA = new tc_stuffDA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (tc_stuffDA xDA = new tc_stuffDA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            using (tc_stuffDA xDA = new tc_stuffDA(false))
                return xDA.DeleteAll();
        }

        /// <summary>
        /// 根据datset新增操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertDataByDataSet(DataSet data)
        {
            // Returns false without touching the database when the DataSet is null or has no
            // "tc_stuff" table.
            bool result = (data != null && data.Tables["tc_stuff"] != null);
            if (!result) return false;

            using (tc_stuffDA xDA = new tc_stuffDA())
                return xDA.InsertDataByDataSet(data);
        }

        /// <summary>
        /// 根据datset删除操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool DeleteDataByDataSet(DataSet data)
        {
            bool result = (data != null && data.Tables["tc_stuff"] != null);
            if (!result) return false;

            // Rejects the same input as InsertDataByDataSet, then forwards the whole DataSet.
            using (tc_stuffDA xDA = new tc_stuffDA())
                return xDA.DeleteDataByDataSet(data);
        }
        #endregion
    }
}
