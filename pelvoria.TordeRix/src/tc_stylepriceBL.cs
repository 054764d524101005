/*
 * Routes style-price requests to tc_stylepriceDA, creating and disposing one access object per
 * call and returning its result unchanged. Reads and the DataSet methods use the parameterless
 * constructor, while single-row writes and DeleteAll pass false. Unlike the other lookups, the SKU
 * query also takes a store.
 */
using pelvoria.SynoVan;
using pelvoria.TorveNo;
using System.Data;
namespace pelvoria.TordeRix
{
    public class tc_stylepriceBL
    {
        #region Constructor
        public tc_stylepriceBL()
        { 
        }
        #endregion
        #region public methods
        public tc_stylepriceData GetDataAll()
        {
            using (tc_stylepriceDA da = new tc_stylepriceDA())
            { 
                return  da.GetDataAll();
            }
        }
        /// <summary>
        /// Both skuText and store reach the access object as given and in that order, with no
        /// checks here.
        /// </summary>
        public tc_stylepriceData GetDataBySku(string skuText,string store)
        {
            using (tc_stylepriceDA da = new tc_stylepriceDA())
            { 
                return da.GetDataBySku(skuText,store);
            }
        }
        public bool InsertRow(System.Data.DataRow row)
        {   
            using(tc_stylepriceDA da = new tc_stylepriceDA(false))
            { 
                return da.InsertRow(row);
            }
         }
        public bool UpdateRow(System.Data.DataRow row)
        {   
            using(tc_stylepriceDA da = new tc_stylepriceDA(false))
            { 
                return da.UpdateRow(row);
            }
         }
        public bool DeleteRow(System.Data.DataRow row)
        {   
            using(tc_stylepriceDA da = new tc_stylepriceDA(false))
            { 
                return da.DeleteRow(row);
            }
         }
        public bool DeleteAll()
        {
            using (tc_stylepriceDA da = new tc_stylepriceDA(false))
            {
                return da.DeleteAll();
            }
        }
        /// <summary>
        /// Returns false without touching the access layer when data is null or has no
        /// tc_styleprice table.
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
        {
            if (data != null && data.Tables["tc_styleprice"] != null)
            {
                using (tc_stylepriceDA da = new tc_stylepriceDA())
                {
                    return da.InsertDataByDataSet(data);
                }
            }
            return false;
        }
        /// <summary>
        /// Checks for the tc_styleprice table as the insert does, then calls the access object's
        /// method of the same spelling.
        /// </summary>
        public bool DelelteDataByDataSet(DataSet data)
        {
            if (data != null && data.Tables["tc_styleprice"] != null)
            {
                using (tc_stylepriceDA da = new tc_stylepriceDA())
                {
                    return da.DelelteDataByDataSet(data);
                }
            }
            return false;
        }
        #endregion
    }
}
