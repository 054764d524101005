/*
 * Reads and writes the tc_customer table through the _OleDbDABase helpers and OleDbHelp. The
 * lookup methods build SQL text from values passed through Escape and fill a new
 * TorveNo.tc_customerData. Single-row insert and delete also run built SQL text. The DataSet
 * methods instead use the base adapter with the parameters that GetParms creates and the
 * constructors store in _parms. Those methods therefore rely on a constructor having filled
 * _parms, and they call PrepareInsert or PrepareDelete before setting up the command.
 */
namespace pelvoria.SynoVan
{
	using System;
	using System.Data;
	using System.Data.OleDb;

    /// <summary> 
    /// 对表TC_CUSTOMER进行数据库存取访问封装.
    /// </summary>
    public class tc_customerDA : _OleDbDABase
    {
        private const string mGetAll = "select * from tc_customer";

        /// <summary>
        /// Passes true to the base constructor as the default for isFill.
        /// </summary>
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
        /// Doubles single quotes so a value stays inside its SQL string literal: O'Hara becomes
        /// O''Hara. Null stays null, and concatenating null gives an empty string, so a null key
        /// compares against ''.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

		/// <summary>
		/// get all data
		/// </summary>
		public  TorveNo.tc_customerData GetDataAll()
		{
			// Fills the tc_customer table of a new typed DataSet with every row.
			return (TorveNo.tc_customerData)FillDataSet(new TorveNo.tc_customerData(), mGetAll, "tc_customer");
		}
		
		public TorveNo.tc_customerData GetDataByCardNo(string cardNo)
		{
			string cmdTxt="select * from tc_customer where card_no='"+Escape(cardNo)+"' ";
			return (TorveNo.tc_customerData)FillDataSet(new TorveNo.tc_customerData(), cmdTxt, "tc_customer");
		}
        /// <summary>
        /// 按VIP编号
        /// </summary>
		public TorveNo.tc_customerData GetDataByVipNo(string vipno)
		{
			string cmdTxt="select * from tc_customer where vipno='"+Escape(vipno)+"' ";
			return (TorveNo.tc_customerData)FillDataSet(new TorveNo.tc_customerData(), cmdTxt, "tc_customer");
		}

        /// <summary>
        /// 按顾客姓名
        /// </summary>
        public TorveNo.tc_customerData GetDataByVipName(string vipname)
        {
            string cmdTxt = "select * from tc_customer where vip_name='" + Escape(vipname) + "' ";
            return (TorveNo.tc_customerData)FillDataSet(new TorveNo.tc_customerData(), cmdTxt, "tc_customer");
        }

        /// <summary>
        /// 按顾客电话
        /// </summary>
        public TorveNo.tc_customerData GetDataByMobile(string mobile)
        {
            // The value given as mobile is matched against the fax column.
            string cmdTxt = "select * from tc_customer where fax='" + Escape(mobile) + "' ";
            return (TorveNo.tc_customerData)FillDataSet(new TorveNo.tc_customerData(), cmdTxt, "tc_customer");
        }
        public bool InsertRow(DataRow row)
		{
			
	
			string vipno,disc_type,card_no,id_no,vip_name,vip_ename,sex,birthday,country,live_city,vip_address,post,phone,enter_date,valid_date,credit,email,fax,career_type,remark,abolished;

			string password;
	
			vipno=row["vipno"].ToString();
			disc_type=row["disc_type"].ToString();
			card_no=row["card_no"].ToString();
			id_no=row["id_no"].ToString();
			vip_name=row["vip_name"].ToString();
			vip_ename=row["vip_ename"].ToString();
			sex=row["sex"].ToString();
			birthday=row["birthday"].ToString();
			country=row["country"].ToString();
			live_city=row["live_city"].ToString();
			vip_address=row["vip_address"].ToString();
			post=row["post"].ToString();
			phone=row["phone"].ToString();
			enter_date=row["enter_date"].ToString();
			valid_date=row["valid_date"].ToString();
			credit=row["credit"].ToString();
			email=row["email"].ToString();
			fax=row["fax"].ToString();
			career_type=row["career_type"].ToString();
			remark=row["remark"].ToString();
			abolished = row["abolished"].ToString();
            password = row["password"].ToString();

            // An empty disc_type becomes 0, so the column gets a number string instead of an empty
            // one.
            if (disc_type.Length == 0)
            {
                disc_type = "0";
            }

            // Every value is escaped and quoted. The abolished column is written as the literal 0
            // instead of the row value. password is bracketed so the provider reads it as a column
            // name.
            string cmdTxt = "insert into tc_customer(vipno,disc_type,card_no,id_no,vip_name,vip_ename,sex,birthday,country,live_city,vip_address,post,phone,enter_date,valid_date,credit,email,fax,career_type,remark,abolished,[password]) values('" + Escape(vipno) + "','" + Escape(disc_type) + "','" + Escape(card_no) + "','" + Escape(id_no) + "','" + Escape(vip_name) + "','" + Escape(vip_ename) + "','" + Escape(sex) + "','" + Escape(birthday) + "','" + Escape(country) + "','" + Escape(live_city) + "','" + Escape(vip_address) + "','" + Escape(post) + "','" + Escape(phone) + "','" + Escape(enter_date) + "','" + Escape(valid_date) + "','" + Escape(credit) + "','" + Escape(email) + "','" + Escape(fax) + "','" + Escape(career_type) + "','" + Escape(remark) + "',0,'" + Escape(password) + "')";
			int rtn=OleDbHelp.ExecuteNonQuery(CommandType.Text,cmdTxt);
			// True only when at least one row was inserted.
			return (rtn>0);
		}
		
		public bool UpdateRow(DataRow row)
		{
			return false;
		}
		
		public  bool  DeleteRow(DataRow row)
		{
			string vipno;
			
			vipno=row["vipno"].ToString();
	
			string cmdTxt="delete from tc_customer where vipno='"+Escape(vipno)+"' ";
			
			int rtn=OleDbHelp.ExecuteNonQuery(CommandType.Text,cmdTxt);

			// Any non-negative count gives true, so deleting a vipno that does not exist still
			// reports success.
			return (rtn>=0);
		}

        public bool DeleteAll()
        {
            string cmdTxt = "delete from tc_customer";
            int rtn = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdTxt);
            return (rtn >= 0);
        }

        /// <summary>
        /// 支持登录检测 vipno和mobile二选一组成CMD
        /// </summary>
        public bool CheckVipCondition(string cmdText)
        {

            // Runs the caller's complete command text as it stands. A null reader gives false;
            // otherwise the result is whether any row came back, and the reader is closed before
            // returning.
            OleDbDataReader rdr = OleDbHelp.ExecuteReader(cmdText);
            bool hasRow = false;
            if (rdr == null)
            {
                return false;
            }
            if (rdr.HasRows)
            {
                hasRow = true;
            }
            rdr.Close();

            return hasRow;
        }


        /// <summary>
        /// Inserts, through the base adapter's insert command, every row of the DataSet's
        /// tc_customer table whose state is Added; any error is logged and turned into false.
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
		{
			//set the insert command
			PrepareInsert();

			//set the insert command type
			myDbDataAdapter.InsertCommand.CommandType=CommandType.Text;
			myDbDataAdapter.InsertCommand.CommandText="insert into tc_customer(vipno,disc_type,card_no,id_no,vip_name,vip_ename,sex,birthday,country,live_city,vip_address,post,phone,enter_date,valid_date,credit,email,fax,career_type,remark,[password],abolished,Store,Checker,CheckDate,Valid,MasterId,FromBrand)  values(@vipno,@disc_type,@card_no,@id_no,@vip_name,@vip_ename,@sex,@birthday,@country,@live_city,@vip_address,@post,@phone,@enter_date,@valid_date,@credit,@email,@fax,@career_type,@remark,@password,@abolished,@Store,@Checker,@CheckDate,@Valid,@MasterId,@FromBrand)";

            //set the insert command params
			for(int i=0;i<_parms.Length;i++)
			{
				// OleDb binds parameters by position, so the column and placeholder order in the
				// statement must follow the order of the _parms array.
				myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
			}

            

          
			try
			{
				//execute updata
				myDbDataAdapter.Update(data,"tc_customer");
				return true;
			}
			catch(Exception e)
			{
				
				VelmeTia.ClientLogManager.WriteError(e);
				return false;
			}
		}

		public bool DeleteDataByDataSet(DataSet data)
		{
			//set the delete command
		   PrepareDelete();
	
			//set the delete command type
			myDbDataAdapter.DeleteCommand.CommandType=CommandType.Text;
			// Update sends this command once for each row marked Deleted; only the vipno
			// parameter, _parms[0], is bound.
			myDbDataAdapter.DeleteCommand.CommandText="delete from tc_customer where vipno=@vipno";

			//set the delete command params
			myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);

			try
			{
				//execute delete
				myDbDataAdapter.Update(data,"tc_customer");
				return true;
			}
			catch(Exception e)
			{
				VelmeTia.ClientLogManager.WriteError(e);
				return false;
			}
		}


		/// <summary>
		/// Each parameter maps a placeholder to the DataRow column of the same name, with the OleDb
		/// type and size the adapter uses when it reads the row. The array order is the binding
		/// order for the adapter commands.
		/// </summary>
		protected override OleDbParameter[]  GetParms()
		{
			OleDbParameter[] parms=new OleDbParameter[]{
								new OleDbParameter("@vipno",OleDbType.VarChar,20,"vipno"),
								new OleDbParameter("@disc_type",OleDbType.Integer,20,"disc_type"), 
								new OleDbParameter("@card_no",OleDbType.VarChar,20,"card_no"), 
								new OleDbParameter("@id_no",OleDbType.VarChar,20,"id_no"), 
								new OleDbParameter("@vip_name",OleDbType.VarChar,20,"vip_name"), 
								new OleDbParameter("@vip_ename",OleDbType.VarChar,20,"vip_ename"), 
								new OleDbParameter("@sex",OleDbType.VarChar,1,"sex"), 
								new OleDbParameter("@birthday",OleDbType.VarChar,20,"birthday"), 
								new OleDbParameter("@country",OleDbType.VarChar,20,"country"), 
								new OleDbParameter("@live_city",OleDbType.VarChar,20,"live_city"), 
								new OleDbParameter("@vip_address",OleDbType.VarChar,255,"vip_address"), 
								new OleDbParameter("@post",OleDbType.VarChar,20,"post"), 
								new OleDbParameter("@phone",OleDbType.VarChar,255,"phone"), 
								new OleDbParameter("@enter_date",OleDbType.DBDate,20,"enter_date"), 
								new OleDbParameter("@valid_date",OleDbType.DBDate,20,"valid_date"), 
								new OleDbParameter("@credit",OleDbType.Decimal,16,"credit"), 
								new OleDbParameter("@email",OleDbType.VarChar,255,"email"), 
								new OleDbParameter("@fax",OleDbType.VarChar,255,"fax"), 
								new OleDbParameter("@career_type",OleDbType.VarChar,255,"career_type"), 
								new OleDbParameter("@remark",OleDbType.VarChar,255,"remark"), 
								new OleDbParameter("@password",OleDbType.VarChar,20,"password"), 
								new OleDbParameter("@abolished",OleDbType.TinyInt,1,"abolished"),
                                new OleDbParameter("@Store",OleDbType.VarChar,50,"Store"),
                                new OleDbParameter("@Checker",OleDbType.VarChar,50,"Checker"),
                                new OleDbParameter("@CheckDate",OleDbType.Date,50,"CheckDate"),
                                new OleDbParameter("@Valid",OleDbType.Integer,50,"Valid"),
                                new OleDbParameter("@MasterId",OleDbType.VarChar,50,"MasterId"),
                                new OleDbParameter("@FromBrand",OleDbType.VarChar,50,"FromBrand"),
                                new OleDbParameter("@VipOccupation",OleDbType.VarChar,100,"VipOccupation"),
                                new OleDbParameter("@VipDegree",OleDbType.VarChar,100,"VipDegree")
							 };
			return parms;
		}		
		
	}
}
