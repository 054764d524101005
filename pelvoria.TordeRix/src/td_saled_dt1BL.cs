/*
 * Forwards sale-detail queries and writes to td_saled_dt1DA and returns its result unchanged. Each
 * method creates its own access object in a using block. The three queries use the parameterless
 * constructor, while the writes and DeleteAll pass false.
 */
using pelvoria.SynoVan;
using pelvoria.TorveNo;
namespace pelvoria.TordeRix
{    
    public class td_saled_dt1BL
    {
        #region  Constructor
        public td_saled_dt1BL()
        { 
        }
        #endregion
        #region public methods
        public td_saled_dt1Data GetDataAll()
        {
            using (td_saled_dt1DA da = new td_saled_dt1DA())
            { 
                return  da.GetDataAll();
            }
        }
        /// <summary>
        /// refno is passed on unchecked, and td_saled_dt1DA.GetPayWay alone decides which rows come
        /// back.
        /// </summary>
        public td_saled_dt1Data GetPayWay(string refno)
        {
            using (td_saled_dt1DA da = new td_saled_dt1DA())
            {
                return da.GetPayWay(refno);
            }
        }
        /// <summary>
        /// Delegates to the access object's getDataAllByRefNo. refno is not checked here, so an
        /// empty or null value goes through as given.
        /// </summary>
        public td_saled_dt1Data GetAllByRefno(string refno)
        {
            using (td_saled_dt1DA da = new td_saled_dt1DA())
            { 
                return da.getDataAllByRefNo(refno);  
            }
        }
        public bool InsertRow(System.Data.DataRow row)
        {   
            using(td_saled_dt1DA da = new td_saled_dt1DA(false))
            { 
                return da.InsertRow(row);
            }
         }
        public bool UpdateRow(System.Data.DataRow row)
        {   
            using(td_saled_dt1DA da = new td_saled_dt1DA(false))
            { 
                return da.UpdateRow(row);
            }
         }
        public bool DeleteRow(System.Data.DataRow row)
        {   
            using(td_saled_dt1DA da = new td_saled_dt1DA(false))
            { 
                return da.DeleteRow(row);
            }
         }
        /// <summary>
        /// Takes no argument and has no guard, so the call goes straight to the access object's
        /// DeleteAll.
        /// </summary>
        public bool DeleteAll()
        {
            using (td_saled_dt1DA da = new td_saled_dt1DA(false))
            {
                return da.DeleteAll();
            }
        }
        #endregion
    }
}
