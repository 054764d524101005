/*
 * Runs report queries for the POS server through the inherited FillDataSet and keeps no fields of
 * its own. Most methods fill an array of SqlParameter objects and pass a stored procedure name
 * with CommandType.StoredProcedure. The retail-total methods instead send inline SQL that joins
 * TBusRetail headers to TBusRetailDt lines and keeps only charged bills. Every DataSet-returning
 * method creates a fresh DataSet and passes QueryTable as the table name. The text queries turn
 * null arguments into empty strings, while the procedure calls pass values as given; a scalar
 * settings read and a database-free date formatter complete the class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using pos.ServerDataAccess.TypeDefine;

namespace pos.ServerDataAccess.QueryDataAccess
{
	/// <summary>
	/// pos.ServerDataAccess.QueryDataAccess 介绍:数据层服务
	/// 主要功能:处理数据业务
	/// 相关数据表或视图:视图层
	/// </summary>
	public class CommonQueryDA:_DABase
	{
		/// <summary>
		/// Passes true to the base constructor, so it matches calling the bool overload with isFill
		/// set to true.
		/// </summary>
		public CommonQueryDA():	base(true)
		{
		}

		/// <summary>
		/// Hands isFill straight to _DABase; nothing in this class reads the flag itself, so
		/// whatever it controls lives in the base class.
		/// </summary>
		public CommonQueryDA(bool	isFill):	base(isFill)
		{}

        #region 通用查询
        /// <summary>
        /// 描述:指定仓库的门店在途明细账明细表
        /// </summary>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public DataSet GetDataByPRptPos009(string storeid)
        {
            // This is a stored procedure name, not SQL text; it runs as a procedure only because
            // CommandType.StoredProcedure is passed in the fill call.
            string strPFind = "PRptPos009";

            // Type and length come from DBCustomType.String, which most procedure parameters in
            // this class share, so changing that definition changes each of them at once.
            SqlParameter[] cprameters = {new SqlParameter("@Store",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "Store")};
            // The value is passed as given; unlike the text queries further down, a null is not
            // turned into an empty string, and SqlClient treats a parameter whose Value is null as
            // not supplied.
            cprameters[0].Value = storeid;

            // A new DataSet is created on each call, and the rows are filled under the table name
            // QueryTable.
            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }

        /// <summary>
        /// 描述:门店拣货进度表/门店验收登记表
        /// </summary>
        /// <param name="datebegin">起始时间</param>
        /// <param name="dateend">结束时间</param>
        /// <param name="storeid">门店ID</param>
        /// <param name="place">从何处发起的</param>
        /// <param name="sort">排序 0:按商品大类1:按款式2:按SKU</param>
        /// <param name="qtyamount">查询标志 0:数量1:金额2:数量+金额</param>
        /// <returns></returns>
        public DataSet GetDataByPRptSale010(string datebegin, string dateend, string storeid, string place, string sort, string qtyamount)
        {
            // Stored procedure name, run with CommandType.StoredProcedure in the same way as the
            // other report methods.
            string strPFind = "PRptSale010";

            // SqlClient binds procedure parameters by name, so the order in this array matters
            // only for the index-based value assignments that follow.
            SqlParameter[] cprameters = {   new SqlParameter("@DateBeg",
                                              DBCustomType.String.type,
                                              DBCustomType.String.length,
                                              "DateBeg"),
                                new SqlParameter("@DateEnd",
                                              DBCustomType.String.type,
                                              DBCustomType.String.length,
                                              "DateEnd"),
                                new SqlParameter("@Store",
                                              DBCustomType.String.type,
                                              DBCustomType.String.length,
                                              "Store"),
                                 new SqlParameter("@Place",
                                              DBCustomType.String.type,
                                              DBCustomType.String.length,
                                              "Place"),
                                  new SqlParameter("@Sort",
                                              DBCustomType.String.type,
                                              DBCustomType.String.length,
                                              "Sort"),
                                  new SqlParameter("@QtyAmount",
                                              DBCustomType.String.type,
                                              DBCustomType.String.length,
                                              "QtyAmount")
                                                    };
            // Indexes 0 to 5 must stay in step with the array above; inserting a parameter in the
            // middle without renumbering these lines would send each value under the wrong name.
            cprameters[0].Value = datebegin;
            cprameters[1].Value = dateend;
            cprameters[2].Value = storeid;
            cprameters[3].Value = place;
            // Sort and QtyAmount are sent as strings, so the codes listed in the summary go out as
            // text such as "0" rather than as numbers.
            cprameters[4].Value = sort;
            cprameters[5].Value = qtyamount;

            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }

        /// <summary>
        /// Runs PRptPos010 for one store and one day; both values use DBCustomType.String, so the
        /// date must already be text in whatever form the procedure reads.
        /// </summary>
        public DataSet GetDataByPRptPos010(string date, string storeid)
        {
            string strPFind = "PRptPos010";

            SqlParameter[] cprameters = {   new SqlParameter("@Date",
                                              DBCustomType.String.type,
                                              DBCustomType.String.length,
                                              "Date"),
                                new SqlParameter("@Store",
                                              DBCustomType.String.type,
                                              DBCustomType.String.length,
                                              "Store")
                                                    };
            cprameters[0].Value = date;
            cprameters[1].Value = storeid;

            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }
        #endregion

        #region 零售统计分析表

        /// <summary>
        /// 门店库存量不足预警表
        /// </summary>
        /// <param name="datebegin"></param>
        /// <param name="dateend"></param>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public DataSet GetDataByPRptPos011(string datebegin, string dateend,string storeid)
        {
            // The procedure run here is PStorePRptPos011, whose name does not follow the method
            // name; search for this string, not the method name, when tracing the report in the
            // database.
            string strPFind = "PStorePRptPos011";

            // These three parameters are the same as in GetDataByPRptPos012; only the procedure
            // name differs between the two methods.
            SqlParameter[] cprameters = {new SqlParameter("@DateBeg",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "DateBeg"),
                        new SqlParameter("@DateEnd",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "DateEnd"),
                        new SqlParameter("@Store",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "Store")};
            // The dates are plain strings with no parsing or range check here, so an end earlier
            // than the start is passed on as is.
            cprameters[0].Value = datebegin;
            cprameters[1].Value = dateend;
            cprameters[2].Value = storeid;

            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }

        /// <summary>
        /// 描述:门店零售周转率分析表
        /// </summary>
        /// <param name="datebegin"></param>
        /// <param name="dateend"></param>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public DataSet GetDataByPRptPos012(string datebegin, string dateend, string storeid)
        {
            // Runs PStoreRptPos012, which has no P before Rpt, unlike PStorePRptPos011 above.
            string strPFind = "PStoreRptPos012";

            SqlParameter[] cprameters = {new SqlParameter("@DateBeg",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "DateBeg"),
                        new SqlParameter("@DateEnd",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "DateEnd"),
                        new SqlParameter("@Store",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "Store")
                                        };
            cprameters[0].Value = datebegin;
            cprameters[1].Value = dateend;
            cprameters[2].Value = storeid;

            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }

        /// <summary>
        /// 门店促销汇总表
        /// </summary>
        /// <param name="likesku"></param>
        /// <param name="storeid"></param>
        /// <returns></returns>
        public DataSet GetDataByRptStoc009(string likesku, string storeid)
        {
            // Runs PRptPosStoc009, a different procedure from PRptStoc009 used by
            // GetDataByRptStoc009New, even though the method names differ only by the New suffix.
            string strPFind = "PRptPosStoc009";

            SqlParameter[] cprameters = {new SqlParameter("@Sku",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "Sku"),
                            new SqlParameter("@Store",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "Store")
                                        };
            // No wildcard characters are added here; likesku is sent unchanged.
            cprameters[0].Value = likesku;
            cprameters[1].Value = storeid;

            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }

        /// <summary>
        /// 促销追踪表新DA
        /// </summary>
        /// <param name="storeid"></param>
        /// <param name="likesku"></param>
        /// <returns></returns>
        public DataSet GetDataByRptStoc009New(string datebeg, string dateend ,string likestyle,string likesku, string storeid)
        {
            string strPFind = "PRptStoc009";

            // The two date parameters use DBCustomType.StringDate rather than DBCustomType.String,
            // so their SQL type and size follow that definition and may differ from the other
            // three.
            SqlParameter[] cprameters = {new SqlParameter("@datebeg",
                                      DBCustomType.StringDate.type,
                                      DBCustomType.StringDate.length,
                                      "datebeg"),
                    new SqlParameter("@dateend",
                                      DBCustomType.StringDate.type,
                                      DBCustomType.StringDate.length,
                                      "dateend"),
                    new SqlParameter("@Style",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "Style"),
                            new SqlParameter("@Sku",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "Sku"),
                            new SqlParameter("@Store",
                                      DBCustomType.String.type,
                                      DBCustomType.String.length,
                                      "Store")
                                        };
            // The signature order datebeg, dateend, likestyle, likesku, storeid maps onto array
            // indexes 0 to 4.
            cprameters[0].Value = datebeg;
            cprameters[1].Value = dateend;
            cprameters[2].Value = likestyle;
            cprameters[3].Value = likesku;
            cprameters[4].Value = storeid;

            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }
        
        /// <summary>
        /// 零售按日汇总表
        /// </summary>
        /// <param name="datebeg"></param>
        /// <param name="dateend"></param>
        /// <returns></returns>
        public DataSet GetDataRetialTotal(string datebeg, string dateend)
        {
            // The inner join drops bills that have no detail lines, charged=1 keeps only charged
            // bills, and both date bounds are inclusive. For example, two charged bills on one day
            // with lines of Qty 2 and 3 give one row for that day with Qty 5, and FAmount is the
            // sum of their line amounts.
            string strPFind = "select a.BillDate,sum(b.Qty) as Qty,sum(b.FAmount) as FAmount " +
                            " from TBusRetail a " +
                            " inner join TBusRetailDt b on a.MasterId = b.MasterId " +
                            " where a.charged=1 and a.BillDate>=@DateBeg and a.BillDate<=@DateEnd " +
                            " group by a.BillDate " +
                            " order by a.BillDate";
            // Dates go in as VarChar(30); SqlClient cuts longer values to 30 characters before
            // sending them.
            SqlParameter[] cprameters = {new SqlParameter("@DateBeg",
                                      SqlDbType.VarChar,
                                      30,
                                      "DateBeg"),
                        new SqlParameter("@DateEnd",
                                      SqlDbType.VarChar,
                                      30,
                                      "DateEnd")};
            // A null bound becomes an empty string rather than DBNull, so each parameter is always
            // sent with a value.
            cprameters[0].Value = datebeg ?? string.Empty;
            cprameters[1].Value = dateend ?? string.Empty;
            // This overload takes no command type and runs the text query; the result table is
            // again named QueryTable.
            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable");
        }

        /// <summary>
        /// Same as GetDataRetialTotal, but limited to one store.
        /// </summary>
        public DataSet GetDataRetialStoreTotal(string datebeg, string dateend,string storeid)
        {
            // The SQL matches GetDataRetialTotal apart from the added a.Store=@Store condition;
            // keep the two in step if the totals change.
            string strPFind = "select a.BillDate,sum(b.Qty) as Qty,sum(b.FAmount) as FAmount " +
                            " from TBusRetail a " +
                            " inner join TBusRetailDt b on a.MasterId = b.MasterId " +
                            " where a.charged=1 and a.BillDate>=@DateBeg and a.BillDate<=@DateEnd and " +
                            " a.Store=@Store " +
                            " group by a.BillDate " +
                            " order by a.BillDate";
            // Store is VarChar(50) here, while GetDataByStoreTranSuggestion and
            // GetDataPPOSStock_Detail size it at 20.
            SqlParameter[] cprameters = {new SqlParameter("@DateBeg",
                                      SqlDbType.VarChar,
                                      30,
                                      "DateBeg"),
                        new SqlParameter("@DateEnd",
                                      SqlDbType.VarChar,
                                      30,
                                      "DateEnd"),
                        new SqlParameter("@Store",
                                      SqlDbType.VarChar,
                                      50,
                                      "Store")};
            // Each null becomes an empty string, so an empty store id filters on Store equal to
            // the empty string instead of removing the store filter.
            cprameters[0].Value = datebeg ?? string.Empty;
            cprameters[1].Value = dateend ?? string.Empty;
            cprameters[2].Value = storeid ?? string.Empty;
            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable");
        }

         /// <summary>
         /// Groups by both BillDate and OpDate, so one day gives a row for each distinct OpDate,
         /// not one row per day.
         /// </summary>
         public DataSet GetDataWareQuarterTotal(string date, string storeid)
        {
             // BillDate is matched exactly, so one call covers one day; because ORDER BY uses
             // BillDate alone, the order of the OpDate rows within that day is left to the server.
             string strPFind = "select a.BillDate,a.OpDate ,sum(b.Qty) as Qty,sum(b.FAmount) as FAmount " +
                            " from TBusRetail a " +
                            " inner join TBusRetailDt b on a.MasterId = b.MasterId " +
                            " where a.charged=1 and a.BillDate = @BillDate and a.Store=@Store" +
                            " group by a.BillDate ,a.OpDate " +
                            " order by a.BillDate";
             SqlParameter[] cprameters = {new SqlParameter("@BillDate",
                                      SqlDbType.VarChar,
                                      30,
                                      "BillDate"),
                        new SqlParameter("@Store",
                                      SqlDbType.VarChar,
                                      50,
                                      "Store")};
             cprameters[0].Value = date ?? string.Empty;
             cprameters[1].Value = storeid ?? string.Empty;
            return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable");
        }

         /// <summary>
         /// Returns the detail lines of all charged bills for one store and day, ordered so each
         /// bill's lines stay together.
         /// </summary>
         public DataSet GetDataRetialTotalDt(string billdate, string storeid)
         {
             // Only the detail columns b.* come back; the TBusRetail columns are used only to
             // filter on charged, BillDate and Store.
             string strPFind = "select b.*  from TBusRetail a " +
                             " inner join TBusRetailDt b on a.MasterId = b.MasterId " +
                             " where a.charged=1 and a.BillDate=@BillDate and a.Store=@Store order by b.MasterId";
             SqlParameter[] cprameters = {new SqlParameter("@BillDate",
                                      SqlDbType.VarChar,
                                      30,
                                      "BillDate"),
                        new SqlParameter("@Store",
                                      SqlDbType.VarChar,
                                      50,
                                      "Store")};
             cprameters[0].Value = billdate ?? string.Empty;
             cprameters[1].Value = storeid ?? string.Empty;
             return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable");
         }

         /// <summary>
         /// Only the hour part of each bound is compared. "09:00" to "11:59" therefore covers 09:00
         /// through 11:59:59. The bounds must be strings SQL Server can convert to a time.
         /// </summary>
         public DataSet GetDataRetailQuarterTotalDt(string begintime, string endtime, string storeid, string billdate)
         {
             // A start hour after the end hour returns no rows: "22:00" to "02:00" asks for hour
             // >= 22 and hour <= 2 at the same time. The hour filter applies only to bills of the
             // one given BillDate.
             string strPFind = "select b.*  from TBusRetail a " +
                             " inner join TBusRetailDt b on a.MasterId = b.MasterId " +
                             " where a.charged=1 and datepart(hour,a.OpDate) >= datepart(hour,@BeginTime) and " + 
                             " datepart(hour,a.OpDate) <= datepart(hour, @EndTime) and a.Store=@Store" +
                             " and a.BillDate = @BillDate  order by b.MasterId";
             SqlParameter[] cprameters = {new SqlParameter("@BeginTime",
                                      SqlDbType.VarChar,
                                      30,
                                      "BeginTime"),
                        new SqlParameter("@EndTime",
                                      SqlDbType.VarChar,
                                      30,
                                      "EndTime"),
                        new SqlParameter("@Store",
                                      SqlDbType.VarChar,
                                      50,
                                      "Store"),
                        new SqlParameter("@BillDate",
                                      SqlDbType.VarChar,
                                      30,
                                      "BillDate")};
             // Index 0 and 1 are the time bounds, 2 is the store and 3 is the bill date, the same
             // order as the method signature.
             cprameters[0].Value = begintime ?? string.Empty;
             cprameters[1].Value = endtime ?? string.Empty;
             cprameters[2].Value = storeid ?? string.Empty;
             cprameters[3].Value = billdate ?? string.Empty;
             return this.FillDataSet(new DataSet(), strPFind, cprameters, "QueryTable");
         }
         #endregion
        
        /// <summary>
        /// Reads parameter 1801 from tsysparm. If that row is missing, the scalar result may be
        /// null and ToString would then throw.
        /// </summary>
        public string GetDataSysParm1801()
        {
            // ParmId is quoted in the SQL, so it is compared as a string; the query takes no
            // parameters and reads the same row on every call.
            string strPFind = "select ParmValue from tsysparm where ParmId='1801' ";
            // sExecuteScalar returns an object, and ToString turns whatever ParmValue holds into
            // text for the caller.
            return this.sExecuteScalar(strPFind).ToString();       
        }
        /// <summary>
        /// 描述:门店小票查询
        /// 日期:2008-06-24  
        /// </summary>
        /// <param name="store"></param>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <param name="thisday"></param>
        /// <param name="thismonth"></param>
        /// <param name="lastmonth"></param>
        /// <returns></returns>
        public DataSet GetDataByStoreTranSuggestion(string store, string startdate, string enddate, string thisday, string thismonth, string lastmonth)
        {
            // The lengths here are 10 for days and 7 for months, which fits "yyyy-MM-dd" and
            // "yyyy-MM". Longer values are cut to these sizes.
            SqlParameter[] cprameters = {
                                   new SqlParameter("@Store",
                                              SqlDbType.VarChar,
                                              20,
                                              "Store"),
                                  new SqlParameter("@StartDate",
                                              SqlDbType.VarChar,
                                              10,
                                              "StartDate"), 
                                   new SqlParameter("@EndDate",
                                              SqlDbType.VarChar,
                                              10,
                                              "EndDate"),
                                   new SqlParameter("@ThisDay",
                                              SqlDbType.VarChar,
                                              10,
                                              "ThisDay"),
                                 new SqlParameter("@ThisMonth",
                                              SqlDbType.VarChar,
                                              7,
                                              "ThisMonth"),
                                 new SqlParameter("@LastMonth",
                                              SqlDbType.VarChar,
                                              7,
                                              "LastMonth"),
                                                    };
            // Values are sent as given; Store is sized 20 here, so a longer store id is cut to 20
            // characters before it reaches PStoreTranSuggestion.
            cprameters[0].Value = store;
            cprameters[1].Value = startdate;
            cprameters[2].Value = enddate;
            cprameters[3].Value = thisday;
            // thismonth and lastmonth are separate inputs; the method does not derive one from the
            // other, so the caller works out the previous month.
            cprameters[4].Value = thismonth;
            cprameters[5].Value = lastmonth;
            // The procedure name is passed as a literal instead of through a local, but the call
            // otherwise has the same form as the other procedure reports.
            return this.FillDataSet(new DataSet(), "PStoreTranSuggestion",cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }
        /// <summary>
        /// 描述:在途明细账,替换VPOSStockdetail的DA
        /// 日期:2008-07-17 
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        public DataSet GetDataPPOSStock_Detail(string store)
        {
            // A single parameter, with Store as VarChar(20) as in GetDataByStoreTranSuggestion.
            SqlParameter[] cprameters = {
                                   new SqlParameter("@Store",
                                              SqlDbType.VarChar,
                                              20,
                                              "Store")
                                  
                                                    };
            // A null store is passed through unchanged, so SqlClient treats the parameter as not
            // supplied.
            cprameters[0].Value = store;
           
            // SQL Server resolves procedure names by the database collation, so the lower-case
            // "stock" in PPOSstock_detail matters only on a case-sensitive database.
            return this.FillDataSet(new DataSet(), "PPOSstock_detail", cprameters, "QueryTable", false, CommandType.StoredProcedure);
        }

        /// <summary>
        /// 取日期的字符型短时间
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string GetDateShortDateString(System.DateTime dt)
        {
            // Builds a yyyy-MM-dd string by hand without touching the database; the result does
            // not follow the current culture's short date pattern.
            string xYear, xMonth, xDay;

            // The year is used exactly as ToString gives it, with no padding, so years below 1000
            // come out with fewer than four digits.
            xYear = dt.Year.ToString();

            xMonth = dt.Month.ToString();
            // A single-digit month gets a leading zero: month 3 becomes "03", while month 11 stays
            // "11".
            if (!(xMonth.Length >= 2))//如果只有一位，前补0
                xMonth = "0" + xMonth;

            xDay = dt.Day.ToString();
            // The day follows the same rule: day 5 becomes "05", and day 28 is left as is.
            if (!(xDay.Length >= 2))//如果只有一位，前补0
                xDay = "0" + xDay;

            // The parts are joined with hyphens, so a four-digit year always yields 10 characters,
            // which fits the VarChar(10) date parameters of GetDataByStoreTranSuggestion.
            return xYear + "-" + xMonth + "-" + xDay;

        }
	}
}
