/*
 * Serves read queries over SKU and style data, mostly TDefSku and TDefStyle, joined where needed
 * to TDefClr, TDefSize, TAccStylePrice and TSysTrans. Each method binds its values as
 * SqlParameters and hands the query to the inherited FillDataSet. FillDataSet fills a fresh
 * TDefSkuData under the table name the method picks, so style, colour and size results land in
 * tables of their own within the same dataset type. The incremental methods pick rows whose
 * RowVers, read as bigint, is at least the store's MinRow in TSysTrans. The methods ending in Con
 * append a caller-supplied condition to their WHERE text as it stands.
 */
using System;
using System.Data.SqlClient;
using pos.ServerDataModel;
using pos.ServerDataAccess.TypeDefine;
namespace pos.ServerDataAccess
{
   public class TDefSkuDA:_DABase
    {
       public TDefSkuDA():base(true)
       {
       }

       public TDefSkuDA(bool isFill)
           : base(isFill)
       { 
       }

       /// <summary>
       /// Because this is an inner join, a SKU whose Style has no TDefStyle row is left out. Every
       /// SKU row gains StyleName and DPrice from its style.
       /// </summary>
       private const string m_getAll = 
           "select a.*,b.StyleName,b.DPrice "
           +"from TDefSku a  inner join TDefStyle b on a.Style = b.Style ";

       public TDefSkuData GetData_All()
       {
           return (TDefSkuData)FillDataSet(new TDefSkuData(), m_getAll, "TDefSku");
       }

       /// <summary>
       /// Runs the same query as GetData_All but fills the table name given by the caller instead
       /// of TDefSku.
       /// </summary>
       public TDefSkuData GetData_All(string fillTable)
       {
           return (TDefSkuData)FillDataSet(new TDefSkuData(), m_getAll, fillTable);
       }

        public bool UpdateData(TDefSkuData data)
        {
            return true;
        }

        private const string m_getOne =
            @"select a.* from TDefSku a where a.Sku =@Sku";
       /// <summary>
       /// Delegates with the default table name TDefSku.
       /// </summary>
       public TDefSkuData GetData_One(string sku)
       {
           return GetData_One(sku, "TDefSku");
       }       
       public TDefSkuData GetData_One(string insku, string fillTable)
       {
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Sku",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Sku";
           spars[0].Value = insku;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), m_getOne, spars, fillTable);
       }

       /// <summary>
       /// BuyerId is part of the join condition, so a SKU with no TAccStylePrice row for that buyer
       /// returns no row at all. It does not come back with a null Price.
       /// </summary>
       private const string m_getOnePrice =
           @"select a.*,b.Price from TDefSku a  inner join TAccStylePrice b on (a.Style=b.Style and b.BuyerId=@BuyerId)  where a.sku=@Sku ";
       public TDefSkuData GetDataOnePrice(string insku, string buyerid, string fillTable)
       {
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Sku",DBCustomType.String.type,DBCustomType.String.length),
                new SqlParameter("@BuyerId",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Sku";
           spars[0].Value = insku;
           spars[1].SourceColumn = "BuyerId";
           spars[1].Value = buyerid;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), m_getOnePrice, spars, fillTable);
       }

       /// <summary>
       /// Returns a fixed set of columns rather than a.*. The SKU needs a TDefStyle row and a price
       /// row for the buyer, or nothing comes back.
       /// </summary>
       private const string mgetSkuOneFobPrice =
        @"select a.Sku,a.Style,a.Clr,a.Size,b.StyleName,c.Fob,c.Price from TDefSku a  inner join TDefStyle b on a.Style=b.Style  inner join TAccStylePrice c on b.Style = c.Style  where a.Sku=@Sku and c.BuyerId=@BuyerId ";
       public TDefSkuData GetDataOneFobPrice(string sku, string buyerid)
       {
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Sku",DBCustomType.String.type,DBCustomType.String.length),
                new SqlParameter("@BuyerId",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Sku";
           spars[0].Value = sku;
           spars[1].SourceColumn = "BuyerId";
           spars[1].Value = buyerid;

           return (TDefSkuData)FillDataSet(new TDefSkuData(), mgetSkuOneFobPrice, spars, "TDefSku");
       }

       private const string mgetSkuBaseInfo =
          @"select a.*,b.StyleName from TDefSku a  inner join TDefStyle b on a.Style = b.Style where Sku=@Sku";
       public TDefSkuData GetOneSkuBaseInfo(string sku)
       {
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Sku",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Sku";
           spars[0].Value = sku;
          return (TDefSkuData)FillDataSet(new TDefSkuData(), mgetSkuBaseInfo, spars, "TDefSku");
       }

       /// <summary>
       /// Exact match on Style; GetDataSkuByLikeStyle is the prefix-match variant.
       /// </summary>
       private const string mgetskubystyle = "select * from TDefSku where Style=@Style";
       public TDefSkuData GetDataSkuByStyle(string style)
       {
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Style",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Style";
           spars[0].Value = style;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), mgetskubystyle, spars, "TDefSku");
       }

       public TDefSkuData GetDataSkuByLikeStyle(string style)
       {
           // The '%' is appended inside SQL, so the parameter holds only the prefix: style AB
           // matches AB01 and ABX.
           string sql = "select * from tdefsku where style like @Style + '%'";
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Style",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Style";
           // Null is turned into an empty string, so the pattern becomes '%' and every SKU is
           // returned.
           spars[0].Value = style ?? string.Empty;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), sql, spars, "TDefSku");
       }
       private const string mgetStyleDataOne = "select * from TDefStyle where Style=@Style";
       private const string m_getStyleAll = "select * from TDefStyle ";
       /// <summary>
       /// Returns TDefStyle rows inside a TDefSkuData under the table name TDefStyle, so callers
       /// read style data from the SKU dataset type.
       /// </summary>
       public TDefSkuData GetStyleDataAll()
       {
           return (TDefSkuData)FillDataSet(new TDefSkuData(), m_getStyleAll, "TDefStyle");
       }

       public TDefSkuData GetStyleDataOne(string style)
       {
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Style",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Style";
           spars[0].Value = style;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), mgetStyleDataOne, spars, "TDefStyle");
       }

       /// <summary>
       /// Runs the caller's full SQL text as given, with no parameters, and places the result under
       /// TDefStyle.
       /// </summary>
       public TDefSkuData GetStyleDataBySQL(string sqltext)
       {
           return (TDefSkuData)FillDataSet(new TDefSkuData(), sqltext, "TDefStyle");
       }
       private const string m_input =
          "select a.Sku,a.Style,a.PName,a.Clr,a.Size from TDefSku a "
          + "where a.style like @Sku "
          + " and a.Clr like @Clr and a.Size like @Size";

       /// <summary>
       /// Comma join with TSysTrans, limited to the given store. A store with no TSysTrans row
       /// returns nothing. With MinRow 1000, rows whose RowVers converts to 1000 or more are
       /// returned.
       /// </summary>
       private const string m_DownIncre =
            "select a.* from tdefsku a,TSysTrans b "
            + " where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow) "
            + " and b.Store=@Store";

       public TDefSkuData GetIncreDownData(string store)
       {
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Store";
           spars[0].Value = store;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), m_DownIncre, spars, "TDefSku");
       }

       /// <summary>
       /// Same incremental rule as m_DownIncre, applied to TDefStyle.
       /// </summary>
       private const string m_DownIncreStyle =
           "select a.* from TDefStyle a,TSysTrans b "
           + " where convert(bigint,a.RowVers) >= convert(bigint,b.MinRow) "
           + " and b.Store=@Store";
       public TDefSkuData GetIncreDownStyleData(string store)
       {
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Store";
           spars[0].Value = store;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), m_DownIncreStyle, spars, "TDefStyle");
       }

       /// <summary>
       /// The caller's condition is added after " and ", so it may refer to TDefSku and TDefStyle
       /// by name. For example, TDefSku.Clr='01' gives ... where TDefStyle.Style=TDefSku.Style and
       /// TDefSku.Clr='01'.
       /// </summary>
       public TDefSkuData GetData_AllCon(string constring)
       {
           string selectstring = "select TDefSku.*,TDefStyle.DPrice from TDefSku,TDefStyle " +
               " where TDefStyle.Style=TDefSku.Style ";
           // A blank or whitespace-only condition adds no filter. A null constring throws here,
           // because Trim is called on it.
           if (constring.Trim().Length != 0)
           {
               selectstring += " and " + constring;

           }
           return (TDefSkuData)FillDataSet(new TDefSkuData(), selectstring, "TDefSku");

       }

       /// <summary>
       /// Combines the incremental RowVers filter with an optional caller condition. TDefStyle is
       /// joined only so that the condition can refer to its columns, while only TDefSku.* is
       /// selected.
       /// </summary>
       public TDefSkuData GetSku_IncreCon(string store, string constring)
       {
           string selectstring = "select TDefSku.* from TDefSku,TSysTrans b,TDefStyle "
               + " where convert(bigint,TDefSku.RowVers) >= convert(bigint,b.MinRow) "
               + " and  b.Store=@Store "
               + " and TDefSku.Style=TDefStyle.Style ";
           if (constring.Trim().Length != 0)
           {
               selectstring += " and " + constring;

           }
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Store";
           spars[0].Value = store;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), selectstring, spars, "TDefSku");
       }

       public TDefSkuData GetStyle_AllCon(string constring)
       {
           string selectstring = "select TDefStyle.* from TDefStyle ";
           // This query has no WHERE of its own, so the condition is joined with " where " instead
           // of " and ".
           if (constring.Trim().Length != 0)
           {
               selectstring += " where " + constring;

           }
           return (TDefSkuData)FillDataSet(new TDefSkuData(), selectstring, "TDefStyle");

       }

       /// <summary>
       /// Incremental style rows for a store, narrowed further by an optional condition appended
       /// after " and ".
       /// </summary>
       public TDefSkuData GetStyle_IncreCon(string store, string constring)
       {
           string selectstring = "select TDefStyle.* "
               + "from TSysTrans b,TDefStyle "
               + " where convert(bigint,TDefStyle.RowVers) >= convert(bigint,b.MinRow)"
               + " and  b.Store=@Store ";
           if (constring.Trim().Length != 0)
           {
               selectstring += " and " + constring;

           }
           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Store",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Store";
           spars[0].Value = store;
           return (TDefSkuData)FillDataSet(new TDefSkuData(), selectstring, spars, "TDefStyle");
       }

       public TDefSkuData GetSkuClrByStyle(string instyle)
       {
           // DISTINCT leaves one row per colour used by the style's SKUs. ClrName is rebuilt for
           // display: Clr 01 with ClrName Red becomes 01[Red].
           string selectstring = "select distinct b.Clr,b.Clr + '[' + b.ClrName + ']' as ClrName from tdefsku a "
               + " inner join TDefClr b on a.clr = b.clr "
               + " where a.style =@Style";

           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Style",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Style";
           spars[0].Value = instyle;

           return (TDefSkuData)FillDataSet(new TDefSkuData(), selectstring, spars, "TDefClr");
       }

       /// <summary>
       /// Lists each size used by the style's SKUs once, placed under the table name TDefSize.
       /// </summary>
       public TDefSkuData GetSkuSizeByStyle(string instyle)
       {
           string selectstring = "select distinct b.Size,b.SizeName from tdefsku a "
               + " inner join TDefSize b on a.Size=b.Size "
               + " where a.style =@Style";

           SqlParameter[] spars = new SqlParameter[]	
			{
				new SqlParameter("@Style",DBCustomType.String.type,DBCustomType.String.length)
			};
           spars[0].SourceColumn = "Style";
           spars[0].Value = instyle;

           return (TDefSkuData)FillDataSet(new TDefSkuData(), selectstring, spars, "TDefSize");
       }
    }
}
