/*
 * Forwards store-table reads and writes to tc_storeDA and returns whatever it gives back. Each
 * call builds and disposes its own access object through using, so nothing carries over between
 * calls. Lookups and the DataSet methods use the parameterless constructor, while row writes and
 * DeleteAll pass false.
 */
using pelvoria.SynoVan;
using pelvoria.TorveNo;
using System.Data;
namespace pelvoria.TordeRix
{    
    public class tc_storeBL
    {
        #region Constructors
        public tc_storeBL()
        {
        }
        #endregion
        #region public methods
        public tc_storeData GetDataAll()
        {
            using (tc_storeDA da = new tc_storeDA())
            { 
                return  da.GetDataAll();
            }
        
        }
        public tc_storeData GetDataByStoreId(string storeId)
        { 
            using(tc_storeDA da = new tc_storeDA())
            { 
                return da.GetDataByStoreId(storeId);
            }
        }
        /// <summary>
        /// Nothing checks row here, and success or failure is reported only by the access object's
        /// bool.
        /// </summary>
        public bool InsertRow(System.Data.DataRow row)
        {   
            using(tc_storeDA da = new tc_storeDA(false))
            { 
                return da.InsertRow(row);
            }
         }
        public bool UpdateRow(System.Data.DataRow row)
        {   
            using(tc_storeDA da = new tc_storeDA(false))
            { 
                return da.UpdateRow(row);
            }
         }
        public bool DeleteRow(System.Data.DataRow row)
        {   
            using(tc_storeDA da = new tc_storeDA(false))
            { 
                return da.DeleteRow(row);
            }
         }
        public bool DeleteAll()
        {
            using (tc_storeDA da = new tc_storeDA(false))
            {
                return da.DeleteAll();
            }
        }
        /// <summary>
        /// A null DataSet, or one with no table named tc_store, returns false and no access object
        /// is created.
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
        {
            if (data != null && data.Tables["tc_store"] != null)
            {
                using (tc_storeDA da = new tc_storeDA())
                {
                    return da.InsertDataByDataSet(data);
                }
            }
            return false;
        }
        /// <summary>
        /// Uses the same tc_store guard, so a DataSet built for another table returns false instead
        /// of reaching the delete.
        /// </summary>
        public bool DeleteDataByDataSet(DataSet data)
        {
            if (data != null && data.Tables["tc_store"] != null)
            {
                using (tc_storeDA da = new tc_storeDA())
                {
                    return da.DeleteDataByDataSet(data);
                }
            }
            return false;
        }
        #endregion
    }
}
