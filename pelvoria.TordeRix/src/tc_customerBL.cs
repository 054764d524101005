/*
 * Forwards customer reads and writes to tc_customerDA and returns its result unchanged. Each
 * method makes its own access object in a using block, so calls share no state and the object is
 * disposed when the call returns or throws. Reads and the DataSet methods construct it with no
 * argument, while single-row writes, CheckVipCondition and DeleteAll pass false.
 */
using pelvoria.SynoVan;
using pelvoria.TorveNo;
using System.Data;
namespace pelvoria.TordeRix
{    
    public class tc_customerBL
    {
        public tc_customerBL()
        {
        }
        #region public methods
        public tc_customerData GetDataAll()
        {
            using (tc_customerDA da = new tc_customerDA())
            { 
                return  da.GetDataAll();
            }
        
        }
        public tc_customerData GetDataByCardNo(string cardNo)
        { 
            using(tc_customerDA da = new tc_customerDA())
            { 
                return da.GetDataByCardNo(cardNo);
            }
        
        }
        public tc_customerData GetDataByVipNo(string vipno)
        {
            using (tc_customerDA da = new tc_customerDA())
            { 
                return da.GetDataByVipNo(vipno);
            }        
        }

        public bool InsertRow(System.Data.DataRow row)
        {   
            using(tc_customerDA da = new tc_customerDA(false))
            { 
                return da.InsertRow(row);
            }
         }
        public bool UpdateRow(System.Data.DataRow row)
        {   
            using(tc_customerDA da = new tc_customerDA(false))
            { 
                return da.UpdateRow(row);
            }
         }
        public bool DeleteRow(System.Data.DataRow row)
        {   
            using(tc_customerDA da = new tc_customerDA(false))
            { 
                return da.DeleteRow(row);
            }
         }
        /// <summary>
        /// cmdText goes to the access object unchanged, and what true means is decided there.
        /// </summary>
        public bool CheckVipCondition(string cmdText)
        {
            using (tc_customerDA da = new tc_customerDA(false))
            {
                return da.CheckVipCondition(cmdText);
            }
        }

        public bool DeleteAll()
        {
            using (tc_customerDA da = new tc_customerDA(false))
            {
                return da.DeleteAll();
            }
        }
        /// <summary>
        /// Returns false without creating an access object when data is null or has no table named
        /// tc_customer, since the Tables string indexer gives null for a missing name. Otherwise
        /// the whole DataSet is passed on.
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
        {
            if (data != null && data.Tables["tc_customer"] != null)
            {
                using (tc_customerDA da = new tc_customerDA())
                {
                    return da.InsertDataByDataSet(data);
                }
            }
            return false;
        }
        /// <summary>
        /// Uses the same guard as InsertDataByDataSet, so a DataSet without a tc_customer table
        /// returns false before any delete is tried.
        /// </summary>
        public bool DeleteDataByDataSet(DataSet data)
        {
            if (data != null && data.Tables["tc_customer"] != null)
            {
                using (tc_customerDA da = new tc_customerDA())
                {
                    return da.DeleteDataByDataSet(data);
                }
            }
            return false;
        }
        #endregion
    }
}
