/*
 * Reads and writes rows of the local parameter table w_localparm by building SQL text and passing
 * it to the base fill helper or to OleDbHelp. Every read loads into the TableW_LocalParm table of
 * a new W_LocalParmData; writes take a DataRow, pull its columns, and report the outcome as a
 * boolean.
 */
using System;
using System.Data.Odbc;
using pos.ClientDataModel;
using pos.ClientConfig;

//临时参数档w_localparm（parmid编码、parmname参数名称、parmvalue参数值）
namespace pos.ClientDataAccess
{
    public class W_LocalParmDAL : pos.ClientDataAccess.DABase._OleDbDABase
    {
        //构造函数
        public W_LocalParmDAL()
            : base(true)
        {
        }
        public W_LocalParmDAL(bool isFill)
            : base(isFill)
        {
        }

        //转义SQL文本中的单引号
        private static string SqlText(string value)
        {
            // Doubling each single quote lets a value such as it's sit inside a quoted SQL literal
            // as 'it''s'; a null value is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        //得到所有数据
        public W_LocalParmData GetData_All()
        {
            string sql = "select * from w_localparm ";
            return (W_LocalParmData)FillDataSet(new W_LocalParmData(), sql, "TableW_LocalParm");
        }
        public W_LocalParmData GetData_PrintMemo(int parmid)
        {
            // The int parameter is concatenated directly, so only digits and a minus sign reach
            // the query text.
            string sql = "select * from w_localparm where parmid = " + parmid + "";
            return (W_LocalParmData)FillDataSet(new W_LocalParmData(), sql, "TableW_LocalParm");
        }

        ///按照参数规则获取参数值
        public W_LocalParmData GetData_ByParmId(int pid)
        {
            string sql = "select * from w_localparm where parmid = " + pid.ToString();
            return (W_LocalParmData)FillDataSet(new W_LocalParmData(), sql, "TableW_LocalParm");

        }

        //增加一条数据
        public bool InsertRow(System.Data.DataRow row)
        {
            if (row == null) return false;

            // Convert.ToInt32 throws when parmid cannot be read as an integer, so such a row fails
            // here before any SQL is built.
            Int32 parmid = System.Convert.ToInt32(row["parmid"]);
            string parmname = row["parmname"].ToString();
            string parmvalue = row["parmvalue"].ToString();
            string parmdescription = row["parmdescription"].ToString();

            string sql = "insert into W_LocalParm(parmid, parmname, parmvalue) " +
                " values('" + parmid + "','" + SqlText(parmname) + "','" + SqlText(parmvalue) + "')";

            int result = OleDbHelp.ExecuteNonQuery(System.Data.CommandType.Text, sql);
            // Any non-negative count is treated as success, so a statement affecting zero rows
            // still returns true.
            return result >= 0;
        }
        //修改数据
        public bool UpdateRow(System.Data.DataRow row)
        {
            if (null == row) return false;

            Int32 parmid = System.Convert.ToInt32(row["parmid"]);
            string parmname = row["parmname"].ToString();
            string parmvalue = row["parmvalue"].ToString();
            string parmdescription = row["parmdescription"].ToString();

            // Only the parmvalue column changes, and the target row is matched by parmid alone.
            string sql = "update W_LocalParm set [parmvalue] = '" + SqlText(parmvalue) + "' where parmid = " + parmid + "";
            int result = OleDbHelp.ExecuteNonQuery(System.Data.CommandType.Text, sql);
            return result >= 0;

        }
    }
}
