/*
 * Reads and writes tc_posdiscount rows, each a discount rule tied to a store and a numeric Type,
 * with a date range, VIP conditions and voucher-sending settings. Reads filter by store, by type
 * or by both, and fill a new tc_posdiscountData through the base FillDataSet. InsertRow builds one
 * literal INSERT, checking unquoted numeric text with NumericLiteral and the creation time with
 * DateLiteral, while DeleteRow works on id. The DataSet methods instead set the base adapter's
 * commands, bind the _parms array from GetParms by position and let the adapter apply the set's
 * changes.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Globalization;

using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	/// <summary>
	/// Date:2005/4/10 周日
	/// </summary>
	public class tc_posdiscountDA:_OleDbDABase
	{
		private const string mGetAll="select * from tc_posdiscount";
	    public tc_posdiscountDA():base(true)
        {
            _parms=GetParms();
            
        }
       
        public tc_posdiscountDA(bool isFill):base(isFill)
        {
            _parms=GetParms();
            
        }
        public tc_posdiscountData GetDataAll()
        {		
            return (tc_posdiscountData)FillDataSet( new tc_posdiscountData(),mGetAll,"tc_posdiscount");
        }

        public tc_posdiscountData GetDataByStore(string store)
        {
            // Store is quoted and escaped text, so a value like A'1 is matched exactly as written.
            string sql = "select * from tc_posdiscount where store='"+SqlText.Escape(store)+"' ";
            return (tc_posdiscountData)FillDataSet(new tc_posdiscountData(), sql, "tc_posdiscount");
        }

        public tc_posdiscountData GetDataByType(int itype)
        {
            if (itype.ToString().Length == 0) itype = 0;
            // itype is an int, so it is spliced unquoted; for example 2 gives where Type=2.
            string sql = "select * from tc_posdiscount where Type="+itype+" ";
            return (tc_posdiscountData)FillDataSet(new tc_posdiscountData(), sql, "tc_posdiscount");
        }

        public tc_posdiscountData GetDataByStoreType(string store,int itype)
        {
            // Both filters must match, with Type unquoted and Store quoted.
            string sql = "select * from tc_posdiscount where Type=" + itype + " and Store='" + SqlText.Escape(store) + "' ";
            return (tc_posdiscountData)FillDataSet(new tc_posdiscountData(), sql, "tc_posdiscount");
        }

        public bool InsertRow(DataRow row)
        {
            // ToString turns a DBNull column into empty text, so a missing value is inserted as ''
            // or, where NumericLiteral applies, as NULL.
            string ConditionDes=row["ConditionDes"].ToString();
			string Creater=row["Creater"].ToString();
			string Createtime=row["Createtime"].ToString();
			string Datebegin=row["Datebegin"].ToString();
			string Dateend=row["Dateend"].ToString();
			string Describe=row["Describe"].ToString();
			string Execontent=row["Execontent"].ToString();
			string Exestyle=row["Exestyle"].ToString();
			string id=row["id"].ToString();
			string Message=row["Message"].ToString();
			string name=row["name"].ToString();
			string Novipdiscount=row["Novipdiscount"].ToString();
			string Skucondition=row["Skucondition"].ToString();
			string Store=row["Store"].ToString();
			string Type=row["Type"].ToString();
			string Vipcondition=row["Vipcondition"].ToString();
			string abolished=row["abolished"].ToString();

            //发送券参数

            string IsPrstVouch = row["IsPrstVouch"].ToString();
            string VouchBatchId=  row["VouchBatchId"].ToString();
            string VouchParValue= row["VouchParValue"].ToString();
            string SendAmt = row["SendAmt"].ToString();
            //活动期限
            string TypeNew = Convert.ToString(row["TypeNew"]);
            string ExeTypeNew = Convert.ToString(row["ExeTypeNew"]);
            string MonthDay = Convert.ToString(row["MonthDay"]);
            string Weeks = Convert.ToString(row["Weeks"]);
            //添加优惠券最大协议额
            decimal KouMaxAmt = Convert.ToDecimal(row["KouMaxAmt"]);
            int IsOneVouch = Convert.ToInt32(row["IsOneVouch"]);

            //单引号过滤
            if (ConditionDes.IndexOf("'") >= 0)
            {
                // These seven fields are escaped here and then spliced directly below; passing
                // them through SqlText.Escape as well would double each quote a second time.
                ConditionDes = ConditionDes.Replace("'", "''");
            }
            if (Message.IndexOf("'") >= 0)
            {
                Message = Message.Replace("'", "''");
            }
            if (Describe.IndexOf("'") >= 0)
            {
                Describe = Describe.Replace("'", "''");
            }
            if (name.IndexOf("'") >= 0)
            {
                name = name.Replace("'", "''");
            }
            if (Skucondition.IndexOf("'") >= 0)
            {
                Skucondition = Skucondition.Replace("'", "''");
            }
            if (Vipcondition.IndexOf("'") >= 0)
            {
                Vipcondition = Vipcondition.Replace("'", "''");
            }
            if (Execontent.IndexOf("'") >= 0)
            {
                Execontent = Execontent.Replace("'", "''");
            }

            // abolished is always written as 0 and id is quoted. VouchParValue, SendAmt, TypeNew
            // and ExeTypeNew go through NumericLiteral, so one non-numeric value throws
            // FormatException before any SQL runs, and KouMaxAmt and IsOneVouch are spliced as
            // numbers.
            string sql="insert into tc_posdiscount(abolished,[id],ConditionDes,[Creater],[Createtime],[Datebegin],[Dateend],[Describe],[Execontent],[Exestyle],[Message],[name],Novipdiscount,Skucondition,Store,[Type],Vipcondition,[IsPrstVouch],[VouchBatchId],[VouchParValue],[SendAmt],[TypeNew],[ExeTypeNew],[MonthDay],[Weeks],[KouMaxAmt],[IsOneVouch]) values(0,'"+SqlText.Escape(id)+"','"+ConditionDes+"','"+SqlText.Escape(Creater)+"','"+DateLiteral(Createtime)+"','"+SqlText.Escape(Datebegin)+"','"+SqlText.Escape(Dateend)+"','"+Describe+"','"+Execontent+"','"+SqlText.Escape(Exestyle)+"','"+Message+"','"+name+"','"+SqlText.Escape(Novipdiscount)+"','"+Skucondition+"','"+SqlText.Escape(Store)+"','"+SqlText.Escape(Type)+"','"+Vipcondition+"','"+SqlText.Escape(IsPrstVouch)+"','"+SqlText.Escape(VouchBatchId)+"',"+NumericLiteral(VouchParValue)+","+NumericLiteral(SendAmt)+","+NumericLiteral(TypeNew)+","+NumericLiteral(ExeTypeNew)+",'"+SqlText.Escape(MonthDay)+"','"+SqlText.Escape(Weeks)+"',"+KouMaxAmt+","+IsOneVouch+")";
            // Success needs at least one affected row, unlike the deletes, which also accept zero.
            return OleDbHelp.ExecuteNonQuery(CommandType.Text,sql)>0;
        }
        
		public bool DeleteRow(DataRow row)
		{
			string id=row["id"].ToString();
			
			// id is spliced unquoted, so it must pass NumericLiteral; an empty id yields "where
			// id=NULL", which matches no row.
			string sql="delete from tc_posdiscount where id="+NumericLiteral(id)+" ";
			int iExec=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			
			return iExec>=0;
		}
				
		public bool DeleteAll()
		{
			// Empties the whole table and returns true even when it was already empty.
			string sql="delete from tc_posdiscount";
			int iExec=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			
			return iExec>=0;
		}
        public bool UpdateRow(DataRow row)
        {
            return false;
        }

        private static string NumericLiteral(string value)
        {
            decimal number;
            bool flag;
            // Empty text (a null column) is written as NULL; a number in invariant format such as
            // "12.5" or "1e3", or "true"/"false" is spliced in unquoted; anything else throws
            // FormatException.
            if (value.Length == 0) return "NULL";
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) || bool.TryParse(value, out flag))
                return value;
            throw new FormatException(value);
        }

        private static string DateLiteral(string value)
        {
            DateTime date;
            // Only empty text or a parseable date with no '#' may sit between the quotes, so
            // the value cannot close the literal early.
            if (value.Length == 0 || (value.IndexOf('#') < 0 && DateTime.TryParse(value, out date)))
                return value;
            // Empty text passes and is written as ''. A value that DateTime.TryParse accepts under
            // the current culture is returned unchanged, and any other value throws
            // FormatException out of InsertRow.
            throw new FormatException(value);
        }

        public bool InsertDataByDataSet(DataSet data)
        {
            // InsertCommand is read right after the base PrepareInsert call, so that call has to
            // come first.
            base.PrepareInsert();
            myDbDataAdapter.InsertCommand.CommandType=CommandType.Text;
            myDbDataAdapter.InsertCommand.CommandText="insert into tc_posdiscount(id,name,Describe,Type,Vipcondition,Skucondition,Exestyle,Execontent,Message,Datebegin,Dateend,Store,Novipdiscount,Creater,Createtime,ConditionDes,abolished) "+
                " values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ";
          
            // ODBC binds ? markers by position, so _parms must list its 17 entries in the same
            // order as the column list above, from id to abolished. Each parameter takes its value
            // from the row column named as its source column.
            for(int jj=0;jj<_parms.Length;jj++)
            {
                myDbDataAdapter.InsertCommand.Parameters.Add(_parms[jj]);
            }
            try
            {
                // The adapter runs InsertCommand for each row in the Added state in the set's
                // tc_posdiscount table. Any exception is logged through ClientLogManager and
                // reported as false.
                myDbDataAdapter.Update(data, "tc_posdiscount");
                return true;
            }
            catch (System.Exception ex)
            {
                ClientLogManager.WriteError(ex);
                return false;
            }
        }
        public bool DeleteDataByDataSet(DataSet data)
        {   
            base.PrepareDelete();
            myDbDataAdapter.DeleteCommand.CommandType=CommandType.Text;
            // Only _parms[0], which is @id with source column id, is bound, so each deleted row is
            // matched by id alone.
            myDbDataAdapter.DeleteCommand.CommandText="delete from tc_posdiscount where id=?";
            myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
            try
            {
                // Runs DeleteCommand for rows marked Deleted in the set's tc_posdiscount table;
                // failures are logged and return false.
                myDbDataAdapter.Update(data,"tc_posdiscount");
                return true;
            }
            catch (System.Exception ex)
            {
                ClientLogManager.WriteError(ex);
                return false;
            }
        }

        protected override OdbcParameter[] GetParms()
        {
              
            // Seventeen parameters in INSERT column order. id and Novipdiscount are Numeric; Type,
            // Exestyle and abolished are TinyInt; Createtime is Date; Datebegin and Dateend are
            // text up to 10 characters; the rest are VarChar.
            OdbcParameter[] parms = { new OdbcParameter("@id", OdbcType.Numeric , 20,  "id"), 		new OdbcParameter("@name", OdbcType.VarChar , 255,  "name"), 		new OdbcParameter("@Describe", OdbcType.VarChar , 255,  "Describe"), 		new OdbcParameter("@Type", OdbcType.TinyInt , 20,  "Type"), 		new OdbcParameter("@Vipcondition", OdbcType.VarChar , 255,  "Vipcondition"), 		new OdbcParameter("@Skucondition", OdbcType.VarChar , 255,  "Skucondition"), 		new OdbcParameter("@Exestyle", OdbcType.TinyInt , 1,  "Exestyle"), 		new OdbcParameter("@Execontent", OdbcType.VarChar , 255,  "Execontent"), 		new OdbcParameter("@Message", OdbcType.VarChar , 255,  "Message"), 		new OdbcParameter("@Datebegin", OdbcType.VarChar , 10,  "Datebegin"), 		new OdbcParameter("@Dateend", OdbcType.VarChar , 10,  "Dateend"), 		new OdbcParameter("@Store", OdbcType.VarChar , 20,  "Store"), 		new OdbcParameter("@Novipdiscount", OdbcType.Numeric , 20,  "Novipdiscount"), 		new OdbcParameter("@Creater", OdbcType.VarChar , 20,  "Creater"), 		new OdbcParameter("@Createtime", OdbcType.Date , 20,  "Createtime"), 		new OdbcParameter("@ConditionDes", OdbcType.VarChar , 255,  "ConditionDes"), 		new OdbcParameter("@abolished", OdbcType.TinyInt , 1,  "abolished")}; 
		    
            return parms;

        }

 
              
	}
}
