/*
 * A member combination promotion: it stores the card number in the base class's _cardno and runs
 * the base price calculation with its flag set to true.
 */
using System.Data;
using pos.ClientDataModel;

namespace pos.ClientEntity.MultiPolicy
{
    //组合促销中参与会员折扣
    public class VipMultiPolicy : NormalMultiPolciy
    {
        protected VipMultiPolicy()
        { }

        public VipMultiPolicy(string store, DataSet skudtdata,string cardno)
            : base(store, skudtdata)
        {
            _cardno = cardno;
        }

        public override void CalcNewPrice()
        {
            this.CalcNewPrice_Helper(true);
        }
    }
}
