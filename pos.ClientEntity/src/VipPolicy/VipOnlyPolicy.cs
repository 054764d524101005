/*
 * Applies member-only discounts to a copy of the sale lines and returns that copy. CalcVipData
 * skips deleted, non-normal and opted-out lines, records per line whether any other promotion
 * touched it, and looks up the member's discount terms for the line's brand. CalcNewPrice then
 * sets the member price, and SetSkuRowPrice recomputes the discount ratio and the amount. The
 * per-line flag is instance state, so it must be set before CalcNewPrice reads it.
 */
using System;
using System.Data;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientEntity.VipInfo;

namespace pos.ClientEntity.VipPolicy
{
    /// <summary>
    /// 会员单独折扣政策
    /// 当没有其它促销时只计算会员折
    /// </summary>
    public class VipOnlyPolicy
    {
        private string _cardNo = string.Empty;
        protected tc_customerBL myVipObj = new tc_customerBL();
        private bool _isNormalPolicy = true;

        public VipOnlyPolicy(string cardno)
        {
            _cardNo = cardno;
        }

        public td_saled_dtData CalcVipData(td_saled_dtData skudata)
        {
            // The caller's table is left unchanged; only the returned copy carries the new prices.
            td_saled_dtData tdata = skudata.Copy() as td_saled_dtData;

            foreach(DataRow mydr in tdata.td_saled_dt.Rows)
            {
                //作废不算
                if (mydr.RowState == DataRowState.Deleted)
                    continue;
                //非正常商品不参与任何促销
                if (int.Parse(mydr["MyStatus"].ToString()) != 0)
                    continue;
                //不参与单品促销
                if (mydr["VipPolicySingleType"].ToString().Length == 0 || int.Parse(mydr["VipPolicySingleType"].ToString()) == 0)
                    continue;
                //不参与组合促销
                if (mydr["VipPolicyMultiType"].ToString().Length == 0 || int.Parse(mydr["VipPolicyMultiType"].ToString()) == 0)
                    continue;
                //不参与满额促销
                if (mydr["VipPolicyTotalType"].ToString().Length == 0 || int.Parse(mydr["VipPolicyTotalType"].ToString()) == 0)
                    continue;
                string mybrand = mydr["PinPaiBrand"].ToString();
                // True only when SingleDis, MultiDis and TotalDis sum to 0; a line with SingleDis
                // 1 therefore gets the stacked TwiceDis rate instead of NormalDis.
                IsVipNormalPolciy = ((int.Parse(mydr["SingleDis"].ToString()) + int.Parse(mydr["MultiDis"].ToString()) + int.Parse(mydr["TotalDis"].ToString())) == 0);
                VipInfoIns vipins = new VipInfoIns(_cardNo, mybrand);
                mydr["fprice"] = CalcNewPrice(mydr, vipins.TypeInfo);
                SetSkuRowPrice(mydr);
            }
            return tdata;
        }

        /// <summary>
        /// 计算新价格
        /// 这里记录折扣号、计算方法、折扣实效值
        /// </summary>
        protected double CalcNewPrice(DataRow skurow, VipTypeInfo _vtypeinfo)
        {
            // Starts from the current sale price; with no type info the price is returned
            // unchanged and only the ratio below is written.
            double myNewPrice = double.Parse(skurow["fprice"].ToString());
            double myVipPrice = myNewPrice;
            if (_vtypeinfo != null)
            {
                //折扣编号
                skurow["VipDis"] = 1;
                skurow["VipDisVipNo"] = this._cardNo;
               
                //不参与任何优惠
                if (IsVipNormalPolciy)
                {
                        // The member rate applies only when it is at least as deep as the current
                        // one, and it works from the list price: price 100, fprice 90, discount
                        // 0.9 and NormalDis 0.8 give 80, while discount 0.7 keeps the fprice of
                        // 70.
                        if (Convert.ToDouble(skurow["discount"]) >= _vtypeinfo.NormalDis)
                        {
                            myVipPrice = Convert.ToDouble(skurow["price"]) * _vtypeinfo.NormalDis;
                            //记录折扣
                            skurow["VipDisValue"] = _vtypeinfo.NormalDis;
                        }
                        else
                        {
                            myVipPrice = myNewPrice;
                        }
                }
                else
                {
                    // An fprice of 70 with a TwiceDis of 0.95 gives 66.5.
                    myVipPrice = myNewPrice * _vtypeinfo.TwiceDis; //在原有折扣基础上再扣一次
                    skurow["VipDisValue"] = _vtypeinfo.TwiceDis;
                    //记录折扣
                }
                
            }
            // The ratio is the member price over the price before it, 80 / 90 ≈ 0.889 in the
            // example above; a zero price skips it to avoid dividing by zero.
            if (myNewPrice != 0)
                skurow["VipDisResultValue"] = myVipPrice / myNewPrice;
            return myVipPrice;
        }

        protected bool IsVipNormalPolciy
        {
            get { return _isNormalPolicy; }
            set { _isNormalPolicy = value; }
        }

        protected virtual void SetSkuRowPrice(DataRow skurow)
        {
            // A zero list price gives a ratio of 1 rather than a division by zero; otherwise
            // fprice 80 over price 100 gives 0.8, and qty 2 makes the amount 160, since qty must
            // parse as an integer.
            if (double.Parse(skurow["price"].ToString()) == 0)
            {
                skurow["discount"] = 1;
            }
            else
            {
                skurow["discount"] = double.Parse(skurow["fprice"].ToString()) / double.Parse(skurow["price"].ToString());
            }
            skurow["amount"] = double.Parse(skurow["fprice"].ToString()) * int.Parse(skurow["qty"].ToString());
        }
    }
}
