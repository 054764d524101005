/*
 * Reads and writes tp_stock, a stock table holding a qty per store and sku along with style, clr
 * and size columns. GetDataAll fills a new tp_stockData through the base FillDataSet. Inserts and
 * deletes splice escaped text into SQL run by OleDbHelp.ExecuteNonQuery.
 */
using System.Data;
using System.Data.Odbc;

using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	/// <summary>
	/// Date:2005/5/16 周一
	/// </summary>
	public class tp_stockDA:_OleDbDABase
	{
		private const string mGetAll="select * from tp_stock";
	    public tp_stockDA():base(true)
        {
            _parms=GetParms();
            
        }
       
        public tp_stockDA(bool isFill):base(isFill)
        {
            _parms=GetParms();
            
        }
        public tp_stockData GetDataAll()
        {		
            tp_stockData data = (tp_stockData)FillDataSet(new tp_stockData(),mGetAll,"tp_stock");
            
            return data;
        }

        public bool InsertRow(DataRow row)
        {
            string store=row["store"].ToString();
            string sku = row["sku"].ToString();
            string style = row["style"].ToString();
            string clr=row["clr"].ToString();
            string size=row["size"].ToString();
            string qty=row["qty"].ToString();
            
            // Every value, qty included, is written as quoted escaped text, and [size] is
            // bracketed as an identifier. Returns true only when a row was inserted.
            string sql="insert into tp_stock(store,sku,style,clr,[size],qty) values('"+SqlText.Escape(store)+"','"+SqlText.Escape(sku)+"','"+SqlText.Escape(style)+"','"+SqlText.Escape(clr)+"','"+SqlText.Escape(size)+"','"+SqlText.Escape(qty)+"')";
            return OleDbHelp.ExecuteNonQuery(CommandType.Text,sql)>0;
        }
        
		public bool UpdateRow(DataRow row)
		{
			
            return false;
		}

		public bool DeleteRow(DataRow row)
		{
            string store = row["store"].ToString();
            string sku = row["sku"].ToString();
			
			// Store and sku together pick the row; returns true whenever the statement runs, even
			// if nothing matched.
			string sql="delete from tp_stock where store='"+SqlText.Escape(store)+"' and sku = '"+SqlText.Escape(sku)+"' ";
			int iExec=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			
			return iExec>=0;
		}
				
		public bool DeleteAll()
		{
			// Clears every stock row for all stores.
			string sql="delete from tp_stock";
			int iExec=OleDbHelp.ExecuteNonQuery(CommandType.Text,sql);
			
			return iExec>=0;
		}

        protected override OdbcParameter[] GetParms()
        {
              
            // Six parameters tied to same-named source columns: five VarChar up to 20 characters,
            // with qty as BigInt.
            OdbcParameter[] parms = { new OdbcParameter("@store", OdbcType.VarChar , 20,  "store"), 		new OdbcParameter("@sku", OdbcType.VarChar , 20,  "sku"), 		new OdbcParameter("@style", OdbcType.VarChar , 20,  "style"), 		new OdbcParameter("@clr", OdbcType.VarChar , 20,  "clr"), 		new OdbcParameter("@size", OdbcType.VarChar , 20,  "size"), 		new OdbcParameter("@qty", OdbcType.BigInt , 64,  "qty")}; 
		    
            return parms;

        }
	}
}
