/*
 * Builds a data set of three tables, TDefSize, TDefSizeGroup and TDefSizeRel, which the
 * constructor creates and attaches in that order through one reused local variable. The third
 * table repeats the Size, SizeGId, SizeName and SizeGName names from the first two, so each of
 * those constants names a column in two tables, and renaming one changes both. No key or relation
 * is declared among the tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace pos.ServerDataModel
{
    /// <summary>
    ///		Represents a strongly typed in-memory cache of data.
    /// </summary>
    public class TDefSizeData : System.Data.DataSet
    {
        #region 表TDefSize的列变量

        public const string mTableSize = "TDefSize";

        public const string m_Size = "Size";

        public const string m_SizeName = "SizeName";
        #endregion

        #region 表TDefSizeGroup的列变量

        public const string mTableSizeGroup = "TDefSizeGroup";

        public const string m_SizeGId= "SizeGId";

        public const string m_SizeGName= "SizeGName";
        #endregion

        #region 表TDefSizeRel的列变量

        public const string mTableSizeRel = "TDefSizeRel";

        public const string m_FlowNo = "FlowNo";

        public const string m_MatrixCol = "MatrixCol";

        public const string m_RalTimes = "RalTimes";
        #endregion

        public TDefSizeData()
        {
            this.DataSetName = "TDefSizeData";
            #region 初始化表格TDefSize的列
            DataTable table = new DataTable(mTableSize);

            table.Columns.Add(m_Size, typeof(System.String));

            table.Columns.Add(m_SizeName, typeof(System.String));

            this.Tables.Add(table);   
            #endregion

            #region 初始化表格TDefSizeGroup的列
            table = new DataTable(mTableSizeGroup);

            table.Columns.Add(m_SizeGId,typeof(System.String));

            table.Columns.Add(m_SizeGName, typeof(System.String));

            this.Tables.Add(table);   
            #endregion

            #region 初始化表格TDefSizeRel的列
             // Besides the ids, the relation table also holds SizeName and SizeGName copies. The
             // data set does not keep them in step with TDefSize or TDefSizeGroup rows, so they
             // hold whatever values were loaded.
             table = new DataTable(mTableSizeRel);

            table.Columns.Add(m_FlowNo, typeof(System.Decimal));

            table.Columns.Add(m_SizeGId, typeof(System.String));
    
            table.Columns.Add(m_Size, typeof(System.String));

            // MatrixCol and RalTimes are Int32, and an unset cell reads as DBNull.Value rather
            // than 0.
            table.Columns.Add(m_MatrixCol, typeof(System.Int32));

            table.Columns.Add(m_RalTimes, typeof(System.Int32));
            table.Columns.Add(m_SizeName, typeof(System.String));
            table.Columns.Add(m_SizeGName, typeof(System.String));
            this.Tables.Add(table);   
            #endregion
        }
    }
}
