/*
 * Reads and writes the TDefSize table of sizes, keyed by size. Queries fill a TDefSizeData through
 * the base class's FillDataSet, single-row inserts use positional ODBC parameters, and deletes go
 * either through built SQL text with doubled quotes or through the base data adapter. Each
 * constructor builds the GetParms array, which the DataSet delete reuses.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientDataAccess.DABase;
using pos.ClientDataModel;
using pos.ClientConfig;

namespace pos.ClientDataAccess
{
    public class TDefSizeDA : _OleDbDABase
    {
        private const string mGetAll = "select * from TDefSize";

        public TDefSizeDA()
            : base(true)
        {
            _parms = GetParms();
        }

        public TDefSizeDA(bool isFull)
            : base(isFull)
        {
            _parms = GetParms();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public TDefSizeData GetDataAll()
        {
            return (TDefSizeData)FillDataSet(new TDefSizeData(), mGetAll, "TDefSize");
        }

        /// <summary>
        /// 根據Size取得資料
        /// </summary>
        public TDefSizeData GetDataByClr(string Size)
        {
            // A null Size adds nothing to the string, so the filter becomes size = ''.
            string cmdText = "select a.* from tdefSize a where a.size = '" + Quote(Size) + "' ";
            return (TDefSizeData)FillDataSet(new TDefSizeData(), cmdText, "TDefSize");
        }

        /// <summary>
        /// 新增一筆數據
        /// </summary>
        public bool InsertRow(DataRow row)
        {
            if (row == null)
            {
                return false;
            }
            string size = row["size"].ToString();
            string sizename = row["sizename"].ToString();
            string sizegid = row["sizegid"].ToString();
            // matrixcol is passed as the row's own object, so DBNull reaches the parameter as
            // DBNull rather than as text.
            object matrixcol = row["matrixcol"];

            string cmdText = "insert into tdefsize([size], sizename, sizegid, matrixcol ) values(?,?,?,? )";
            // ODBC binds the ? markers by position, so these parameters must stay in the same
            // order as the column list; their names are not used for matching.
            int i = ExecuteNonQuery(cmdText, new OdbcParameter("@size", size), new OdbcParameter("@sizename", sizename),
                new OdbcParameter("@sizegid", sizegid), new OdbcParameter("@matrixcol", matrixcol));
            // Any non-negative count, zero included, is treated as success.
            return (i >= 0);
        }
        #region 使用DataSet批次更新本地服務器的數據

        /// <summary>
        /// 使用DataSet批次插入數據
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
        {
            // The DataSet must hold a table named TDefSize; each InsertRow result is ignored, so
            // the method returns true once the loop ends.
            foreach (DataRow row in data.Tables["TDefSize"].Rows)
            {
                this.InsertRow(row);
            }
            return true;
        }

        /// <summary>
        /// 修改一筆數據
        /// </summary>
        public bool UpdateRow(DataRow row)
        {
            return false;
        }

        /// <summary>
        /// 刪除一筆數據
        /// </summary>
        public bool DeleteRow(DataRow row)
        {
            string size = row["size"].ToString();
            string cmdText = "delete from Tdefsize where [size]='" + Quote(size) + "' ";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText);
            return (j >= 0);
        }

        /// <summary>
        /// 刪除全部資料
        /// </summary>
        public bool DeleteAll()
        {
            string cmdText = "delete from TDefSize";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText);
            return (j >= 0);
        }
        /// <summary>
        /// 使用DataSet刪除本地服務器的數據
        /// </summary>
        public bool DelelteDataByDataSet(DataSet data)
        {
            PrepareDelete();
            myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
            myDbDataAdapter.DeleteCommand.CommandText = "delete from tdefsize where [size] = ?";
            // Only the size parameter is bound, so each Deleted row is removed by its size column
            // alone.
            myDbDataAdapter.DeleteCommand.Parameters.Add(this._parms[0]);
            try
            {
                myDbDataAdapter.Update(data, "TDefSize");
                return true;
            }
            catch (Exception exc)
            {
                ClientLogManager.WriteError(exc);
                return false;
            }
        }
        #endregion
        /// <summary>
        /// 介接資料的資料結構
        /// </summary>
        protected override OdbcParameter[] GetParms()
        {
            // The order here matches the insert column list; index 0, size, is the one the DataSet
            // delete binds.
            OdbcParameter[] _p = new OdbcParameter[] 
			{
				new OdbcParameter("@size",OdbcType.VarChar, 20,"size"),
				new OdbcParameter("@sizename",OdbcType.VarChar, 255,"sizename"),
				new OdbcParameter("@sizegid",OdbcType.VarChar,20,"sizegid"),
				new OdbcParameter("@matrixcol",OdbcType.SmallInt,255,"matrixcol")
			};
            return _p;
        }
    }
}
