/*
 * Loads one store's record through tc_storeBL as soon as it is built, then exposes the record's
 * fields and two status flags as read-only properties. The constructor sets the id and calls
 * LoadData once, and nothing reloads the data afterwards. If the id is empty, the query is
 * skipped, both flags stay false, the strings stay empty and StoreData stays null.
 */
using System.Data;

using pos.ClientLogic;

namespace pos.ClientEntity
{
    /// <summary>
    /// DESC:终端门店信息
    /// </summary>
    public class StoreInfo
    {
        private string _storeId=string.Empty;
        private string _storeName=string.Empty;
        private string _buyerId=string.Empty;
        private string _manager=string.Empty;

        DataSet _storeData=null;

        private bool _isQueryError = false;
        private bool _isStoreExist = false;

        public bool IsQueryError
        {
            //是否询问门店出错
            get
            {
                return _isQueryError;
            }
        }

        public bool IsStoreExist
        {
            //门店ID是否正确
            get
            {
                return _isStoreExist;
            }
        }

        public DataSet StoreData 
        {
            get
            {
                return _storeData;
            }
        }

        public string StoreId
        {
            get
            {
                return _storeId;
            }
        }
        public string StoreName 
        {
            get
            {
                return _storeName;
            }
        }

        public string BuyerId 
        {
            get
            {
                return _buyerId;
            }
        }

        public string Manager 
        {
            get
            {
                return _manager;
            }
        }

        /// <summary>
        /// Being private, this constructor stops callers from creating an instance that has no
        /// store id.
        /// </summary>
        private StoreInfo()
        {}

        public StoreInfo(string storeId) 
        {
            _storeId=storeId;
            LoadData();
        }

        private void LoadData()
        {
            // With an empty id no query runs, so IsQueryError and IsStoreExist both stay false.
            if(_storeId.Length!=0)
            {
                tc_storeBL tcstorebl=new tc_storeBL();

                //返回null表示出错或无权限
                _storeData=tcstorebl.GetDataByStoreId(_storeId);
                if(_storeData==null)
                {
                    _isQueryError=true;
                }
                else
                {
                    _isQueryError=false;
                    // Expects the returned DataSet to contain a table named "tc_store". Zero rows
                    // means the id matched no store.
                    if(_storeData.Tables["tc_store"].Rows.Count==0)
                    {
                        _isStoreExist=false;
                    }
                    else
                    {
                        _isStoreExist=true;

                        // Only the first row is read, and any extra rows are ignored. A DBNull
                        // column becomes an empty string through ToString.
                        DataRow dr=_storeData.Tables["tc_store"].Rows[0];
                        this._buyerId=dr["buyer_id"].ToString();
                        this._storeName=dr["st_name"].ToString();
                        this._manager=dr["Manager"].ToString();
                    }
                }
            }
        }

    }
}
