/*
 * Reads the TAccStock table of store and SKU quantities in several shapes: the whole table,
 * filtered by store or SKU, joined to SKU, style, colour and size definitions, by row-version
 * range, and as sales summaries from retail bills. Each query fills a new TAccStockData through
 * the base FillDataSet into a table named TAccStock. Callers therefore always read that one table,
 * even though its columns change with the query.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace pos.ServerDataAccess
{

	public class TAccStockDA:_DABase
	{

		public TAccStockDA():base(true)
		{}

		public TAccStockDA(bool isFill):base(isFill)
		{}

		private const string m_getAll="select * from TAccStock";
		/// <summary>
		/// Picks stock rows whose RowVers, converted to bigint, lies inclusively between the MinRow
		/// and MaxRow of the store's TSysTrans rows. With MinRow 100 and MaxRow 250, a row at 250
		/// is included and one at 251 is not. A row that falls inside two ranges for the same store
		/// is returned twice.
		/// </summary>
		private const string m_getDataIncre="select a.* from TAccStock a,TSysTrans b "
			+" where convert(bigint,a.RowVers) between convert(bigint,b.MinRow) and convert(bigint,b.MaxRow) "	
			+" and b.Store=@Store ";

		/// <summary>
		/// A null value becomes an empty string, so the column is compared against '' rather than
		/// NULL. The parameter's SQL type is inferred from the string value.
		/// </summary>
		private static SqlParameter StringParameter(string name,string value)
		{
			return new SqlParameter(name,(object)value??string.Empty);
		}

		public pos.ServerDataModel.TAccStockData GetDataAll()
		{
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),m_getAll,"TAccStock");
		}

		public pos.ServerDataModel.TAccStockData GetDataByStoreSku(string store,string sku)
		{
			string sqltext="select * from TAccStock where Store=@Store and Sku=@Sku ";
			SqlParameter[] spcoll={StringParameter("@Store",store),StringParameter("@Sku",sku)};
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,spcoll,"TAccStock");
		}

		public pos.ServerDataModel.TAccStockData GetDataByStore(string store)
		{
			// Zero-quantity rows are left out. The inner joins also drop any stock row whose SKU,
			// or that SKU's style, has no definition row.
			string sqltext="select a.*,b.Style,b.Clr,b.Size,b.PName,c.StyleName from TAccStock a "
							+" inner join TDefSku b on a.Sku = b.Sku "
							+" inner join TDefStyle c on b.Style = c.Style where a.Store=@Store and a.Qty<>0 "
							+" order by a.Sku,b.Style,b.Clr,b.Size ";
			SqlParameter[] mysqlparameter={new SqlParameter("@Store",pos.ServerDataAccess.TypeDefine.DBCustomType.String.type,pos.ServerDataAccess.TypeDefine.DBCustomType.String.length,"Store")};
			mysqlparameter[0].Value=store;
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,mysqlparameter,"TAccStock");
		}
		public pos.ServerDataModel.TAccStockData GetDataByStoreDateBE(string store,string datebeg,string dateend)
		{
			// The select * over four joined tables returns columns from TAccStock, the retail
			// lines, the bills and TDefSku together. A stock row repeats once for every retail
			// line of its SKU billed in the inclusive date range. The store filter applies to the
			// stock row, not to the bill.
			string sqltext="select * from TAccStock a "
				+" inner join TBusRetailDt b on a.Sku = b.Sku "
				+" inner join TBusRetail c on b.MasterId = c.MasterId "
				+" inner join TDefSku d on a.Sku = d.Sku "
				+" where a.Store =@Store and c.BillDate>=@DateBeg and c.BillDate<=@DateEnd";
			SqlParameter[] spcoll={
									  StringParameter("@Store",store),
									  StringParameter("@DateBeg",datebeg),
									  StringParameter("@DateEnd",dateend)
								  };
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,spcoll,"TAccStock");
		}

		public pos.ServerDataModel.TAccStockData GetDataBySQL(string sqltext)
		{
			// Only an empty string short-circuits to null; any other text runs as given and fills
			// the TAccStock table.
			if(sqltext.Length==0)
				return null;
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,"TAccStock");
		}

		public pos.ServerDataModel.TAccStockData GetDataIncre(string store)
		{
			SqlParameter[] mysqlparameter={new SqlParameter("@Store",pos.ServerDataAccess.TypeDefine.DBCustomType.String.type,pos.ServerDataAccess.TypeDefine.DBCustomType.String.length,"Store")};
			mysqlparameter[0].Value=store;
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),m_getDataIncre,mysqlparameter,"TAccStock");
		}
		public pos.ServerDataModel.TAccStockData GetDataByStoreDateBetween(string store,string datebeg,string dateend)
		{
			// Sums sold quantity per SKU over charged retail bills (Charged=1) of one store within
			// the inclusive date range. The same sum fills both QtyOut and QtyIn, Qty is fixed at
			// 0, and nothing is read from TAccStock itself.
			string sqltext="select a.Sku,c.Style,c.Clr,c.Size,d.StyleName,sum(a.Qty) as QtyOut,sum(a.Qty) as QtyIn,0 as Qty "
							+" from TBusRetailDt a "
							+"  inner join TBusRetail b on a.MasterId = b.MasterId "
							+" inner join TDefSku c on a.Sku = c.Sku "
							+" inner join TDefStyle d on c.Style = d.Style "
							+" where  b.Store =@Store and b.BillDate>=@DateBeg and b.BillDate<=@DateEnd and b.Charged=1 "
							+" group by a.Sku,c.Style,c.Clr,c.Size,d.StyleName "
							+" order by c.Style,a.Sku,c.Clr,c.Size";
			SqlParameter[] mysqlparameter={
											  new SqlParameter("@Store",pos.ServerDataAccess.TypeDefine.DBCustomType.String.type,pos.ServerDataAccess.TypeDefine.DBCustomType.String.length,"Store"),
											  StringParameter("@DateBeg",datebeg),
											  StringParameter("@DateEnd",dateend)
										  };
			mysqlparameter[0].Value=store;
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,mysqlparameter,"TAccStock");
		}

		public pos.ServerDataModel.TAccStockData GetDataBySelSupplyPos(string storeid,string datebeg,string dateend)
		{
			string sqltext="PSelSupplyPos";
			SqlParameter[] spcoll={
									  new SqlParameter("@Store",SqlDbType.VarChar,20,"Store"),
									  new SqlParameter("@DateBeg",SqlDbType.Char,10,"DateBeg"),
									  new SqlParameter("@DateEnd",SqlDbType.Char,10,"DateEnd")
								  };
			spcoll[0].Value=storeid;spcoll[1].Value=datebeg;spcoll[2].Value=dateend;
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,spcoll,"TAccStock",false,CommandType.StoredProcedure);
		}

		public pos.ServerDataModel.TAccStockData GetDataOnlyQtyByStore(string store)
		{
			// Returns only the key and quantity columns for non-zero stock in one store. Because
			// there are no joins, rows whose SKU lacks a definition are still included, unlike in
			// GetDataByStore.
			string sqltext="select a.Store,a.Sku,a.Qty,a.PreQty,a.QtyOut,a.QtyIn "
				+" from taccstock a "
				+" where a.Store =@Store and a.Qty<>0 ";
			SqlParameter[] mysqlparameter={new SqlParameter("@Store",pos.ServerDataAccess.TypeDefine.DBCustomType.String.type,pos.ServerDataAccess.TypeDefine.DBCustomType.String.length,"Store")};
			mysqlparameter[0].Value=store;
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,mysqlparameter,"TAccStock");
		}

		/// <summary>
		/// Shared select list for the style and serial lookups. Colour and size are built as
		/// '[code]name', so code 01 with name Red gives [01]Red; these two expressions carry no
		/// column alias.
		/// </summary>
		private string stylesql="select a.Sku,b.Style,b.PName ,d.StoreName ,'['+e.clr+']'+e.ClrName ,c.SerialNo,'['+f.Size+']'+f.SizeName,a.Qty, a.QtyOut,a.QtyIn,a.PreQty,a.Tranin"
			+" from TAccStock a "
			+" left join TDefSku b on a.Sku = b.Sku "
			+" left join TDefStyle c on c.Style = b.Style "
			+" inner join TdefStore d on d.Store = a.Store "
			+" inner join TDefClr e on e.Clr = b.Clr "
			+" inner join TDefSize f on f.Size = b.Size ";
		public pos.ServerDataModel.TAccStockData GetDataByStyle(string style,string store)
		{
			string sqltext=stylesql+" where a.Store = @Store and b.Style = @Style";
			SqlParameter[] spcoll={StringParameter("@Store",store),StringParameter("@Style",style)};
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,spcoll,"TAccStock");
		}

		public pos.ServerDataModel.TAccStockData GetDataBySerial(string serial,string store)
		{
			string sqltext=stylesql+" where a.Store = @Store and c.SerialNo = @SerialNo";
			SqlParameter[] spcoll={StringParameter("@Store",store),StringParameter("@SerialNo",serial)};
			return (pos.ServerDataModel.TAccStockData)FillDataSet(new pos.ServerDataModel.TAccStockData(),sqltext,spcoll,"TAccStock");
		}
	}
}
