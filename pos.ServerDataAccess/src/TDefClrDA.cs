/*
 * Loads every row of the colour table TDefClr into a new TDefClrData through the base class
 * FillDataSet, with no filter or ordering.
 */
using System.Data.SqlClient;
using pos.ServerConfig;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess
{
	#region TDefClrDA
	public class TDefClrDA : _DABase
	{
        #region SQL语句
        private const string m_getAll = "select * from TDefClr ";
        #endregion

        #region 构造时是否填充DataSet
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        public TDefClrDA()
            : base(true)
        { }
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        /// <param name="isFill">构造时是否填充DataSet</param>
        public TDefClrDA(bool isFill)
            : base(isFill)
        { }
        #endregion

        #region 获取数据

        /// <summary>
        /// 获取所有颜色数据
        /// </summary>
        /// <returns></returns>
        public TDefClrData GetDataAll()
        {
            // The rows go under table name TDefClr; the cast back to TDefClrData relies on
            // FillDataSet returning a TDefClrData.
            return (TDefClrData)FillDataSet(new TDefClrData(), m_getAll, "TDefClr");
        } 
        #endregion


    }
	#endregion
}
