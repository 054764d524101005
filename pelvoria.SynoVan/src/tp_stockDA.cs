/*
 * Reads and writes the tp_stock table through OLE DB. The constructors fill _parms from GetParms,
 * and GetDataAll loads every row into a tp_stock table. The single-row methods build SQL text from
 * DataRow values quoted by Escape. Rows are identified by the pair of store and sku.
 */
namespace pelvoria.SynoVan
{
	using System;
	using System.Data;
	using System.Data.OleDb;

	/// <summary> 
	/// 对表TP_STOCK进行数据库存取访问封装.
	/// </summary>
	public class tp_stockDA: _OleDbDABase
	{
		
		private const string mGetAll = "select * from tp_stock";
	
        public tp_stockDA()
            : base(true)
        {
            _parms = GetParms();
        }

        public tp_stockDA(bool isFill)
            : base(isFill)
        {
            _parms = GetParms();
        }

        /// <summary>
        /// Doubles single quotes so each value stays within its quoted literal; null passes
        /// through.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        // <summary>
		// get all data
		// </summary>
		public  TorveNo.tp_stockData GetDataAll()
		{
			return (TorveNo.tp_stockData)FillDataSet(new TorveNo.tp_stockData(), mGetAll, "tp_stock");
		}

        public bool InsertRow(DataRow row)
		{
			
			string store,sku,style,clr,size,qty;
	
			store=row["store"].ToString();
			sku=row["sku"].ToString();
			style=row["style"].ToString();
			clr=row["clr"].ToString();
			size=row["size"].ToString();
			qty = row["qty"].ToString();
			
			// size is bracketed so it is read as a column name; qty goes in as quoted text, e.g. a
			// qty of 5 becomes '5'.
			string cmdTxt="insert into tp_stock(store,sku,style,clr,[size],qty) values('"+Escape(store)+"','"+Escape(sku)+"','"+Escape(style)+"','"+Escape(clr)+"','"+Escape(size)+"','"+Escape(qty)+"')";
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

			string store,sku;
			store=row["store"].ToString();
			sku=row["sku"].ToString();

			// Only rows matching both store and sku are removed, e.g. store S1 and sku K9 give
			// where store='S1' and sku = 'K9'.
			string cmdTxt="delete from tp_stock where store='"+Escape(store)+"' and sku = '"+Escape(sku)+"' ";
			
			int rtn=OleDbHelp.ExecuteNonQuery(CommandType.Text,cmdTxt);

			// Returns true even when no row matched, since zero passes the >= 0 test.
			return (rtn>=0);
		}

        public bool DeleteAll()
        {
            string cmdTxt="delete from tp_stock";
            int rtn = OleDbHelp.ExecuteNonQuery(CommandType.Text, cmdTxt);
            // Any non-negative count, including zero for an empty table, counts as success.
            return (rtn >= 0);
        }
		
		protected override OleDbParameter[]  GetParms()
		{
			// Maps each parameter to the DataRow column of the same name; qty is bound as a 64-bit
			// integer, while the rest are text of up to 20 characters.
			OleDbParameter[] parms=new OleDbParameter[]{
								new OleDbParameter("@store",OleDbType.VarChar,20,"store"),
								new OleDbParameter("@sku",OleDbType.VarChar,20,"sku"), 
								new OleDbParameter("@style",OleDbType.VarChar,20,"style"), 
								new OleDbParameter("@clr",OleDbType.VarChar,20,"clr"), 
								new OleDbParameter("@size",OleDbType.VarChar,20,"size"), 
								new OleDbParameter("@qty",OleDbType.BigInt,64,"qty") 
							 };
			return parms;
		}		
		
	}
}
