/*
 * Prices one item line for a member or an ordinary customer under the store's single-item
 * promotions. GetSkuPolicyList loads the store's promotion rows and keeps those that are valid for
 * the current date and period, whose customer condition fits the card number given to the
 * constructor, and whose SKU condition matches the item. GetSkuNewPrice then applies no promotion,
 * the only match, or the one picked in a selection dialog. CalcNewPrice writes the promotion and
 * member discount details into the item row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientConfig;
using pos.ClientEntity.VipInfo;

namespace pos.ClientEntity.SinglePolicy
{
    /// <summary>
    /// 会员商品单品促销类
    /// </summary>
    public class VipSinglePolicy : NormalSinglePolicy
    {
        /// <summary>
        /// An empty or blank card number is treated as an ordinary customer.
        /// </summary>
        private string _cardNo = string.Empty;
        protected tc_customerBL myVipObj = new tc_customerBL();
        /// <summary>
        /// Set on each GetSkuNewPrice call and read by CalcNewPrice; null means no member discount
        /// is applied.
        /// </summary>
        private VipTypeInfo _vtypeinfo = null;

        /// <summary>
        /// 会员商品单品促销
        /// </summary>
        /// <param name="store">门店编码</param>
        /// <param name="cardno">会员号</param>
        public VipSinglePolicy(string store,string cardno) : base(store)
        {
            _cardNo = cardno;
        }

        /// <summary>
        /// 获取商品的单品促销
        /// </summary>
        /// <param name="skuText">商品号</param>
        /// <returns></returns>
        protected override DataTable GetSkuPolicyList(string skuText)
        {
            tc_posdiscountData dsdata = new tc_posdiscountData();
            DataTable dtData = dsdata.Tables["tc_posdiscount"];

            tc_posdiscountBL pdbl = new tc_posdiscountBL();
            DataSet data = pdbl.GetDataSinglePolicy(_store);

            // With no data, the empty promotion table is returned, and the caller treats that as
            // no promotion.
            if(data == null || data.Tables["tc_posdiscount"].Rows.Count == 0)
            {
                return dtData;
            }
            
            foreach(DataRow r in data.Tables["tc_posdiscount"].Rows)
            {
                if(r.RowState == DataRowState.Deleted) continue;
                //检查周期、日期是否有效
                if(SinglePolicyHelp.CheckPolicyValid(r["Datebegin"].ToString(),r["Dateend"].ToString(),Convert.ToString(r["MonthDay"]),Convert.ToString(r["Weeks"])) == false)
                {
                    continue;
                }
                //检查customer条件
                string vpc = r["Vipcondition"].ToString().Trim();
                if(vpc.Length != 0)
                {
                    // A customer condition containing "1<>1" marks a rule for customers without a
                    // card. Any other non-empty condition needs a card and is checked against the
                    // customer records, and an empty condition applies to everyone.
                    if(vpc.Contains("1<>1"))
                    {
                        //当前规则适合于普通客户而现在的客户是会员卡客户，跳出
                        if(_cardNo.Trim().Length > 0) continue;
                    }
                    else
                    {
                        //当前规则是适合于会员的而现在的客户是普通客户
                        if(_cardNo.Trim().Length == 0) continue;

                        // Single quotes in the card number are doubled before it is appended, so a
                        // quote inside the number stays within the quoted literal of the condition
                        // text.
                        vpc += " and card_no='" + _cardNo.Replace("'", "''") + "' ";
                        //判断是否满足客户条件
                        if(myVipObj.CheckVipCondition(vpc) == false)
                        {
                            continue;
                        }
                    }
                }
                //检查SKU条件
                string skuC = r["Skucondition"].ToString();
                // The SKU clause is appended the same way, which restricts the row's SKU condition
                // to this one item.
                skuC += " and sku='" + skuText.Replace("'", "''") + "' ";
                if(myskuobj.CheckSkuCondition(skuC) == true)
                {
                    // ImportRow copies the row with its values into the returned table.
                    dtData.ImportRow(r);
                }
            }
            return dtData;
        }

        /// <summary>
        /// 获取新价格
        /// </summary>
        /// <param name="skurow">品项行</param>
        /// <param name="oldPrice">原价格</param>
        /// <param name="vtypeinfo">会员类型</param>
        /// <returns>新的品项价格</returns>
        public override double GetSkuNewPrice(DataRow skurow, double oldPrice,VipTypeInfo vtypeinfo)
        {
            string skuText = skurow["sku"].ToString();

            DataTable dtData = this.GetSkuPolicyList(skuText);
            _hasNormalPolicy = (dtData.Rows.Count > 0);
            // The member type is stored before CalcNewPrice runs, because CalcNewPrice reads it.
            _vtypeinfo = vtypeinfo;

            // With no promotion, the price changes only through the member discount, and only when
            // a member type was given.
            if (dtData.Rows.Count == 0)
            {
                if (this._vtypeinfo == null) return oldPrice;
                skurow["VipDis"] = 1;
                skurow["VipDisVipNo"] = this._cardNo;

                if (this._hasNormalPolicy)
                {
                    oldPrice *= this._vtypeinfo.TwiceDis;
                    skurow["VipDisValue"] = this._vtypeinfo.TwiceDis;
                    skurow["VipDisResultValue"] = this._vtypeinfo.TwiceDis;
                }
                else
                {
                    oldPrice *= this._vtypeinfo.NormalDis;
                    skurow["VipDisValue"] = this._vtypeinfo.NormalDis;
                    skurow["VipDisResultValue"] = this._vtypeinfo.NormalDis;
                }
            }
            else if (dtData.Rows.Count == 1)
            {
                return CalcNewPrice(dtData.Rows[0],skurow,oldPrice);                
            }
            else
            {
                // Several matching promotions are offered for selection. If the dialog is
                // cancelled or nothing valid is selected, the original price is returned and the
                // item row is left unchanged.
                SPChooseForm selform = new SPChooseForm(dtData);
                if (selform.ShowDialog() == DialogResult.OK && selform.SelectedValid)
                {
                    double res = CalcNewPrice(selform.SelectedRow,skurow,oldPrice);
                    selform.Close();
                    return res;
                }
            }
            return oldPrice;
        }

        /// <summary>
        /// 计算新价格
        /// </summary>
        /// <param name="row">折扣系数行</param>
        /// <param name="skurow">品项行</param>
        /// <param name="oldPrice">原价格</param>
        /// <returns></returns>
        protected override double CalcNewPrice(DataRow row, DataRow skurow, double oldPrice)
        {
            // Novipdiscount must hold an integer text. A positive value means the promotion
            // excludes the member discount, and the base class calculation is used instead.
            int noVipDis = int.Parse(row["Novipdiscount"].ToString());
            //本次促销不再享受会员折扣
            if (noVipDis > 0)
            {
                return base.CalcNewPrice(row,skurow,oldPrice);
            }

            double result = oldPrice;
            int itype = int.Parse(row["Exestyle"].ToString());
            float ivalue = float.Parse(row["Execontent"].ToString());
            result = SinglePolicyHelp.ExecutePolicyContent(itype, ivalue, oldPrice);
            skurow["SingleDis"] = 1;
            skurow["SingleDisId"] = row["id"];
            skurow["SingleDisType"] = row["Exestyle"];
            skurow["SingleDisContent"] = row["Execontent"];
            skurow["VipPolicySingleType"] = noVipDis;
            
            // The ratio columns are written only for a non-zero price, which avoids a division by
            // zero. Example: an old price of 100 and a promotion price of 80 give 0.8; a member
            // factor of 0.9 then gives 72 and a VipDisResultValue of 0.72.
            if (oldPrice != 0)
                skurow["SingleDisResultValue"] = result / oldPrice;

            //计算会员折扣
            if (this._vtypeinfo != null)
            {
                skurow["VipDis"] = 1;
                skurow["VipDisVipNo"] = this._cardNo;

                if (this._hasNormalPolicy)
                {

                    result *= this._vtypeinfo.TwiceDis;
                    skurow["VipDisValue"] = this._vtypeinfo.TwiceDis;
                }
                else
                {
                    result *= this._vtypeinfo.NormalDis;
                    skurow["VipDisValue"] = this._vtypeinfo.NormalDis;
                }
            }

            if (oldPrice != 0)
                skurow["VipDisResultValue"] = result / oldPrice;

            return result;
            
        }

    }
}
