/*
 * Reads size data into TDefSizeData: the full size, size group and size relation tables, the sizes
 * of one group in matrix column order, and the distinct sizes used across all groups. Each method
 * builds its SQL inline and fills a new typed set through FillDataSet. Both join queries fill the
 * TDefSizeRel table name, so callers find the joined rows where the plain relation rows would
 * otherwise go.
 */
using System.Data.SqlClient;
using pos.ServerConfig;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess
{
	#region TDefSizeDA
	public class TDefSizeDA : _DABase
	{

        #region 构造时是否填充DataSet
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        public TDefSizeDA()
            : base(true)
        { }
        /// <summary>
        /// 构造时是否填充DataSet
        /// </summary>
        /// <param name="isFill">构造时是否填充DataSet</param>
        public TDefSizeDA(bool isFill)
            : base(isFill)
        { }
        #endregion

        /// <summary>
        /// 得到所有尺码数据
        /// </summary>
        /// <returns></returns>
        public TDefSizeData GetAll_TDefSize()
        {
            string sql = "select * from TDefSize";
            return (TDefSizeData)FillDataSet(new TDefSizeData(), sql, "TDefSize");
        }

        /// <summary>
        /// 得到所有规格组
        /// </summary>
        /// <returns></returns>
        public TDefSizeData GetAll_TDefSizeGroup()
        {
            string sql = "select * from TDefSizeGroup";
            return (TDefSizeData)FillDataSet(new TDefSizeData(), sql, "TDefSizeGroup");
        }

        /// <summary>
        /// 得到所有规格关系
        /// </summary>
        /// <returns></returns>
        public TDefSizeData GetAll_TDefSizeRel()
        {
            string sql = "select * from TDefSizeRel";
            return (TDefSizeData)FillDataSet(new TDefSizeData(), sql, "TDefSizeRel");
        }

        /// <summary>
        /// 得到规格组尺码数据
        /// </summary>
        /// <param name="groupid"></param>
        /// <returns></returns>
        public TDefSizeData GetDataByGroupId(int groupid)
        {
            // groupid is an int, so the literal holds only its digits: 3 gives SizeGId ='3'. Rows
            // come back sorted by MatrixCol, and the inner join leaves out sizes with no
            // TDefSizeRel row for that group.
            string sql = "select a.*,b.SizeGId,b.MatrixCol,b.RalTimes from TDefSize a "
                + " inner join TDefSizeRel b on a.Size=b.Size "
                + " where b.SizeGId ='" + groupid + "' order by b.MatrixCol ";
            return (TDefSizeData)FillDataSet(new TDefSizeData(), sql, "TDefSizeRel");
        }

        /// <summary>
        /// 得到尺码关系
        /// </summary>
        /// <returns></returns>
        public TDefSizeData GetSize_TDefSizeRel()
        {
            // DISTINCT over Size, MatrixCol and SizeName collapses a size that sits at the same
            // column in several groups into one row; a size placed at two different columns
            // appears twice.
            string sql = "select distinct b.Size,b.MatrixCol,a.SizeName "
                + " from TDefSize a "
                + " inner join TDefSizeRel b on a.Size=b.Size "
                + " order by b.MatrixCol ";
            return (TDefSizeData)FillDataSet(new TDefSizeData(), sql, "TDefSizeRel");
        }
    }
	#endregion
}
