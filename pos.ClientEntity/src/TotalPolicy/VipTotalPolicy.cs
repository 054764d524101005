/*
 * A member total-amount promotion: it stores the card number in the base class's _cardNo and runs
 * the base price calculation with its flag set to true.
 */
using System.Data;
using pos.ClientDataModel;

namespace pos.ClientEntity.TotalPolicy
{
    //满额促销中参与会员折扣
    public class VipTotalPolicy : NormalTotalPolicy
    {
        protected VipTotalPolicy()
        { }

        public VipTotalPolicy(string store, DataSet skudtdata, string cardno)
            : base(store, skudtdata)
        {
            _cardNo = cardno;
        }

        public override void CalcNewPrice()
        {
            this.CalcNewPrice_Helper(true);
        }
    }
}
