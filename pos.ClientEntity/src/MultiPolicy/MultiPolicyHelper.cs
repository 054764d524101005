/*
 * Static helpers that check whether a policy applies now, compute a price by policy type, and
 * spread a target amount over rows of an item table. Both spreading methods match list entries
 * against the table's "line" column case-insensitively. They first sum the matched amounts, then
 * rewrite each amount as a truncated proportional share, and the last matched row takes what
 * remains. Every rewritten row goes through SetSkuRowAmount before the policy fields are copied
 * onto it.
 */
using System;
using System.Data;
using System.Collections;

namespace pos.ClientEntity.MultiPolicy
{
    public class MultiPolicyHelper
    {
        private MultiPolicyHelper()
        {
        }

        /// <summary>
        /// Both bounds are inclusive and compared with the current time of day, so an end date
        /// parsed without a time stops matching just after midnight of that day; unparseable dates
        /// make DateTime.Parse throw.
        /// </summary>
        public static bool CheckPolicyValid(string dateBegin, string dateEnd, string MonthDay, string Weeks)
        {
            DateTime start = DateTime.Parse(dateBegin);
            DateTime end = DateTime.Parse(dateEnd);
            MonthDay = MonthDay.Trim();

            if (start <= DateTime.Now && DateTime.Now <= end)
            {
                // A non-blank MonthDay must equal today's day of month, e.g. "15" matches only on
                // the 15th; non-numeric text makes Convert.ToInt32 throw.
                if(MonthDay != "")
                    if (DateTime.Today.Day != Convert.ToInt32(MonthDay)) return false;

                // Weeks is tested by substring, with Sunday as 0 through Saturday as 6, so "135"
                // admits Monday, Wednesday and Friday.
                if(Weeks != "")
                    if (!Weeks.Contains(((int)(DateTime.Now.DayOfWeek)).ToString())) return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Type 1 scales oldPrice (0.8 on 100 gives 80), type 2 replaces it with exeContent, type 4
        /// yields 0, and any other type returns oldPrice unchanged.
        /// </summary>
        public static double ExecutePolicyContent(int type, double exeContent, double oldPrice)
        {
            double result = 0;
            switch (type)
            {
                case 1:
                    result = oldPrice * exeContent;
                    break;
                case 2:
                    result = exeContent;
                    break;
                case 4:
                    break;
                default:
                    result = oldPrice;
                    break;
            }
            return result;
        }

        /// <summary>
        /// The incoming total only guards against zero, returning false with no row touched; it is
        /// then recomputed from the matched rows, and exeContent is subtracted from that sum.
        /// </summary>
        public static bool ExecutePolicyContent_MinusAmount(double exeContent, ArrayList skual,DataTable skutable,double totalskuamount,DataRow disrow,CommonPolicyInfo cpi,double otherAmt)
        {
            if (totalskuamount == 0) return false;
            int nums = skual.Count;
            double tmptotal = 0;
            int tmpqty = 0;
            totalskuamount = 0;
            for (int i = 0; i < nums; i++)
            {
                // Scanning stops once as many rows have matched as the list has entries; deleted
                // rows are skipped because reading their fields would throw.
                if (tmpqty == nums) break;
                string line = skual[i].ToString();
                foreach(DataRow row in skutable.Rows)
                {
                    if(row.RowState != DataRowState.Deleted)
                    if (line.ToUpper() == row["line"].ToString().ToUpper())
                    {
                        totalskuamount += double.Parse(row["amount"].ToString());
                        tmpqty++;
                        break;
                    }
                }
            }
            // Example: matched rows of 60 and 40 with exeContent 30 give 70; the first becomes
            // (int)(60*70/100) = 42, leaving 28 for the last row, so the rows still sum to 70.
            double MinusContent = totalskuamount - exeContent;
            tmptotal = MinusContent;
            tmpqty = 0;
            for (int i = 0; i < nums; i++)
            {
                if (tmpqty == nums) break;
                string line = skual[i].ToString();
                foreach (DataRow row in skutable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        if (line.ToUpper() == row["line"].ToString().ToUpper())
                        {
                            // Only the row matched at position nums-1 takes the remainder, which
                            // absorbs what truncation drops from the other shares.
                            if (tmpqty != nums - 1)
                            {
                                int tmpInt = (int)(double.Parse(row["amount"].ToString()) * MinusContent / totalskuamount);
                                row["amount"] = tmpInt;
                                tmptotal -= tmpInt;
                            }
                            else
                            {
                                row["amount"] = tmptotal;
                            }
                            // Recomputing first means MultiDisResultValue copies the new discount
                            // rather than the old one.
                            SetSkuRowAmount(row);
                            tmpqty++;
                            row["MultiDis"] = 1;
                            row["MultiDisId"] = disrow["id"];
                            row["MultiDisType"] = disrow["Exestyle"];
                            row["MultiDisContent"] = disrow["name"];
                            row["MultiDisResultValue"] = row["discount"];
                            row["VipPolicyMultiType"] = cpi.PlyVipDis;
                            break;
                        }
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the matched rows to total exeContent plus otherAmt; with rows of 60 and 40 and a
        /// target of 80, the first gets (int)(60*80/100) = 48 and the last gets 32.
        /// </summary>
        public static bool ExecutePolicyContent_SpecialAmount(double exeContent, ArrayList skual, DataTable skutable, DataRow disrow, CommonPolicyInfo cpi, double otherAmt)
        {
            int nums = skual.Count;
            int tmpqty = 0;
            double totalskuamount = 0;
            for (int i = 0; i < nums; i++)
            {
                if (tmpqty == nums) break;
                string line = skual[i].ToString();
                foreach (DataRow row in skutable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        if (line.ToUpper() == row["line"].ToString().ToUpper())
                        {
                            totalskuamount += double.Parse(row["amount"].ToString());
                            tmpqty++;
                            break;
                        }
                }
            }
            double fAmt = exeContent + otherAmt;

            double fAmt1 = 0;
            double fAmt2 = 0;
            tmpqty = 0;
            for (int i = 0; i < nums; i++)
            {
                if (tmpqty == nums) break;
                string line = skual[i].ToString();
                foreach (DataRow row in skutable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        if (line.ToUpper() == row["line"].ToString().ToUpper())
                        {
                            if (tmpqty != nums - 1)
                            {
                                // A zero recomputed total splits the fixed total evenly instead.
                                int tmpInt = totalskuamount == 0 ? (int)(fAmt / nums) : (int)(double.Parse(row["amount"].ToString()) * fAmt / totalskuamount);
                                row["amount"] = tmpInt;
                                fAmt1 += tmpInt;
                                fAmt2 = fAmt - fAmt1;
                            }
                            else
                            {
                                // A single matched row reaches this branch with tmpqty 0 and fAmt2
                                // still 0, so it takes the whole target.
                                if (tmpqty == 0) row["amount"] = fAmt;
                                else row["amount"] = fAmt2;
                            }
                            SetSkuRowAmount(row);
                            tmpqty++;
                            row["MultiDis"] = 1;
                            row["MultiDisId"] = disrow["id"];
                            row["MultiDisType"] = disrow["Exestyle"];
                            row["MultiDisContent"] = disrow["name"];
                            row["MultiDisResultValue"] = row["discount"];
                            row["VipPolicyMultiType"] = cpi.PlyVipDis;
                            break;
                        }
                }
            }
            return true;
        }

        /// <summary>
        /// Example: amount 42, qty 2 and price 30 give fprice 21 and discount 0.7; a zero qty sets
        /// fprice to 0 and a zero price sets discount to 1 instead of dividing.
        /// </summary>
        public static void SetSkuRowAmount(DataRow skurow)
        {
            if (int.Parse(skurow["qty"].ToString()) == 0)
            {
                skurow["fprice"] = 0;
            }
            else
            {
                skurow["fprice"] = double.Parse(skurow["amount"].ToString()) / int.Parse(skurow["qty"].ToString());
            }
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
        /// Returns a label for types 1 to 4 and an empty string for any other value.
        /// </summary>
        public static string GetDisTypeText(int type)
        {
            string temp = string.Empty;
            switch (type)
            {
                case 1: temp = "打折"; break;
                case 2: temp = "特价"; break;
                case 3: temp = "优惠"; break;
                case 4: temp = "换货"; break;
            }
            return temp;
        }
    }

}
