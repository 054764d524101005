/*
 * Holds the parameters of one discount rule as plain settable values, with no logic of its own.
 * Nothing is checked or derived here, so whoever fills an instance must keep the values consistent
 * with the chosen type.
 */
using System;

namespace pos.ClientEntity
{
    /// <summary>
    /// 折扣辅助类
    /// </summary>
    public class DisHelper
    {
        /// <summary>
        /// 折扣类型(0:不打折1:满折2:满减)
        /// </summary>
        public int _Type = 1;
        /// <summary>
        /// Quantity threshold. The default of 1 is also what the parameterless constructor leaves
        /// in place.
        /// </summary>
        private int _SkuQty = 1;//满折数量条件
        /// <summary>
        /// Held as an int, unlike the double-valued DisAmt and MinFprice, so fractional amount
        /// thresholds cannot be stored here.
        /// </summary>
        private int _SkuAmt = 1; //满折金额条件
        private int _DisQty = 1; //折价数量
        /// <summary>
        /// The only field that starts at 0; every other numeric field defaults to 1.
        /// </summary>
        private double _DisAmt = 0; //折价金额
        private double _MinFprice = 1;//满减起始金额
        private int _Qty1 = 1; //折扣满限制数量
        private int _Qty2 = 1; //折扣不满不能超过的数量
        private double _Dis = 1;//折扣百分比
        private int _ID = 1; //单据Id
        /// <summary>
        /// Leaves every field at its initializer: Type 1, DisAmt 0, and all other values 1.
        /// </summary>
        public DisHelper()
        {
        }

        /// <summary>
        /// Sets only the quantity condition, the discount quantity and the starting amount; Type
        /// stays 1 and the remaining fields keep their defaults.
        /// </summary>
        public DisHelper(int skuqty,int disqty,double fprice)
        {
            _SkuQty = skuqty;
            _DisQty = disqty;
            _MinFprice = fprice;
        }

        /// <summary>
        /// 折扣类型(0:不打折1:满折2:满减)
        /// </summary>
        public int Type
        {
            // There is no range check, so any int is stored, including values outside 0 to 2.
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// 满折数量条件
        /// </summary>
        public int SkuQty
        {
            get { return _SkuQty; }
            set { _SkuQty = value; }
        }
        /// <summary>
        /// 满折金额条件
        /// </summary>
        public int SkuAmt
        {
            get { return _SkuAmt; }
            set { _SkuAmt = value; }
        }

        /// <summary>
        /// 折价数量
        /// </summary>
        public int DisQty
        {
            get { return _DisQty; }
            set { _DisQty = value; }
        }

        /// <summary>
        /// 折价金额
        /// </summary>
        public double DisAmt
        {
            get { return _DisAmt;}
            set { _DisAmt = value; }
        }

        /// <summary>
        /// 满减起始金额
        /// </summary>
        public double MinFprice
        {
            get { return _MinFprice; }
            set { _MinFprice = value; }
        }

        /// <summary>
        /// 折扣满限制数量
        /// </summary>
        public int Qty1
        {
            get { return _Qty1; }
            set { _Qty1 = value; }
        }

        /// <summary>
        /// 折扣不满不能超过的数量
        /// </summary>
        public int Qty2
        {
            get { return _Qty2; }
            set { _Qty2 = value; }
        }
        
        /// <summary>
        /// 折扣百分比
        /// </summary>
        public double Dis
        {
            // Stored as given; there is no clamping or scaling between 0 and 1 or 0 and 100.
            get { return _Dis; }
            set { _Dis = value; }
        }

        /// <summary>
        /// 单据Id
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        
    }
}
