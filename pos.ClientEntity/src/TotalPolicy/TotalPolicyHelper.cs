/*
 * Static helpers for applying a total promotion to a sale detail DataTable. They check validity by
 * date range, day of month and weekday, compute a unit price by policy type, and spread a money
 * reduction over the rows whose "line" value appears in the shared CurTPExecSkuList. Callers fill
 * that static list before running the amount methods, and those methods touch only rows found in
 * it. After a row's amount changes, SetSkuRowAmount recomputes fprice and discount from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.ClientDataModel;
using System.Collections;

namespace pos.ClientEntity.TotalPolicy
{
	/// <summary>
	/// 整合促销策略执行的相关方法
	/// </summary>
	public class TotalPolicyHelper
	{
        /// <summary>
        /// 当前整合促销策略能够执行的Sku的行列表
        /// </summary>
        public static ArrayList CurTPExecSkuList = new ArrayList();

        /// <summary>
		/// 检查当前整合促销策略是否有效
		/// </summary>
		/// <param name="dateBegin">有效期开始</param>
		/// <param name="dateEnd">有效期结束</param>
		/// <param name="MonthDay">月期条件</param>
		/// <param name="Weeks">星期条件</param>
        /// <returns>有效</returns>
        public static bool CheckPolicyValid(string dateBegin, string dateEnd, string MonthDay, string Weeks)
        {
            // DateTime.Parse throws FormatException on bad text; both bounds are inclusive against
            // the current time.
            DateTime dtBegin = DateTime.Parse(dateBegin);
            DateTime dtEnd = DateTime.Parse(dateEnd);
            MonthDay = MonthDay.Trim();
            if (dtBegin <= DateTime.Now && DateTime.Now <= dtEnd)
            {
                // A non-empty MonthDay must equal today's day number, so "15" passes only on the
                // 15th; non-numeric text makes Convert.ToInt32 throw.
                if (!(MonthDay == "") && (DateTime.Today.Day != Convert.ToInt32(MonthDay)))
                    return false;
                // Weeks is matched by substring against DayOfWeek as a number, 0 for Sunday to 6
                // for Saturday, so "135" allows Monday, Wednesday and Friday.
                if (!(Weeks == "") && !Weeks.Contains("" + (int)DateTime.Now.DayOfWeek))
                    return false;
                return true;
            }
            else
                return false;
        }

		/// <summary>
		/// 执行当前整合促销策略的执行内容
		/// </summary>
		/// <param name="type">当前整合促销策略的类型</param>
		/// <param name="exeContent">当前整合促销策略的执行内容
		/// 执行打折：折扣率，如9折为0.9
		/// 执行特价：特价数额
		/// 执行优惠：优惠额
		/// 执行换货：这里是执行结果
		/// </param>
		/// <param name="oldPrice">原价</param>
		/// <returns>实际成交价</returns>
		public static double ExecutePolicyContent(int type, double exeContent, double oldPrice)
		{
			// Type 4 leaves this at 0.0, so the swap case returns a price of zero here. Type 1
			// with 0.9 on 100 gives 90; type 2 returns exeContent whatever the old price.
			double ret=0.0;
			switch(type)
			{
				case 1:
					//1为打折类
					ret=oldPrice*exeContent;
					break;
				case 2:
					//2为特价类
					ret=exeContent;
					break;
				case 3:
					//3为优惠类，在此不做操作
					ret=oldPrice;
					break;
				case 4:
					//4为换货类，需要另外做操作
					break;
				default:
					ret=oldPrice;
					break;
			}
			return ret;
		}

        /// <summary>
        /// 执行当前整合促销策略金额优惠版
        /// </summary>
        /// <param name="exeContent">优惠金额</param>
        /// <param name="skutable">明晰表</param>
        /// <param name="totalskuamount">可以执行该策略的金额</param>
        /// <param name="disrow">策略项</param>
        /// <param name="cpi">销售策略执行对象</param>
        public static bool ExecutePolicyContent_MinusAmount(double exeContent, DataTable skutable, double totalskuamount, DataRow disrow, CommonPolicyInfo cpi)
        {
            // A zero base would divide by zero in the share formula; returning false leaves the
            // table unchanged.
            if (totalskuamount == 0)
                return false;
            ArrayList alline = new ArrayList();
            // Collects the line values of live rows that are in the execution list, in table
            // order.
            foreach (DataRow row in skutable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                    if (IsSkuLineInExecList(row["line"].ToString()))
                        alline.Add(row["line"]);
            }

            int count = alline.Count;
            double realMinus = 0.0;
            int ccount = 0;
            for(int i=0;i<count;i++)
            {
                if (ccount == count)
                    break;
                string line = alline[i].ToString();
                // Each collected line is applied to the first live row with the same line,
                // ignoring case; the break below stops there, so two rows sharing a line value
                // both land on the first one.
                foreach (DataRow row in skutable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        if (line.ToUpper() == row["line"].ToString().ToUpper())
                        {
                            // Every row but the last takes a share truncated to whole units; the
                            // last takes the remainder, so the total removed equals exeContent.
                            // Example: 10 off three rows of 10 with total 30 gives 3, 3 and 4,
                            // leaving 7, 7, 6.
                            if (ccount != count - 1)
                            {
                                int minus = (int)(double.Parse(row["amount"].ToString()) * exeContent / totalskuamount);
                                row["amount"] = double.Parse(row["amount"].ToString()) - minus;
                                realMinus += minus;
                            }
                            else
                            {
                                row["amount"] = double.Parse(row["amount"].ToString()) - (exeContent - realMinus);
                            }
                            // Must run before the discount is copied into TotalDisResultValue, so
                            // the result holds the new ratio.
                            SetSkuRowAmount(row);
                            ccount++;
                            row["TotalDis"] = 1;
                            row["TotalDisId"] = disrow["id"];
                            row["TotalDisType"] = disrow["Exestyle"];
                            row["TotalDisContent"] = disrow["name"];
                            row["TotalDisResultValue"] = row["discount"];  //执行结果
                            row["VipPolicyTotalType"] = cpi.PlyVipDis; //0不允许用VIP折扣，1VIP折扣在整合促销之前，2VIP折扣在整合促销之后，除了无销售策略和换货策略外


                            break;
                        }
                }
            }
            return true;
        }

        /// <summary>
        /// 执行当前整合促销策略金额优惠版，负号模式
        /// </summary>
        /// <param name="exeContent">优惠金额</param>
        /// <param name="skutable">明晰表</param>
        /// <param name="totalskuamount">可以执行该策略的金额</param>
        /// <param name="disrow">策略项</param>
        /// <param name="cpi">销售策略执行对象</param>
        public static bool ExecutePolicyContent_SpecialAmount(double exeContent, DataTable skutable, double totalskuamount, DataRow disrow, CommonPolicyInfo cpi)
        {
            // Here exeContent is the target total, so the reduction is the difference: a total of
            // 120 with a special of 100 removes 20. A target above the total gives a negative
            // reduction, which raises the amounts.
            return ExecutePolicyContent_MinusAmount(totalskuamount - exeContent, skutable, totalskuamount, disrow, cpi);
        }

        /// <summary>
        /// 重新根据新折扣计算数量的售价
        /// </summary>
        /// <param name="skurow"></param>
        public static void SetSkuRowAmount(DataRow skurow)
        {
            // qty must be integer text for int.Parse; zero quantity sets fprice to 0 instead of
            // dividing.
            if (int.Parse(skurow["qty"].ToString()) == 0)
            {
                skurow["fprice"] = 0;
            }
            else
            {
                // Example: an amount of 27 for a quantity of 3 gives an fprice of 9.
                skurow["fprice"] = double.Parse(skurow["amount"].ToString()) / int.Parse(skurow["qty"].ToString());
            }
            // A zero list price gives a discount of 1; otherwise fprice 9 against price 10 gives
            // 0.9, reading fprice back from the row just written.
            if (double.Parse(skurow["price"].ToString()) == 0)
            {
                skurow["discount"] = 1;
            }
            else
            {
                skurow["discount"] = double.Parse(skurow["fprice"].ToString()) / double.Parse(skurow["price"].ToString()); 
            }
        }

		/// <summary>
		/// 取得整合促销策略类型的文字
		/// </summary>
		/// <param name="type">整合促销策略类型</param>
		/// <returns>整合促销策略类型的文字</returns>
		public static string GetDisTypeText(int type)
		{
			// Types outside 1 to 4 return an empty string.
			string ret=string.Empty;
			switch(type)
			{
				case 1:
					ret="打折";
					break;
				case 2:
					ret="特价";
					break;
				case 3:
					ret="优惠";
					break;
				case 4:
					ret="换货";
					break;
			}
			return ret;
		}
        /// <summary>
        /// 检查明晰行的行列是否为整合促销策略的执行列
        /// </summary>
        /// <param name="line">行列</param>
        /// <returns></returns>
        public static bool IsSkuLineInExecList(string line)
        {
            // Linear scan comparing trimmed, upper-cased text on both sides; an empty list returns
            // false.
            bool isvalid = false;
            for (int i = 0; i < CurTPExecSkuList.Count; i++)
            {
                if (line.Trim().ToUpper() == CurTPExecSkuList[i].ToString().Trim().ToUpper())
                {
                    isvalid = true;
                    break;
                }
            }
            return isvalid;
        }
	}
}
