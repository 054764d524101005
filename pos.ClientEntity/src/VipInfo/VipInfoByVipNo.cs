/*
 * Looks up one customer by member account as soon as it is constructed and exposes the outcome
 * through read-only properties. The constructor stores the account and runs LoadData, which
 * queries tc_customerBL.GetDataByVipNo. A null result or a missing customer table sets
 * IsQueryError, and an empty table leaves IsVipExist false. Otherwise the first row's card number
 * is kept and IsVipExist becomes true. The private parameterless constructor means every instance
 * is built through the account-based constructor.
 */
using System.Data;
namespace pos.ClientEntity.VipInfo
{
    /// <summary>
    /// 客户信息(根据会员账号)
    /// </summary>
    public class VipInfoByVipNo
    {
        /// <summary>
        /// 会员账号
        /// </summary>
        private string _vipno = string.Empty;
        /// <summary>
        /// 查询是否出错
        /// </summary>
        private bool _isqueryerror = false;
        /// <summary>
        /// 会员是否存在
        /// </summary>
        private bool _isvipexist = false;
        /// <summary>
        /// 会员信息
        /// </summary>
        private DataSet _data = null;

        /// <summary>
        /// 卡号
        /// </summary>
        private string _cardno = string.Empty;

        private VipInfoByVipNo()
        { 
        }

        /// <summary>
        /// 根据会员账号查询数据
        /// </summary>
        /// <param name="vipno">会员账号</param>
        public VipInfoByVipNo(string vipno)
        {
            this._vipno = vipno;
            this.LoadData();
        }

        /// <summary>
        /// 装入数据
        /// </summary>
        private void LoadData()
        {
            // An empty account skips the query entirely, leaving both flags false and CardNo
            // empty, the same as a customer that was not found.
            if(this._vipno.Length != 0)
            {
                pos.ClientLogic.tc_customerBL vipbl = new pos.ClientLogic.tc_customerBL();
                this._data = vipbl.GetDataByVipNo(this._vipno);

                if(this._data == null || this._data.Tables["tc_customer"] == null)
                {
                    // IsVipExist stays false here as well, so callers should test IsQueryError
                    // first.
                    this._isqueryerror = true;
                }
                else if(this._data.Tables["tc_customer"].Rows.Count == 0)
                {
                    this._isvipexist = false;
                }
                else
                {
                    // When several rows match, only the first one supplies the card number.
                    DataRow r = this._data.Tables["tc_customer"].Rows[0];
                    this._cardno = r["card_no"].ToString();
                    this._isvipexist = true;
                }
            }

        }
        /// <summary>
        /// 查询是否出错
        /// </summary>
        public bool IsQueryError
        {
            get
            {
                return this._isqueryerror;
            }
        }

        /// <summary>
        /// 会员是否存在
        /// </summary>
        public bool IsVipExist
        {
            get
            {
                return this._isvipexist;
            }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo
        {
            get
            {
                return this._cardno;
            }
        }
    }
}
