/*
 * Provides store records from tc_storeDA: all stores or one by store ID, single-row insert, update
 * and delete, delete-all, and bulk insert or delete driven by a DataSet. Each method opens its own
 * access object in a using block, and the class has no fields, so nothing carries over between
 * calls. Single-row writes pass false to the constructor, while reads and the DataSet methods use
 * the parameterless one.
 */
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.ClientLogic
{
    /// <summary>
    /// tc_storeBL 的摘要说明。
    /// </summary>
    public class tc_storeBL
    {
        public tc_storeBL()
        {
        }

        /// <summary>
        /// 获取门店的所有资料
        /// </summary>
        public tc_storeData GetDataAll()
        {
            using( tc_storeDA mDa = new tc_storeDA())
            {
               return mDa.GetDataAll();
            }
        }

        /// <summary>
        /// 按门店编号获取门店资料
        /// </summary>
        public tc_storeData GetDataByStoreId( string storeId)
        {
            using (tc_storeDA mDa = new tc_storeDA())
            {
                // storeId goes to the data layer as given. The result is the same data set type as
                // GetDataAll, so callers read it the same way.
                return mDa.GetDataByStoreId(storeId);
            }
        }

        public bool InsertRow(DataRow row)
        {
            using (tc_storeDA mDa = new tc_storeDA(false))
            {
                return mDa.InsertRow(row);
            }            
        }

        public bool UpdateRow(DataRow row)
        {
            using (tc_storeDA mDa = new tc_storeDA(false))
            {
                return mDa.UpdateRow(row);
            }            
        }
        public bool DeleteRow(DataRow row)
        {
            using (tc_storeDA mDa = new tc_storeDA(false))
            {
                return mDa.DeleteRow(row);
            }            
        }

        public bool DeleteAll()
        {
            using (tc_storeDA mDa = new tc_storeDA(false))
            {
                return mDa.DeleteAll();
            }            
        }

        public bool InsertDataByDataSet(DataSet data)
        {
            // The DataSet must be non-null and contain a table named tc_store; otherwise false is
            // returned and nothing is written.
            if (data == null || data.Tables["tc_store"] == null) return false;

            using (tc_storeDA mDa = new tc_storeDA())
            {
                return mDa.InsertDataByDataSet(data);
            }            
        }

        public bool DeleteDataByDataSet(DataSet data)
        {
            // Same guard as the bulk insert, so a set without a tc_store table never reaches
            // DeleteDataByDataSet.
            if (data == null || data.Tables["tc_store"] == null) return false;

            using (tc_storeDA mDa = new tc_storeDA())
            {
                return mDa.DeleteDataByDataSet(data);
            }
        }


    }
}
