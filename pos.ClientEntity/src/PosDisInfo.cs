/*
 * Loads a store's POS promotion rows once, at construction, choosing the query by type: 1 is
 * single-item, 2 combination and 3 total-amount, while 0 or any other value loads all types
 * together.
 */
using System.Data;
using pos.ClientDataModel;
using pos.ClientLogic;

namespace pos.ClientEntity
{
    /// <summary>
    /// 促销实体
    /// 销售页面判断时会调用该实体的信息
    /// </summary>
    public class PosDisInfo
    {
        private int _disType = 0;
        private string _storeId = string.Empty;
        private tc_posdiscountData _alltypeData = null; 
        private tc_posdiscountData _spData = null; 
        private tc_posdiscountData _mpData = null; 
        private tc_posdiscountData _tpData = null; 

        /// <summary>
        /// Leaves _disType at 0, which loads all promotion types.
        /// </summary>
        public PosDisInfo(string store)
        {
            _storeId = store;
            LoadData();
        }

        public PosDisInfo(string store,int type)
        {
            _storeId = store;
            _disType = type;
            LoadData();
        }

        /// <summary>
        /// Only the set that matches _disType is filled; the three other data properties stay null,
        /// so callers should read the one that CurType names.
        /// </summary>
        private void LoadData()
        {
            tc_posdiscountBL myctrl = new tc_posdiscountBL();
            switch (_disType)
            { 
                case 1:
                    _spData = myctrl.GetDataSinglePolicy(_storeId);
                    break;
                case 2:
                    _mpData = myctrl.GetDataMultiPolicy(_storeId);
                    break;
                case 3:
                    _tpData = myctrl.GetDataTotalPolicy(_storeId);
                    break;
                default:
                    _alltypeData = myctrl.GetDataByStore(_storeId);
                    break;
            }
        }

        public string StoreId
        {
            get { return _storeId; }
        }

        public int CurType
        {
            get { return _disType; }
        }

        public DataSet AllTypeData
        {
            get { return _alltypeData; }
        }

        public DataSet SpData
        {
            get { return _spData; }
        }

        public DataSet MpData
        {
            get { return _mpData; }
        }

        public DataSet TpData
        {
            get { return _tpData; }
        }

    }
}
