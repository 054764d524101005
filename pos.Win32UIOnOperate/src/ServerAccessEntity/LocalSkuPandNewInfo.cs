/*
 * Looks up one SKU for a store through the client business layer and keeps the outcome in fields
 * that the properties read. The public constructor does all the work. An empty SKU sets the
 * query-error flag without querying. Otherwise LoadData fills the dataset and checks whether the
 * tc_sku table came back and whether it has rows. It then takes the first row and its style.
 * Callers should check IsQueryError first, then IsSkuExist, before using SkuRow or Style.
 */
using System.Data;
using pos.ServerDataModel;
using pos.ClientDataModel;

namespace pos.Win32UIOnOperate.ServerAccessEntity
{
    /// <summary>
    /// 获取大类相关数据（并且判断本地化或非本地化）
    /// </summary>
    public class LocalSkuPandNewInfo
    {
        private string _storeid = string.Empty;
        /// <summary>
        /// Starts as an empty typed dataset, so SkuData returns this object rather than null when
        /// the SKU text is empty and LoadData never runs.
        /// </summary>
        private DataSet _skudata = new pos.ClientDataModel.tc_skuData();
        private string _skuText = string.Empty;

        private bool _isQueryError = false;
        private bool _isExist = false;

        /// <summary>
        /// Stays null unless LoadData finds at least one row, so SkuRow returns null for a failed
        /// or empty query.
        /// </summary>
        private DataRow _row = null;

        private string _style = string.Empty;

        protected LocalSkuPandNewInfo()
        {
        }
        /// <summary>
        /// LoadData is virtual and called here, so an override in a derived class runs before that
        /// class's own constructor body.
        /// </summary>
        public LocalSkuPandNewInfo(string sku,string storeid)
        {
            _skuText = sku;
            _storeid = storeid;
            if (_skuText.Length == 0)
            {
                _isQueryError = true;
            }
            else
                LoadData();
        }
        public string SkuText
        {
            get
            {
                return _skuText;
            }
            set
            {
                _skuText = value;
            }
        }
        public bool IsQueryError
        {
            get
            {
                return _isQueryError;
            }
            set
            {
                _isQueryError = value;
            }
        }
        public DataSet SkuData
        {
            get
            {
                return _skudata;
            }
        }
        
        protected virtual void LoadData()
        {
            pos.ClientLogic.tc_skuBL tcSkuBL = new pos.ClientLogic.tc_skuBL();

            _skudata = tcSkuBL.GetDataBySkuStoreIncPrice(_skuText,_storeid);//会员、零售价一起取出来
            _isQueryError = false;
            // A null dataset or a missing tc_sku table counts as a query error, which is separate
            // from a successful query that returns no rows.
            if (_skudata == null || _skudata.Tables["tc_sku"] == null)
            {
                _isQueryError = true;
            }
            else
            {
                if (_skudata.Tables["tc_sku"].Rows.Count == 0)
                {
                    //_isExist为false，则说明数据库无查询数据
                    _isExist = false;
                }
                else
                {
                    _isExist = true;
                    // Only the first row is used when the query returns several.
                    _row = _skudata.Tables["tc_sku"].Rows[0];

                    _style = _row["style"].ToString();
                }
            }
        }

        public bool IsSkuExist
        { 
            get
            {
                return _isExist;
            }
        }
        public DataRow SkuRow
        {
            get
            {
                return _row;
            }
        }
        public string Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }

    }
}
