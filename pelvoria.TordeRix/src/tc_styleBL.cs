/*
 * Passes style-table requests through to tc_styleDA, with one short-lived access object per call,
 * and returns its result as is. The using blocks dispose each object on return or exception, so
 * the class keeps no state. Queries and DataSet methods construct the object with no argument, and
 * the row writes and DeleteAll pass false.
 */
using pelvoria.SynoVan;
using pelvoria.TorveNo;
using System.Data;
namespace pelvoria.TordeRix
{    
    public class tc_styleBL
    {
        #region Constructors
        public tc_styleBL()
        {
        }
        #endregion
        #region public methods
        public tc_styleData GetDataAll()
        {
            using (tc_styleDA da = new tc_styleDA())
            { 
                return  da.GetDataAll();
            }
        
        }
        /// <summary>
        /// sku is forwarded without trimming or a null check, and the result for a SKU that matches
        /// nothing is whatever tc_styleDA returns.
        /// </summary>
        public tc_styleData GetDataBySku(string sku)
        { 
            using(tc_styleDA da = new tc_styleDA())
            { 
                return da.GetDataBySku(sku);
            }
        }
        public bool InsertRow(System.Data.DataRow row)
        {   
            using(tc_styleDA da = new tc_styleDA(false))
            { 
                return da.InsertRow(row);
            }
         }
        public bool UpdateRow(System.Data.DataRow row)
        {   
            using(tc_styleDA da = new tc_styleDA(false))
            { 
                return da.UpdateRow(row);
            }
         }
        public bool DeleteRow(System.Data.DataRow row)
        {   
            using(tc_styleDA da = new tc_styleDA(false))
            { 
                return da.DeleteRow(row);
            }
         }
        public bool DeleteAll()
        {
            using (tc_styleDA da = new tc_styleDA(false))
            {
                return da.DeleteAll();
            }
        }
        /// <summary>
        /// The null and tc_style table checks run before any access object exists, and if either
        /// fails the method returns false.
        /// </summary>
        public bool InsertDataByDataSet(DataSet data)
        {
            if (data != null && data.Tables["tc_style"] != null)
            {
                using (tc_styleDA da = new tc_styleDA())
                {
                    return da.InsertDataByDataSet(data);
                }
            }
            return false;
        }
        /// <summary>
        /// Uses the same tc_style guard as the insert, so false can mean either that the table is
        /// missing or that the delete failed.
        /// </summary>
        public bool DeleteDataByDataSet(DataSet data)
        {
            if (data != null && data.Tables["tc_style"] != null)
            {
                using (tc_styleDA da = new tc_styleDA())
                {
                    return da.DeleteDataByDataSet(data);
                }
            }
            return false;
        }
        #endregion
    }
}
