/*
 * Reads, inserts and deletes tc_customer member rows keyed by vipno. Lookups and single-row writes
 * build SQL text with values escaped by Quote. The DataSet methods push a whole tc_customer table
 * through the base adapter using positional ? placeholders bound to _parms. Both constructors load
 * _parms from GetParms, and its order must match the column list of the batch insert statement,
 * since ODBC binds placeholders by position rather than by name.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientDataAccess.DABase;
using pos.ClientDataModel;
using pos.ClientConfig;

namespace pos.ClientDataAccess
{
    public class tc_customerDA : _OleDbDABase
    {
        private const string mGetAll = "select * from tc_customer";

        public tc_customerDA()
            : base(true)
        {
            _parms = GetParms();
        }

        public tc_customerDA(bool isFill)
            : base(isFill)
        {
            _parms = GetParms();
        }

        /// <summary>
        /// Doubles single quotes so a value such as O'Neil is sent as O''Neil inside its literal.
        /// Null is returned unchanged.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public tc_customerData GetDataAll()
        {
            return (tc_customerData)FillDataSet(new tc_customerData(), mGetAll, "tc_customer");
        }

        public tc_customerData GetDataByCardNo(string cardNo)
        {
            // Each lookup fills a new tc_customerData with every matching tc_customer row, so a
            // card number shared by several rows returns all of them.
            string cmdText = "select * from tc_customer where card_no='" + Quote(cardNo) + "' ";
            return (tc_customerData)FillDataSet(new tc_customerData(), cmdText, "tc_customer");
        }

        public tc_customerData GetDataByVipNo(string vipno)
        {
            string cmdText = "select * from tc_customer where vipno='" + Quote(vipno) + "' ";
            return (tc_customerData)FillDataSet(new tc_customerData(), cmdText, "tc_customer");
        }

        public tc_customerData GetDataByVipName(string vipname)
        {
            string cmdText = "select * from tc_customer where vip_name='" + Quote(vipname) + "' ";
            return (tc_customerData)FillDataSet(new tc_customerData(), cmdText, "tc_customer");
        }

        /// <summary>
        /// The mobile number is matched against the fax column.
        /// </summary>
        public tc_customerData GetDataByMobile(string mobile)
        {
            string cmdText = "select * from tc_customer where fax='" + Quote(mobile) + "' ";
            return (tc_customerData)FillDataSet(new tc_customerData(), cmdText, "tc_customer");
        }

        public bool InsertRow(DataRow row)
        {
            // Every field is read through ToString, so DBNull values become empty strings before
            // they are placed in the statement.
            string vipno = row["vipno"].ToString();
            string disc_type = row["disc_type"].ToString();
            string card_no = row["card_no"].ToString();
            string id_no = row["id_no"].ToString();
            string vip_name = row["vip_name"].ToString();
            string vip_ename = row["vip_ename"].ToString();
            string sex = row["sex"].ToString();
            string birthday = row["birthday"].ToString();
            string country = row["country"].ToString();
            string live_city = row["live_city"].ToString();
            string vip_address = row["vip_address"].ToString();
            string post = row["post"].ToString();
            string phone = row["phone"].ToString();
            string enter_date = row["enter_date"].ToString();
            string valid_date = row["valid_date"].ToString();
            // credit and the two dates are sent as quoted text as well, leaving their conversion
            // to the database.
            string credit = row["credit"].ToString();
            string email = row["email"].ToString();
            string fax = row["fax"].ToString();
            string career_type = row["career_type"].ToString();
            string remark = row["remark"].ToString();
            string abolished = row["abolished"].ToString();
            string password = row["password"].ToString();

            // disc_type is spliced into the statement without quotes as a number, so an empty
            // value is replaced with 0 to keep the SQL valid.
            if (disc_type.Length == 0)
            {
                disc_type = "0";
            }
            // abolished is written as the literal 0 rather than taken from the row. password is
            // bracketed so the column name is not read as a keyword. Success requires at least one
            // inserted row.
            string cmdText = "insert into tc_customer(vipno,disc_type,card_no,id_no,vip_name,vip_ename,sex,birthday,country,live_city,vip_address,post,phone,enter_date,valid_date,credit,email,fax,career_type,remark,abolished,[password]) values('" + Quote(vipno) + "'," + disc_type + ",'" + Quote(card_no) + "','" + Quote(id_no) + "','" + Quote(vip_name) + "','" + Quote(vip_ename) + "','" + Quote(sex) + "','" + Quote(birthday) + "','" + Quote(country) + "','" + Quote(live_city) + "','" + Quote(vip_address) + "','" + Quote(post) + "','" + Quote(phone) + "','" + Quote(enter_date) + "','" + Quote(valid_date) + "','" + Quote(credit) + "','" + Quote(email) + "','" + Quote(fax) + "','" + Quote(career_type) + "','" + Quote(remark) + "',0,'" + Quote(password) + "')";
            return OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText) > 0;
        }

        public bool UpdateRow(DataRow row)
        {
            return false;
        }

        public bool DeleteRow(DataRow row)
        {
            string vipno = row["vipno"].ToString();
            string cmdText = "delete from tc_customer where vipno='" + Quote(vipno) + "' ";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText);
            // Non-negative counts return true, so deleting an unknown vipno also reports success.
            return (j >= 0);
        }

        public bool DeleteAll()
        {
            string cmdText = "delete from tc_customer";
            int j = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdText);
            return (j >= 0);
        }

        /// <summary>
        /// Runs the caller's query text and returns true when the reader has at least one row. It
        /// returns false when there are no rows or the reader is null. The reader is closed before
        /// returning.
        /// </summary>
        public bool CheckVipCondition(string cmdText)
        {
            OdbcDataReader reader = OleDbHelp.ExecuteReader(cmdText);
            bool isEmpty = false;
            if (reader == null)
            {
                return false;
            }
            if (reader.HasRows)
                isEmpty = true;
            reader.Close();
            return isEmpty;
        }

        #region 使用DataSet批次更新本地服務器的數據
        /// <summary>
        /// 使用dataset的方式插入指定的數據
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
        {
            // PrepareInsert runs before InsertCommand is configured, because the next lines set
            // its type, text and parameters.
            PrepareInsert();
            myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
            // The 30 placeholders take values in the order of _parms, whose source columns pull
            // each value from the row being written. The column list and GetParms must stay in the
            // same order, e.g. [password] before abolished in both.
            myDbDataAdapter.InsertCommand.CommandText = "insert into tc_customer(vipno,disc_type,card_no,id_no,vip_name,vip_ename,sex,birthday,country,live_city,vip_address,post,phone,enter_date,valid_date,credit,email,fax,career_type,remark,[password],abolished,Store,Checker,CheckDate,Valid,MasterId,FromBrand,VipOccupation,VipDegree)  values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            for (int i = 0; i < this._parms.Length; i++)
            {
                myDbDataAdapter.InsertCommand.Parameters.Add(this._parms[i]);
            };
            try
            {
                // The adapter runs the insert command for each Added row of the tc_customer table
                // in data. Any exception is logged and turned into false.
                myDbDataAdapter.Update(data, "tc_customer");
                return true;
            }
            catch (Exception exc)
            {
                ClientLogManager.WriteError(exc);
                return false;
            }

        }

        /// <summary>
        /// 使用dataet的方式刪除指定的數據
        /// </summary>
        public bool DeleteDataByDataSet(DataSet data)
        {
            PrepareDelete();
            myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
            myDbDataAdapter.DeleteCommand.CommandText = "delete from tc_customer where vipno=?";
            // Only _parms[0], the vipno parameter, is bound, so each Deleted row in the
            // tc_customer table is removed by vipno alone.
            myDbDataAdapter.DeleteCommand.Parameters.Add(this._parms[0]);
            try
            {
                myDbDataAdapter.Update(data, "tc_customer");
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
        /// Typed parameter list whose source column names tie each ? to a DataRow column during
        /// adapter updates. Entry 0 must stay vipno because DeleteDataByDataSet uses it as the key.
        /// </summary>
        protected override OdbcParameter[] GetParms()
        {
            OdbcParameter[] _p = new OdbcParameter[] 
            {
                new OdbcParameter("@vipno",OdbcType.VarChar, 20,"vipno"),
				new OdbcParameter("@disc_type",OdbcType.Int, 20,"disc_type"),
				new OdbcParameter("@card_no",OdbcType.VarChar, 20,"card_no"),
				new OdbcParameter("@id_no",OdbcType.VarChar, 20,"id_no"),
				new OdbcParameter("@vip_name",OdbcType.VarChar, 20,"vip_name"),
				new OdbcParameter("@vip_ename",OdbcType.VarChar, 20,"vip_ename"),
				new OdbcParameter("@sex",OdbcType.VarChar, 1,"sex"),
				new OdbcParameter("@birthday",OdbcType.VarChar, 20,"birthday"),
				new OdbcParameter("@country",OdbcType.VarChar, 20,"country"),
				new OdbcParameter("@live_city",OdbcType.VarChar, 20,"live_city"),
				new OdbcParameter("@vip_address",OdbcType.VarChar, 255,"vip_address"),
				new OdbcParameter("@post",OdbcType.VarChar, 20,"post"),
				new OdbcParameter("@phone",OdbcType.VarChar, 255,"phone"),
				new OdbcParameter("@enter_date",OdbcType.Date, 20,"enter_date"),
				new OdbcParameter("@valid_date",OdbcType.Date, 20,"valid_date"),
				new OdbcParameter("@credit",OdbcType.Decimal,16,"credit"),
				new OdbcParameter("@email",OdbcType.VarChar, 255,"email"),
				new OdbcParameter("@fax",OdbcType.VarChar, 255,"fax"),
				new OdbcParameter("@career_type",OdbcType.VarChar, 255,"career_type"),
				new OdbcParameter("@remark",OdbcType.VarChar, 255,"remark"),
				new OdbcParameter("@password",OdbcType.VarChar, 20,"password"),
				new OdbcParameter("@abolished",OdbcType.TinyInt, 1,"abolished"),
                new OdbcParameter("@Store",OdbcType.VarChar, 50,"Store"),
				new OdbcParameter("@Checker",OdbcType.VarChar, 50,"Checker"),
				new OdbcParameter("@CheckDate",OdbcType.DateTime, 50,"CheckDate"),
				new OdbcParameter("@Valid",OdbcType.Int, 50,"Valid"),
                new OdbcParameter("@MasterId",OdbcType.VarChar, 50,"MasterId"),
                new OdbcParameter("@FromBrand",OdbcType.VarChar, 50,"FromBrand"),
                new OdbcParameter("@VipOccupation",OdbcType.VarChar, 100,"VipOccupation"),
                 new OdbcParameter("@VipDegree",OdbcType.VarChar, 100,"VipDegree")
			};
            return _p;
        }
    }
}
