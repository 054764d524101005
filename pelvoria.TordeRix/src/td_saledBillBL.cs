/*
 * Saves or deletes a whole sale bill through td_saledBillDA once its inputs pass a presence check.
 * Each call uses its own access object built with false.
 */
using pelvoria.SynoVan;
using pelvoria.TorveNo;
using System.Data;
namespace pelvoria.TordeRix
{
    public class td_saledBillBL
    {
        #region Constructor
        public td_saledBillBL()
        { 
        }
        #endregion
        #region public methods
        /// <summary>
        /// A null value for any of the three DataSets returns false, and their tables are not
        /// inspected here.
        /// </summary>
        public bool SaveBillData(DataSet mainData, DataSet skuData,DataSet payData)
        {
            if (mainData != null && skuData != null && payData != null)
            {
                using (td_saledBillDA da = new td_saledBillDA(false))
                {
                    return da.SaveBillData(mainData, skuData, payData);
                }
            }
            return false;
        }
        public bool DeleteBillByRefNo(string refno)
        {
            // refno must not be null because its Length is read directly. An empty string returns
            // false without reaching the delete.
            if (refno.Length != 0)
            {
                using (td_saledBillDA da = new td_saledBillDA(false))
                {
                    return da.DeleteBillByRefNo(refno);
                }
            }
            return false;
        }
        #endregion
    }
}
