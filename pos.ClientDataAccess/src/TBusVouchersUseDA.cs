/*
 * Queries and maintains voucher data: batch definitions in tdefvouchers and per-voucher usage rows
 * in TBusVouchersUse. Every statement is SQL text built with string.Format or concatenation, with
 * string values passed through EscapeSql and quoted. Lookups either fill a typed data set through
 * FillDataSet or read one scalar through OleDbHelp.ExecuteScalar. Usage rows are told apart by
 * usetype, and the checks look for 1 or -1 on a voucher number. The insert and the master-id
 * delete take a hasTrans flag, which is passed on to OleDbHelp unchanged.
 */
namespace pos.ClientDataAccess
{
    using System;
    using System.Data;
    using System.Data.Odbc;
    using pos.ClientDataModel;
    using pos.ClientConfig;
    using pos.ClientDataAccess.DABase;

    public class TBusVouchersUseDA : _OleDbDABase
    {
        public TBusVouchersUseDA()
            : base(true)
        {
            this._parms = this.GetParms();
        }

        public TBusVouchersUseDA(bool isFull)
            : base(isFull)
        {
            this._parms = this.GetParms();
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a '...' literal: a value containing
        /// O'Neil is written as O''Neil.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// The par value goes in unquoted as a numeric literal, while store and batch are quoted
        /// strings.
        /// </summary>
        public TDefVouchersData GetVouchersInfo(string storeID, string batchID, decimal value)
        {
            return (TDefVouchersData)this.FillDataSet(new TDefVouchersData(),
                string.Format("select * from tdefvouchers where store  = '{0}' and batchid = '{1}' and ParValue = {2}", EscapeSql(storeID), EscapeSql(batchID), value),
                "TDefVouchers");
        }

        public string GetVouchersUseInfo(string batchID, string prefix)
        {
            // Finds the highest vouchno among usetype 1 rows in the given batch that start with
            // the prefix and whose master id matches a td_saled ref_no with state 1. iif returns
            // '0' when no such row exists.
            string sql = string.Format("select iif(max(vouchno) IsNull, '0', max(vouchno)) from TBusVouchersUse a,td_saled b where b.state = 1 and a.masterid = b.ref_no and  batchid = '{0}' and usetype = 1 and vouchno like '{1}%'", EscapeSql(batchID), EscapeSql(prefix));
            return OleDbHelp.ExecuteScalar(sql).ToString();
        }

        public bool IsUsed(string vouchNo)
        {
            // Counts usetype -1 rows for the voucher and returns true if there is at least one.
            string sql = string.Format("select count(1) from tbusvouchersuse where vouchno = '{0}' and usetype = -1", EscapeSql(vouchNo));
            return Convert.ToInt32(OleDbHelp.ExecuteScalar(CommandType.Text, sql)) > 0;
        }

        public bool IsUseZero(string vouchNo)
        {
            // iif turns a null sum, which occurs when there are no rows, into 0. The method
            // returns true only when the summed usedamt converts to a non-zero integer.
            string sql = string.Format("select iif( Sum(usedamt) IsNull, 0, Sum(usedamt) )  from tbusvouchersuse where vouchno = '{0}'", EscapeSql(vouchNo));
            return Convert.ToInt32(OleDbHelp.ExecuteScalar(CommandType.Text, sql)) != 0;
        }

        public bool IsSend(string vouchNo)
        {
            // Works like IsUsed but counts usetype 1 rows.
            string sql = string.Format("select count(1) from tbusvouchersuse where vouchno = '{0}' and usetype = 1", EscapeSql(vouchNo));
            return Convert.ToInt32(OleDbHelp.ExecuteScalar(CommandType.Text, sql)) > 0;

        }

        public string GetMaxVouch(string prefix)
        {
            string sql = string.Format("select MAX(VouchNo) from tbusvouchersuse where vouchno like '{0}%'", EscapeSql(prefix));
            string dt = OleDbHelp.ExecuteScalar(CommandType.Text, sql).ToString();

            // MAX over no rows yields DBNull, whose ToString is "", so numbering for a new prefix
            // starts at 000001.
            if (dt == "")
                return "000001";
            // Only the six-digit suffix is returned, not the prefix. For example, "AB000123" gives
            // 123 + 1, which is returned as "000124". A suffix of 999999 gives "1000000", which is
            // seven digits.
            return (Convert.ToInt32(dt.Substring(dt.Length - 6)) + 1).ToString("000000");
        }

        public TDefVouchersData GetDataByNO(string vouchNO)
        {
            // The voucher number fills {0} twice. A batch matches when the number falls between
            // startno and endno under string comparison.
            return (TDefVouchersData)this.FillDataSet(new TDefVouchersData(),
                string.Format("select * from tdefvouchers where startno <= '{0}' and  '{0}' <= endno", EscapeSql(vouchNO)),
                "TDefVouchers");
        }

        public TDefVouchersData GetDataByBatch(string vouchNO)
        {
            // The argument is matched against batchID, not against a voucher number.
            return (TDefVouchersData)this.FillDataSet(new TDefVouchersData(),
                string.Format("select * from tdefvouchers where batchID = '{0}' limit 1", EscapeSql(vouchNO)),
                "TDefVouchers");
        }

        public string GetTypeByNO(string vouchNO)
        {
            string sql = string.Format("select vouchtype from tdefvouchers where startno <= '{0}' and  '{0}' <= endno", EscapeSql(vouchNO));
            // Convert.ToString turns null or DBNull into "", so a number outside every range
            // yields an empty string.
            string dt = Convert.ToString(OleDbHelp.ExecuteScalar(CommandType.Text, sql));
            return dt;
        }

        public TBusVouchersUseData GetDataByMasterID(string masterID)
        {
            string selectCommand = "select * from TBusVouchersUse where masterid='" + EscapeSql(masterID) + "' ";
            return (TBusVouchersUseData)this.FillDataSet(new TBusVouchersUseData(), selectCommand, "TBusVouchersUse");
        }

        public bool InsertRow(DataRow row)
        {
            // Runs the insert with hasTrans set to false.
            return InsertRow(row, false);
        }

        public bool InsertRow(DataRow row, bool hasTrans)
        {
            string sql = @"Insert into TBusVouchersUse ([MasterId],[VouchNo],[BatchID],[VouchName],[ParValue],[useType],[UsedAmt],[Creator],[CustName],[Sku],[PosDisId])
Values('{0}','{1}','{2}','{3}',{4},'{5}',{6},'{7}','{8}','{9}','{10}')";
            // ParValue and UsedAmt go through Convert.ToDecimal and are written unquoted, so a
            // DBNull in either column throws InvalidCastException. useType is written quoted.
            sql = string.Format(sql, EscapeSql(row["MasterId"]), EscapeSql(row["VouchNo"]), EscapeSql(row["BatchID"]), EscapeSql(row["VouchName"]), Convert.ToDecimal(row["ParValue"])
                           , EscapeSql(row["useType"]), Convert.ToDecimal(row["UsedAmt"]), EscapeSql(row["Creator"]), EscapeSql(row["CustName"]), EscapeSql(row["Sku"]), EscapeSql(row["PosDisId"]));
            return OleDbHelp.ExecuteNonQuery(CommandType.Text, sql, hasTrans) > 0;
        }

        public bool UpdateRow(DataRow row)
        {
            return false;
        }

        public bool DeleteRow(DataRow row)
        {
            // Deletes every usage row with this voucher number, not only the given row. It returns
            // true even when nothing matched.
            string deleteStr = string.Format("delete from TBusVouchersUse where vouchno='{0}'", EscapeSql(row["VouchNo"]));
            int count = OleDbHelp.ExecuteNonQuery(CommandType.Text, deleteStr);
            return count >= 0;
        }

        public bool DeleteAll()
        {
            string deleteStr = "delete from TBusVouchersUse";
            int count = OleDbHelp.ExecuteNonQuery(CommandType.Text, deleteStr);
            return count >= 0;
        }

        public bool DeleteByMasterID(string refno, bool hasTrans)
        {
            // Removes all usage rows for the master id, with hasTrans passed on to OleDbHelp. It
            // returns true even when no rows existed.
            string deleteStr = "delete from TBusVouchersUse where masterID='" + EscapeSql(refno) + "' ";
            int count = OleDbHelp.ExecuteNonQuery(CommandType.Text, deleteStr, hasTrans);
            return count >= 0;

        }

    }
}
