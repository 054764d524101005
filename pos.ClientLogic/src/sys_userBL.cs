/*
 * Business-layer wrapper over sys_userDA for user lookups and edits. It covers all users, all
 * users including invalid ones with only the filter fields, a single user by ID, single-row
 * changes and DataSet-based bulk insert and delete. Each method opens and disposes its own
 * data-access object. Row writes and DeleteAll pass false to the constructor, while reads and the
 * DataSet methods use the parameterless one.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;


namespace pos.ClientLogic
{
    public class sys_userBL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public sys_userBL()
        {
        }

        /// <summary>
        /// 查找全部数据
        /// </summary>
        /// <returns></returns>
        public sys_userData GetDataAll()
        {
            using (sys_userDA xDA = new sys_userDA())
                return xDA.GetDataAll();
        }

        /// <summary>
        /// 取得全体的用户信息，只带上过滤的字段
        /// </summary>
        /// <returns></returns>
        public sys_userData GetDataAllAndInvalid()
        {
            // Differs from GetDataAll by also returning invalid users, with only the fields needed
            // for filtering.
            using (sys_userDA xDA = new sys_userDA())
                return xDA.GetDataAllAndInvalid();
        }

        /// <summary>
        /// 根据用户ID取得用户信息
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public sys_userData GetDataByUserId(string userId)
        {
            using (sys_userDA xDA = new sys_userDA())
                return xDA.GetDataByUserId(userId);
        }

        #region 新增/更新/删除
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            // The caller supplies a DataRow shaped for sys_user, and the bool comes straight from
            // the data-access layer.
            using (sys_userDA xDA = new sys_userDA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (sys_userDA xDA = new sys_userDA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (sys_userDA xDA = new sys_userDA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            using (sys_userDA xDA = new sys_userDA(false))
                return xDA.DeleteAll();
        }

        /// <summary>
        /// 根据datset新增操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertDataByDataSet(DataSet data)
        {
            // A null DataSet, or one whose Tables lookup finds no "sys_user" table, returns false
            // before any data-access object is created.
            bool result = (data != null && data.Tables["sys_user"] != null);
            if (!result) return false;

            using (sys_userDA xDA = new sys_userDA())
                return xDA.InsertDataByDataSet(data);
        }

        /// <summary>
        /// 根据datset删除操作
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool DeleteDataByDataSet(DataSet data)
        {
            // Uses the same table check as InsertDataByDataSet, so both bulk paths reject the same
            // input.
            bool result = (data != null && data.Tables["sys_user"] != null);
            if (!result) return false;

            using (sys_userDA xDA = new sys_userDA())
                return xDA.DeleteDataByDataSet(data);
        }
        #endregion
    }
}
