/*
 * Reads and writes the local TDefTryVip table through parameterised Odbc commands, using the
 * connection and data adapter inherited from _OleDbDABase. Insert and update statements are
 * assembled from the columns of the row's own table, so they always follow TryVipData's column
 * list. AddParm chooses each parameter type, and Execute opens the connection, runs the command
 * and closes it. Failures are logged and turned into a null result or false rather than thrown.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientLogic
{
    /// <summary>
    /// 体验VIP(本地表TDefTryVip)的读写。TryID 由本地数据库自动编号，插入时不写；
    /// 其余各列按 TryVipData 的列写入，值都用参数传入。
    /// </summary>
    public class TryVipEntity : _OleDbDABase
    {
        private const string mGetAll = "select * from TDefTryVip";
        private const string mGetByTryId = "select * from TDefTryVip where TryID=?";
        private const string mSetTransfered = "update TDefTryVip set IsTransfered=1 where TryID=?";

        public TryVipEntity() : base(true)
        {
        }

        /// <summary>
        /// 取所有的体验卡，填入调用者给的数据集
        /// </summary>
        public TryVipData GetDataAll(TryVipData data)
        {
            return (TryVipData)FillDataSet(data, mGetAll, TryVipData.mTableTDefTryVip);
        }

        /// <summary>
        /// 按体验卡号取数据
        /// </summary>
        public TryVipData GetDataByTryId(Int64 tryid)
        {
            TryVipData data = new TryVipData();
            // Borrows the shared adapter: SelectCommand is cleared and the connection closed in
            // finally, so the adapter is left as it was found even on failure. No match gives an
            // empty set; an exception gives null.
            using (OdbcCommand cmd = new OdbcCommand(mGetByTryId, DBConnection))
            {
                cmd.Parameters.Add("@TryID", OdbcType.BigInt).Value = tryid;
                myDbDataAdapter.SelectCommand = cmd;
                try
                {
                    myDbDataAdapter.Fill(data, TryVipData.mTableTDefTryVip);
                    return data;
                }
                catch (Exception ex)
                {
                    ClientLogManager.WriteError(ex);
                    return null;
                }
                finally
                {
                    myDbDataAdapter.SelectCommand = null;
                    DBConnection.Close();
                }
            }
        }

        /// <summary>
        /// 插入新体验vip
        /// </summary>
        public bool InsertRow(TryVipData.TDefTryVipRow row)
        {
            string cols = string.Empty;
            string marks = string.Empty;
            OdbcCommand cmd = new OdbcCommand();
            foreach (DataColumn dc in row.Table.Columns)
            {
                // TryID is left out so the database numbers the row. cols and marks grow in step,
                // e.g. [VipNo],[CardNo] with ?,?.
                if (dc.ColumnName == TryVipData.m_TryID) continue;
                cols += (cols.Length == 0 ? "" : ",") + "[" + dc.ColumnName + "]";
                marks += (marks.Length == 0 ? "" : ",") + "?";
                AddParm(cmd, dc, row[dc]);
            }
            cmd.CommandText = "insert into TDefTryVip(" + cols + ") values(" + marks + ")";
            return Execute(cmd) > 0;
        }

        /// <summary>
        /// 按 TryID 更新一行的其余各列
        /// </summary>
        public bool UpdateRow(TryVipData.TDefTryVipRow row)
        {
            string sets = string.Empty;
            OdbcCommand cmd = new OdbcCommand();
            foreach (DataColumn dc in row.Table.Columns)
            {
                if (dc.ColumnName == TryVipData.m_TryID) continue;
                sets += (sets.Length == 0 ? "" : ",") + "[" + dc.ColumnName + "]=?";
                AddParm(cmd, dc, row[dc]);
            }
            // TryID's parameter goes last because its ? is the last marker, in the where clause.
            AddParm(cmd, row.Table.Columns[TryVipData.m_TryID], row[TryVipData.m_TryID]);
            cmd.CommandText = "update TDefTryVip set " + sets + " where TryID=?";
            return Execute(cmd) > 0;
        }

        /// <summary>
        /// 按体验卡号把该卡标为已上传(IsTransfered)
        /// </summary>
        public bool UpdateRowById(string tryid)
        {
            OdbcCommand cmd = new OdbcCommand(mSetTransfered);
            // Convert.ToInt64 runs before Execute, outside its try, so non-numeric text throws
            // FormatException to the caller instead of being logged. A null string converts to 0.
            cmd.Parameters.Add("@TryID", OdbcType.BigInt).Value = Convert.ToInt64(tryid);
            return Execute(cmd) > 0;
        }

        private static void AddParm(OdbcCommand cmd, DataColumn dc, object value)
        {
            // NVarChar is the fallback for any type not listed, which covers every string column.
            OdbcType type = OdbcType.NVarChar;
            if (dc.DataType == typeof(Int64)) type = OdbcType.BigInt;
            else if (dc.DataType == typeof(Int32)) type = OdbcType.Int;
            else if (dc.DataType == typeof(Decimal)) type = OdbcType.Double;
            else if (dc.DataType == typeof(Boolean)) type = OdbcType.Bit;
            else if (dc.DataType == typeof(DateTime)) type = OdbcType.DateTime;
            OdbcParameter p = cmd.Parameters.Add("@" + dc.ColumnName, type);
            // Decimal values are converted to double to match the Double parameter type, e.g.
            // 12.50m becomes 12.5. DBNull is left as it is, so the column is written as null.
            if (value != DBNull.Value && type == OdbcType.Double) value = Convert.ToDouble(value);
            p.Value = value;
        }

        /// <summary>
        /// Returns the affected row count, or -1 after logging any error. The command is disposed
        /// in every case, so each command object serves one call only.
        /// </summary>
        private int Execute(OdbcCommand cmd)
        {
            cmd.Connection = DBConnection;
            try
            {
                DBConnection.Open();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                return -1;
            }
            finally
            {
                cmd.Dispose();
                DBConnection.Close();
            }
        }
    }
}
