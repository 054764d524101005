/*
 * Reads the local static parameter table through W_LocalParmDAL, with a new data-access object
 * created for each call and disposed by its using block. GetData_Column_ByParmId builds on
 * GetData_ByParmId to return one column of the first matching row as text. GetData_Value_ByParmId
 * fixes that column to "parmvalue". No state is kept between calls.
 */
#region のusing..様

using System;
using System.Data;

// 数据库access
using pos.ClientDataAccess;
using pos.ClientDataModel;

#endregion

namespace pos.ClientLogic
{
    /// <summary>
    /// 功能描述：本地静态参数表服务类
    /// </summary>
    public class W_LocalParmBL
    {
        #region のW_LCOALPARM()構築関数

        /// <summary>  
        ///W_LCOALPARM 构造函数
        /// </summary>
        public W_LocalParmBL()
        {

        }
        #endregion

        #region のGetData_All() 查询本地静态表的所有参数


        /// <summary>  
        /// 方法名：GetData_All
        /// 描述：查询本地静态表的所有参数
        /// </summary>
        public W_LocalParmData GetData_All()
        {
            // The DAL is disposed as the return leaves the using block, so nothing is held open
            // between calls.
            using (W_LocalParmDAL _W_LoaclParmDAL = new W_LocalParmDAL())
            {
                return _W_LoaclParmDAL.GetData_All();
            }




        }
        #endregion

        #region のGetData_ByParmId() 根据参数ID查询本地静态表的所有参数

        /// <summary>  
        /// 方法名：GetData_ByParmId
        /// 描述：根据参数ID查询本地静态表的所有参数
        /// </summary>
        public W_LocalParmData GetData_ByParmId(Int32 pid)
        {
            using (W_LocalParmDAL _W_LoaclParmDAL = new W_LocalParmDAL())
            {
                return _W_LoaclParmDAL.GetData_ByParmId(pid);
            }

        }
        #endregion

        #region のGetData_Column_ByParmId() 根据查询ParmId的值

        /// <summary>  
        /// 方法名：GetData_Column_ByParmId
        /// 描述：根据查询ParmId的值
        /// <param name="p1">参数ID</param>
        ///<param name="p2">参数名称</param>
        /// </summary>
        ///
        public string GetData_Column_ByParmId(Int32 pid, String colname)
        {
            // The typed result is used here as a plain DataSet so the table can be looked up by
            // name.
            DataSet result = GetData_ByParmId(pid);
            // A null result and an empty table both raise the same exception, whose message
            // carries the id, so callers cannot tell the two apart.
            if (result == null || result.Tables["TableW_LocalParm"].Rows.Count == 0)
                throw new Exception("查询参数ID:" + pid.ToString() + "的值出错！");
            // Only the first row is read if several match. An unknown colname makes the DataRow
            // indexer throw. A DBNull cell comes back as an empty string.
            return result.Tables["TableW_LocalParm"].Rows[0][colname].ToString();
        }
        #endregion

        #region のGetData_Value_ByParmId()  封装成获取Value值的方式（常用）

        /// <summary>  
        /// 方法名：GetData_Value_ByParmId
        /// 描述：获取参数值
        /// <param name="p1">参数ID</param>
        /// </summary>
        ///
        public string GetData_Value_ByParmId(Int32 pid)
        {
            // For example, GetData_Value_ByParmId(5) returns the parmvalue of the first row with
            // id 5, or throws when no row is found.
            return GetData_Column_ByParmId(pid, "parmvalue");
        }
        #endregion

    }

}
