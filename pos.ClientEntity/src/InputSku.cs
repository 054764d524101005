/*
 * Loads one SKU for a store from the database, together with its style row and store price, and
 * builds a priced sale row from it. The constructor runs LoadSkuData, which fills the SKU row and
 * resets its promotion columns. Only if every lookup succeeded does it then pick a member or
 * normal single-item policy, stamp the status, copy everything into a tableFullSku row through
 * CopyData and apply the status price rule. ExecuteSinglePolicy can afterwards run the chosen
 * policy on that copied row and merge any vouchers it produced back into the caller's data set.
 */
using System;
using System.Data;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientEntity.SinglePolicy;

namespace pos.ClientEntity
{
    public class InputSku
    {
        public string ErrorMessage
        {
            // Empty until a single-item policy exists, which happens only when the SKU loaded
            // without a query error.
            get { return _singlePolicy == null ? string.Empty : _singlePolicy.ErrorMessage; }
        }

        private string _storeId = string.Empty;
        private string _cardNo = string.Empty;
        private string _brand = string.Empty;
        private string _skuText = string.Empty;
        /// <summary>
        /// _skuData starts as an empty typed set, but LoadSkuData replaces it with the query
        /// result, which may be null; _skuNewData holds the one row CopyData builds in its
        /// tableFullSku table.
        /// </summary>
        private DataSet _skuData = new tc_skuData();
        private DataRow _skuRow = null;
        private DataSet _skuNewData = new tc_skuData();
        private DataRow _skuNewRow = null;
        private DataSet _priceData = new tc_stylepriceData();
        private DataSet _styleData = new tc_styleData();
        private bool _queryDbError = false;
        private bool _isSkuExist = false;
        private bool _hasVip = false;
        private SinglePolicyBase _singlePolicy = null;
        /// <summary>
        /// _oldPrice is the store price read in CopyData; _newPrice starts equal to it and is then
        /// overwritten by the status rule or by ExecuteSinglePolicy.
        /// </summary>
        private double _oldPrice = 0;
        private double _newPrice = 0;
        private string _stylename = string.Empty;
        private string _attrib20 = string.Empty;
        private string _style = string.Empty;
        protected InputSku()
        { 

        }
        protected InputSku(bool vip)
        {
            _hasVip = vip;
        }

        /// <param name="mystatus">1正常2赠品3修改数量</param>
        public InputSku(string store, string skutext, bool hasvip, string cardNo, int mystatus)
        {
            _storeId = store;
            _skuText = skutext;

            // When the lookup fails or the SKU is missing, the instance keeps no policy, no copied
            // row and _hasVip false, so callers must check IsQueryDbError and IsSkuExist before
            // using SkuNewRow or HasSinglePolciy.
            this.LoadSkuData();
            if (!this._queryDbError && this._isSkuExist)
            {
                this._hasVip = hasvip;
                if (this._hasVip)
                    this._cardNo = cardNo;
                this.InitSinglePolicy();
                // The status is written before CopyData so that the column loop there carries
                // skustatus into the new row.
                _skuRow["skustatus"] = mystatus;
                CopyData();
                 #region 如果非以上情况，单品促销不触发
               // Statuses 2 and 4 zero the sale price and status 1 resets it to the store price;
               // 0, 3 or any other value keep the price CopyData copied, so a store price of 59
               // stays 59 under status 1 and becomes 0 under status 2.
               switch (mystatus)
                {
                    case 0://不打折
                        break;
                    case 1://正常单品：原价
                        {
                            _newPrice = _oldPrice;
                            _skuNewRow["fprice"] = _newPrice;
                        }
                        break;
                    case 2://赠品
                        {
                            _newPrice = 0;//赠品价为0
                            _skuNewRow["fprice"] = _newPrice;
                        }
                        break;
                    case 3://店员修改数量 单品促销
                        {
                        }
                        break;
                    case 4:
                        {
                            _newPrice = 0;
                            _skuNewRow["fprice"] = _newPrice;
                        }
                        break;
                }
                 #endregion
            }
        }

        private void LoadSkuData()
        {
            // A blank or whitespace-only SKU counts as not found without any query and leaves
            // _queryDbError false.
            if (_skuText.Trim().Length == 0)
            {
                _isSkuExist = false;
                return;
            }
            tc_skuBL mysku = new tc_skuBL();
            // The as cast yields null both for a null result and for a set of another type, and
            // both count as a database error; an empty table only means the SKU does not exist.
            _skuData = mysku.GetDataBySku(_skuText) as tc_skuData;
            if (_skuData == null)
            {
                _queryDbError = true;
                _isSkuExist = false;
                return;
            }
            _queryDbError = false;
            if (_skuData.Tables["tc_sku"].Rows.Count == 0)
            {
                _isSkuExist = false;
                return;
            }
            _skuRow = _skuData.Tables["tc_sku"].Rows[0];
            _isSkuExist = true;

            if (_isSkuExist)
            {
                _style = _skuRow["style"].ToString();
                tc_styleBL mystyle = new tc_styleBL();
                // A missing style row flags an error and returns before the promotion columns
                // below are reset; a missing price row flags an error but still falls through to
                // the resets, with brand, style name and attrib20 left empty.
                _styleData = mystyle.GetDataBySku(_skuText) as tc_styleData;
                if (_styleData == null || _styleData.Tables["tc_style"].Rows.Count == 0)
                {
                    _queryDbError = true;
                    return;
                }
                tc_stylepriceBL mylabel = new tc_stylepriceBL();
                _priceData = mylabel.GetDataBySku(_skuText, _storeId) as tc_stylepriceData;
                if (_priceData == null || _priceData.Tables["tc_styleprice"].Rows.Count == 0)
                    _queryDbError = true;
            }
            if (!_queryDbError && _isSkuExist)
            {
                _brand = _styleData.Tables["tc_style"].Rows[0]["Brand"].ToString();
                _stylename = _styleData.Tables["tc_style"].Rows[0]["style_name"].ToString();
                _attrib20 = _styleData.Tables["tc_style"].Rows[0]["attrib20"].ToString();
            }
            _skuRow["PinPaiBrand"] = _brand;
            _skuRow["style_name"] = _stylename;
            _skuRow["attrib20"] = _attrib20;
            // Every promotion marker is reset to 0 and each VipPolicy*Type column to 2, a nonzero
            // value, which is what VipOnlyPolicy.CalcVipData requires of a row's three
            // VipPolicy*Type columns before it applies a member discount.
            _skuRow["VipPolicySingleType"] = 2;
            _skuRow["VipPolicyMultiType"] = 2;
            _skuRow["VipPolicyTotalType"] = 2;
            //--普通打折信息
            _skuRow["NorDis"] = 0;
            _skuRow["NorDisValue"] = 0;
            //--会员打折信息
            _skuRow["VipDis"] = 0;
            _skuRow["VipDisVipNo"] = 0;
            _skuRow["VipDisValue"] = 0;
            _skuRow["VipDisResultValue"] = 0;
            //--单品促销信息
            _skuRow["SingleDis"] = 0;
            _skuRow["SingleDisId"] =0;
            _skuRow["SingleDisType"] = 0;
            _skuRow["SingleDisContent"] = "";
            _skuRow["SingleDisResultValue"] = 0;
            //--组合促销信息
            _skuRow["MultiDis"] = 0;
            _skuRow["MultiDisId"] = 0;
            _skuRow["MultiDisType"] = 0;
            _skuRow["MultiDisContent"] = "";
            _skuRow["MultiDisResultValue"] = 0;
            //--满额促销信息
            _skuRow["TotalDis"] = 0;
            _skuRow["TotalDisId"] = 0;
            _skuRow["TotalDisType"] = 0;
            _skuRow["TotalDisContent"] = "";
            _skuRow["TotalDisResultValue"] = 0;
            //--店员信息
            _skuRow["Ext1"] = "";
            _skuRow["Ext2"] = "";
            _skuRow["Ext3"] = "";
            _skuRow["Ext4"] = "";
            _skuRow["Ext5"] = "";
        }

        private void InitSinglePolicy()
        {
            // The member policy gets the card number, which the constructor stores only when
            // hasvip is true.
            if (_hasVip)
            {
                this._singlePolicy = new SinglePolicy.VipSinglePolicy(_storeId, _cardNo);
            }
            else
            {
                this._singlePolicy = new SinglePolicy.NormalSinglePolicy(_storeId);
            }
        }

        private void CopyData()
        {
            if (this._queryDbError || !this._isSkuExist)
                return;

            // Copying by column name requires tableFullSku to contain every tc_sku column; the row
            // is added to its table only at the end, after the price fields are filled.
            this._skuNewRow = this._skuNewData.Tables["tableFullSku"].NewRow();
            foreach (DataColumn mydc in this._skuData.Tables["tc_sku"].Columns)
            {
                this._skuNewRow[mydc.ColumnName] = this._skuRow[mydc.ColumnName];
            }
            //新增两个字段
             this._skuNewRow["style_name"] = this._skuRow["style_name"];
             this._skuNewRow["attrib20"] = this._skuRow["attrib20"];

            if (this._priceData.Tables["tc_styleprice"].Rows.Count > 0)
            {
                DataRow mydr = this._priceData.Tables["tc_styleprice"].Rows[0];
                this._skuNewRow["fprice"] = mydr["fprice"];
                this._skuNewRow["fob"] = mydr["fob"];
                this._skuNewRow["convip"] = mydr["convip"];
                this._skuNewRow["pot"] = mydr["pot"];
                // Double.Parse throws when fprice is DBNull, since that prints as an empty string;
                // a stored price of 128.5 sets both _oldPrice and _newPrice to 128.5.
                this._oldPrice = Double.Parse(mydr["fprice"].ToString());
                this._newPrice = this._oldPrice;
            }
            this._skuNewData.Tables["tableFullSku"].Rows.Add(this._skuNewRow);
        }

        #region 单品促销
        public bool ExecuteSinglePolicy(ref DataSet data,int skuQty)
        {
            // Returns false only when the SKU never loaded; true means a price was settled, even
            // when no policy ran.
            if (this._queryDbError || !this._isSkuExist)
                return false;
            //没有原价时需不参与单品促销，否则服务器解析错误
            if (this._oldPrice <= 0)
            {
                this._newPrice = this._oldPrice;
                return true;
            }
            // The policy works on a copy of the caller's voucher set, so the caller's table
            // changes only through the merge below; if data is not a TBusVouchersUseData, the as
            // cast hands the policy null.
            this._singlePolicy.VouchersUserData = data.Copy() as TBusVouchersUseData;
            this._singlePolicy.skuQty = skuQty;
            // The computed price goes into fprice on the copied row, not into SkuRow.
            this._newPrice = this._singlePolicy.GetSkuNewPrice(_skuNewRow, this._oldPrice, null);
            this._skuNewRow["fprice"] = this._newPrice;

            if (this._singlePolicy.VouchersUserData == null)
                return true;

            foreach (DataRow mydr in this._singlePolicy.VouchersUserData.TBusVouchersUse.Rows)
            {
                // A voucher row is imported only when the caller's table has no row with the same
                // VouchNo; single quotes are doubled, so a number such as A'1 becomes the filter
                // VouchNo = 'A''1'.
                if (data.Tables["TBusVouchersUse"].Select(string.Format("{0} = '{1}'", "VouchNo", mydr["VouchNo"].ToString().Replace("'", "''"))).Length == 0)
                    data.Tables["TBusVouchersUse"].ImportRow(mydr);
            }
            return true;
        }
        #endregion

        public string StyleName
        {
            get { return _stylename; }
            set { _stylename = value; }
        }

        public string SkuText
        {
            get { return _skuText; }
            set { _skuText = value; }
        }

        public bool IsQueryDbError
        {
            get { return _queryDbError; }
        }

        public bool IsSkuExist
        {
            get { return _isSkuExist; }
        }

        public DataRow SkuRow
        {
            // Null whenever the SKU was not found.
            get { return (_isSkuExist ? _skuRow : null); }
        }

        public DataSet SkuData
        {
            get { return _skuData; }
        }

        public bool HasVip
        {
            get { return _hasVip; }
        }

        public DataSet SkuNewData
        {
            get { return _skuNewData; }
        }

        public DataRow SkuNewRow
        {
            // Null until CopyData has run, which needs every lookup to succeed.
            get { return _skuNewRow; }
        }

        public SinglePolicyBase SinglePolicyObject
        {
            get { return _singlePolicy; }
        }

        public bool HasSinglePolciy
        {
            get 
            {
                // Requires a loaded SKU, because _singlePolicy is null otherwise.
                return this._singlePolicy.HasNormalPolicy;
            }
        }

        public double OldPrice
        {
            get { return _oldPrice; }
        }

        public double NewPrice
        {
            get { return _newPrice; }
            // The setter lets a caller override the computed price.
            set { _newPrice = value; }
        }

        /// <summary>
        /// 喷码
        /// </summary>
        public string Style
        {
            // Holds the style column of the SKU row, set during LoadSkuData.
            get { return _style; }
            set { _style = value; }
        }
    }
}
