/*
 * Loads style price rows into TAccStylePriceData, with every method handing SQL text and
 * parameters to the FillDataSet helper inherited from _DABase. Store lookups join the store table
 * on buyer id, so a store sees the prices set for its buyer. GetDataByStyleBuyer runs a batch that
 * adds a computed MyRetPrice column from the buyer's return settings, and GetIncreDownData keeps
 * only prices for styles whose row version is at or above the store's recorded minimum.
 * GetDataBySku and GetDataBySerial are prefix searches that return price, style and sku columns
 * rather than whole price rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using pos.ServerDataModel; //自定义的DataModel
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess
{
	/// <summary>
	/// TAccStylemPriceDA 介绍:数据层服务
	/// 主要功能:处理数据业务
	/// 相关数据表或视图:TAccStyleP
	/// </summary>
	public class TAccStylePriceDA: _DABase
	{
        #region 查询语句

        private const string m_getDataAll = "Select * from "+TAccStylePriceData._TableName +" ";

        /// <summary>
        /// Comma join of price rows to stores: a price row is kept when its buyer id equals the
        /// buyer id of the store named by the parameter, so one store yields the prices of its
        /// buyer.
        /// </summary>
        private const string m_getDownData = " select a.* from "+TAccStylePriceData._TableName+" a,"+TDefStoreData.mTableTDefStore+" c"
            +"  where  a."+TAccStylePriceData._BuyerId+"=c."+TDefStoreData.m_BuyerId +" and c."
            +TDefStoreData._Store+"=@"+TDefStoreData._Store;
        
        //按款式查询扣率价格
        private const string mgetByStyleBuyer = " declare @RetPrice float "+
       " declare @RetStyle int "+
       " declare @RetDiscount float "+
       " set @RetPrice = 0 "+
       " create table #temp "+
       " (BuyerId varchar(20),Style varchar(20), RetPrice float) "+
       " select @RetStyle = ReturnStyle, @RetDiscount=ReturnDiscount " +
       " from TDefBuyer " +
       "  where BuyerId = @BuyerId " +
       "  if(@RetStyle = 3) " +
       " begin "+ 
       " select @RetPrice = RetFPrice * @RetDiscount from TAccStylePrice " +
       "  where BuyerId = @BuyerId and Style = @Style " +
       " end " +
       " else if( (@RetStyle=1) or (@RetStyle=2) or (@RetStyle=4) ) " +
       " begin "+ 
       " select @RetPrice = RetFPrice " +
       " from TAccStylePrice " +
       " where BuyerId = @BuyerId and Style = @Style " +
       " end "+
       " insert into #temp(BuyerId,Style,RetPrice) "+
       " select @BuyerId,@Style,@RetPrice "+
       " select a.*,b.RetPrice as MyRetPrice from TAccStylePrice "+
       " a " +
       " left join #temp b on a.BuyerId = b.BuyerId and a.Style = b.Style "+
       " where a.Style=@Style and a.BuyerId=@BuyerId";

        //增量导出语句
        //rowver需转换成bigint类型才能进行比较
        private const string m_getIncreData = " select distinct a.* from "+TAccStylePriceData._TableName
                    +" a,"+TSysTransData.mTableSysTrans+" b,"+TDefStoreData.mTableTDefStore+" c,"+TDefSkuData.mTableTDefStyle
                    +" d " +
               "  where convert(bigint,d."+TDefSkuData.m_RowVers+") >= convert(bigint,b."+
                TSysTransData.m_MinRow+")"+
                "  and b."+TSysTransData.m_Store+"=c."+TDefStoreData._Store+
                " and a."+TAccStylePriceData._BuyerId+"=c."+TDefStoreData.m_BuyerId+
                " and a."+TAccStylePriceData._Style+"=d."+TDefSkuData.m_Style+
                " and c."+TDefStoreData._Store+"=@"+TDefStoreData._Store;

        #endregion
        public TAccStylePriceDA() : base(true)
		{
		}

		public TAccStylePriceDA(bool	isFill):	base(isFill)
		{}
		/// <summary>
		/// 描述:获取所有的数据
		/// </summary>
		/// <returns> TAccStylePriceData </returns>
		public TAccStylePriceData GetDataAll()
		{
			return (TAccStylePriceData)this.FillDataSet(new TAccStylePriceData(), m_getDataAll, TAccStylePriceData._TableName);
		}

        public TAccStylePriceData GetDataByStore(string store)
        {
            // The parameter name is built from the same _Store constant as the placeholder in the
            // query, which keeps the two in step.
            SqlParameter[] cprameters = { new SqlParameter("@" +TDefStoreData._Store,
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      TDefStoreData._Store) };
            cprameters[0].Value = store;
            return (TAccStylePriceData)this.FillDataSet(new TAccStylePriceData(), m_getDownData,cprameters, TAccStylePriceData._TableName);
        }

        /// <summary>
        /// The batch reads ReturnStyle and ReturnDiscount for the buyer from TDefBuyer. Style 3
        /// sets MyRetPrice to RetFPrice times the discount (200 × 0.8 gives 160), and styles 1, 2
        /// and 4 use RetFPrice as is. Any other style, an unknown buyer or a missing price row
        /// leaves it at 0. The one computed row goes into a temp table that is left joined back
        /// onto the matching price rows.
        /// </summary>
        public TAccStylePriceData GetDataByStyleBuyer(string style, string buyerid)
        {
            // The batch text spells @Style and @BuyerId literally, so these names, built from
            // _Style and _BuyerId, bind only while those constants stay Style and BuyerId.
            SqlParameter[] cprameters = { new SqlParameter("@" +TAccStylePriceData._Style,
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      TAccStylePriceData._Style),
                                new SqlParameter("@" +TAccStylePriceData._BuyerId,
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      TAccStylePriceData._BuyerId)};
            cprameters[0].Value = style;
            cprameters[1].Value = buyerid;
            return (TAccStylePriceData)this.FillDataSet(new TAccStylePriceData(), mgetByStyleBuyer, cprameters, TAccStylePriceData._TableName);
        }

        public TAccStylePriceData GetDataBySku(string sku,string store)
        {
            // Prefix search: @Sku + '%' turns A12 into the pattern A12%, which matches A12 and
            // A1234 but not XA12. A % or _ inside the input also acts as a wildcard.
            string querystr = " select a.Price ,b.SerialNo,c.Sku,b.StyleName,c.Size,c.Clr,b.Style " +
                " from TAccStylePrice a " +
                " inner join TDefStyle b on b.Style = a.Style "+
                " inner join TDefSku c on c.Style = a.Style "+
                " inner join TDefStore d on d.BuyerId = a.BuyerId "+
                "  where d.Store  = @Store and c.Sku like @Sku + '%' ";
            SqlParameter[] cprameters = { new SqlParameter("@Store",
                                      SqlDbType.VarChar,
                                      50,
                                      "Store"),
                                new SqlParameter("@Sku",
                                      SqlDbType.VarChar,
                                      50,
                                      "Sku")};
            // Null becomes an empty string, which leaves the pattern as just %, so every sku
            // priced for the store's buyer comes back.
            cprameters[0].Value = store ?? string.Empty;
            cprameters[1].Value = sku ?? string.Empty;
            return (TAccStylePriceData)this.FillDataSet(new TAccStylePriceData(), querystr, cprameters, TAccStylePriceData._TableName);
        }

        public TAccStylePriceData GetDataBySerial(string serial, string store)
        {
            // TDefSku is joined on style only, so each style whose serial number matches returns
            // one row per sku; a style with three sizes in two colours gives six rows.
            string querystr = " select a.Price ,b.SerialNo,c.Sku,b.StyleName,c.Size,c.Clr,b.Style " +
                " from TAccStylePrice a " +
                " inner join TDefStyle b on b.Style = a.Style " +
                " inner join TDefSku c on c.Style = a.Style " +
                " inner join TDefStore d on d.BuyerId = a.BuyerId " +
                " where d.Store = @Store and b.SerialNo like @SerialNo + '%' ";
            SqlParameter[] cprameters = { new SqlParameter("@Store",
                                      SqlDbType.VarChar,
                                      50,
                                      "Store"),
                                new SqlParameter("@SerialNo",
                                      SqlDbType.VarChar,
                                      50,
                                      "SerialNo")};
            cprameters[0].Value = store ?? string.Empty;
            cprameters[1].Value = serial ?? string.Empty;
            return (TAccStylePriceData)this.FillDataSet(new TAccStylePriceData(), querystr, cprameters, TAccStylePriceData._TableName);
        }

        /// <summary>
        /// Returns distinct price rows for the store's buyer whose style row version, converted to
        /// bigint so the binary values compare as numbers, is at or above MinRow in TSysTrans for
        /// that store. With several TSysTrans rows for the store the smallest MinRow decides, and
        /// with none, no rows come back.
        /// </summary>
        public TAccStylePriceData GetIncreDownData(string store)
        {
            SqlParameter[] cprameters = { new SqlParameter("@" +TDefStoreData._Store,
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      TDefStoreData._Store) };
            cprameters[0].Value = store;
            return (TAccStylePriceData)this.FillDataSet(new TAccStylePriceData(), m_getIncreData,cprameters, TAccStylePriceData._TableName);

        }

    }
}
