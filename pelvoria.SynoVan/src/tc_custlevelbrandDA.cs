/*
 * Reads and writes rows of the tc_custlevelbrand table by building SQL text with the values
 * written in as quoted literals. Queries go through the inherited FillDataSet into a new typed
 * dataset under the table name tc_custlevelbrand, and writes go through OleDbHelp.ExecuteNonQuery.
 * Each constructor fills _parms from GetParms.
 */
namespace pelvoria.SynoVan
{
	using System;
	using System.Data;
	using System.Data.OleDb;

	/// <summary> 
	/// 对表TC_CUSTLEVELBRAND进行数据库存取访问封装.
	/// </summary>
	public class tc_custlevelbrandDA: _OleDbDABase
	{
		
		private const string mGetAll = "select * from tc_custlevelbrand";
	
        public tc_custlevelbrandDA()
            : base(true)
        {
            _parms = GetParms();
        }

        public tc_custlevelbrandDA(bool isFull)
            : base(isFull)
        {
            _parms = GetParms();
        }

        /// <summary>
        /// Doubling each single quote keeps it inside the SQL string literal, so a'b becomes a''b;
        /// null stays null, which concatenates as empty text.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
		/// get all data
		/// </summary>
		public  TorveNo.tc_custlevelbrandData GetDataAll()
		{
			return (TorveNo.tc_custlevelbrandData)FillDataSet(new TorveNo.tc_custlevelbrandData(), mGetAll, "tc_custlevelbrand");
		}

		public TorveNo.tc_custlevelbrandData GetDataByType(int type)
		{
			// The int is wrapped in quotes, so type 3 gives the condition disc_type='3'.
			string cmdTxt="select * from tc_custlevelbrand where disc_type='"+type+"' ";
			return (TorveNo.tc_custlevelbrandData)FillDataSet(new TorveNo.tc_custlevelbrandData(), cmdTxt, "tc_custlevelbrand");
		}

		public TorveNo.tc_custlevelbrandData GetDataByTypeBrand(int type,string brand)
		{
			string cmdTxt="select * from tc_custlevelbrand where disc_type='"+type+"' and brand='"+Escape(brand)+"' ";
			return (TorveNo.tc_custlevelbrandData)FillDataSet(new TorveNo.tc_custlevelbrandData(), cmdTxt, "tc_custlevelbrand");
		}

        public bool InsertRow(DataRow row)
		{
	
			string disc_type,brand,discount1,discount2,abolished;
	
			// ToString gives an empty string for a DBNull column, so missing values are inserted
			// as ''.
			disc_type=row["disc_type"].ToString();
			brand=row["brand"].ToString();
			discount1=row["discount1"].ToString();
			discount2=row["discount2"].ToString();
			abolished = row["abolished"].ToString();
			// An empty abolished value is stored as "0" rather than as an empty literal.
			if(abolished.Length==0)
				abolished="0";
			
			string cmdTxt="insert into tc_custlevelbrand(disc_type,brand,discount1,discount2,abolished) values('"+Escape(disc_type)+"','"+Escape(brand)+"','"+Escape(discount1)+"','"+Escape(discount2)+"','"+Escape(abolished)+"')";
			int rtn=OleDbHelp.ExecuteNonQuery(CommandType.Text,cmdTxt);
			// Success means at least one row was reported as inserted.
			return (rtn>0);
		}
		
		public bool UpdateRow(DataRow row)
		{
			return false;
		}
		
		public  bool  DeleteRow(DataRow row)
		{

			string disc_type,brand;
			disc_type=row["disc_type"].ToString();
			brand=row["brand"].ToString();

			// A row is identified by disc_type and brand together, so every row matching both is
			// removed.
			string cmdTxt = "delete from tc_custlevelbrand where disc_type='" + Escape(disc_type) + "' and brand = '" + Escape(brand) + "' ";
			
			int rtn=OleDbHelp.ExecuteNonQuery(CommandType.Text,cmdTxt);

			// A count of 0 still returns true, so deleting a row that no longer exists counts as
			// success.
			return (rtn>=0);
		}

        public bool DeleteAll()
        {
            string cmdTxt="delete from tc_custlevelbrand";
            int rtn = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdTxt);
            return (rtn >= 0);
        }
		
		protected override OleDbParameter[]  GetParms()
		{
			// Each parameter maps to the source column of the same name, given as the fourth
			// constructor argument.
			OleDbParameter[] parms=new OleDbParameter[]{
								new OleDbParameter("@disc_type",OleDbType.Numeric,20,"disc_type"),
								new OleDbParameter("@brand",OleDbType.VarChar,20,"brand"), 
								new OleDbParameter("@discount1",OleDbType.Decimal,8,"discount1"), 
								new OleDbParameter("@discount2",OleDbType.Decimal,8,"discount2"), 
								new OleDbParameter("@abolished",OleDbType.TinyInt,1,"abolished") 
							 };
			return parms;
		}		
		
	}
}
