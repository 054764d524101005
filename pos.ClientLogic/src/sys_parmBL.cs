/*
 * Business-layer wrapper over sys_parmDA for reading system parameters and editing them row by
 * row. Each call opens its own data-access object and disposes it on return. Reads use the
 * parameterless constructor and writes pass false.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;

namespace pos.ClientLogic
{
    public class sys_parmBL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public sys_parmBL()
        {
        }

        /// <summary>
        /// 查找全部数据
        /// </summary>
        /// <returns></returns>
        public sys_parmData GetDataAll()
        {
            using (sys_parmDA xDA = new sys_parmDA())
                return xDA.GetDataAll();
        }

        /// <summary>
        /// Returns the parameter as a sys_parmData set, while GetSysParmByID returns a single
        /// string for the same kind of ID.
        /// </summary>
        public sys_parmData GetSysParm(string parmID)
        {
            using (sys_parmDA xDA = new sys_parmDA())
                return xDA.GetSysParm(parmID);
        }

        /// <summary>
        /// 根据ID得到初始值
        /// </summary>
        /// <param name="parmID"></param>
        /// <returns></returns>
        public string GetSysParmByID(string parmID)
        {
            using (sys_parmDA xDA = new sys_parmDA())
                return xDA.GetSysParmByID(parmID);
        }

        #region\\e\\新增/更新/删除
        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            // Unlike the other write wrappers in this layer, this class has no DataSet insert or
            // delete methods, so bulk changes go through these row methods.
            using (sys_parmDA xDA = new sys_parmDA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (sys_parmDA xDA = new sys_parmDA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (sys_parmDA xDA = new sys_parmDA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            using (sys_parmDA xDA = new sys_parmDA(false))
                return xDA.DeleteAll();
        }
        #endregion
    }
}
