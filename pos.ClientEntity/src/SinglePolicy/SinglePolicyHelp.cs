/*
 * Static helpers for single-item promotions. CheckPolicyValid decides from dates and weekdays
 * whether a policy applies now, ExecutePolicyContent prices the four execution types, and
 * GetDisTypeText gives a label for each type. The nested PosExeType enum numbers the same types 1
 * to 4, which the two methods switch on as plain ints.
 */
using System;

namespace pos.ClientEntity.SinglePolicy
{
    public class SinglePolicyHelp
    {
        public enum PosExeType
        { 
            Discount=1,
            SpecialPrice=2,
            MinusPrice=3,
            Exchange=4
        }

        private SinglePolicyHelp()
        {
        }

        static SinglePolicyHelp()
        { 
        }

        /// <summary>
        /// Both helpers append a Sku parameter clause; this one leaves its argument as it is, while
        /// MakeParmSkuCondition also writes the longer condition back through ref.
        /// </summary>
        private static string ReturnParmSkuCondition(string skuCondition)
        {
            string mystr =  skuCondition + " and Sku=@Sku";
            return mystr;
        }

        private static string MakeParmSkuCondition(ref string skuCondition)
        {
            skuCondition = skuCondition + " and Sku=@Sku";
            return skuCondition;
        }

        /// <summary>
        /// 检查日期条件
        /// </summary>
        public static bool CheckPolicyValid(string dateBegin,string dateEnd,string MonthDay,string Weeks)
        {
            // DateTime.Parse throws on text it cannot read; both bounds are inclusive and are
            // compared with the current time, not only the date.
            DateTime being = DateTime.Parse(dateBegin);
            DateTime end = DateTime.Parse(dateEnd);
            MonthDay= MonthDay.Trim();
            if (being <= DateTime.Now && DateTime.Now <= end)
            { 
                //检查几号
                if(MonthDay!=""&&DateTime.Today.Day!=Convert.ToInt32(MonthDay))
                {
                    return false;
                }
                //检查周几
                if(Weeks!=""&&!Weeks.Contains(((Int32)DateTime.Now.DayOfWeek).ToString()))
                {
                    return false;
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 执行促销
        /// </summary>
        public static double ExecutePolicyContent(int type,double exeContent,double oldPrice)
        {
            double newprice = 0;

            // Type 1 multiplies (200 * 0.8 = 160), type 2 returns exeContent itself, type 3
            // subtracts (200 - 30 = 170), type 4 leaves the result at 0, and any other type
            // returns oldPrice unchanged.
            switch (type)
            { 
                case 1:     //折扣：,折扣1-99，按折扣率计算
                    {
                        newprice = oldPrice * exeContent;
                    }
                    break;
                case 2:      //特价，按照促销价计算                    
                    {
                        newprice = exeContent; 
                    }
                    break;
                case 3:      //优惠：按优惠价计算
                    {
                        newprice = oldPrice - exeContent; 
                    }
                    break;
                case 4:       //换货
                    { 
                    }
                    break;
                default:
                    {
                        newprice = oldPrice;
                    }
                    break;
            }
            return newprice;
        }

        public static string GetDisTypeText(int type)
        {
            // Returns an empty string for any type outside 1 to 4.
            string mytext = string.Empty;
            switch (type)
            { 
                case 1:     //折扣：,折扣1-99，按折扣率计算
                    {
                        mytext = "打折";
                    }
                    break;
                case 2:      //特价，按照促销价计算                    
                    {
                        mytext = "特价";
                    }
                    break;
                case 3:      //优惠：按优惠价计算
                    {
                        mytext = "优惠";
                    }
                    break;
                case 4:       //换货
                    {
                        mytext = "换货";
                    }
                    break;
            }
            return mytext;
        }
    }
}
