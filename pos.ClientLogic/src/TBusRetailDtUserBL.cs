/*
 * Reads and writes salesperson rows through TBusRetailDtUserDA. Each call creates its own access
 * object inside a using block, which disposes it right after the result is computed. Reads use the
 * parameterless constructor, while every write constructs it with false.
 */
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.ClientLogic
{
    /// <summary>
    /// TBusRetailDtUserBL 用的简述
    /// </summary>
    public class TBusRetailDtUserBL
    {
        public TBusRetailDtUserBL()
        {
        }

        /// <summary>
        /// 取所有业务员资料
        /// </summary>
        public TBusRetailDtUserData GetDataAll()
        {
            using( TBusRetailDtUserDA mDa = new TBusRetailDtUserDA())
            {
               return mDa.GetDataAll();
            }
        }

        public TBusRetailDtUserData GetDataByMasterID(string masterID)
        {
            using (TBusRetailDtUserDA mDa = new TBusRetailDtUserDA())
            {
                return mDa.GetDataByMasterID(masterID);
            }
        }

        /// <summary>
        /// Takes the same master ID as GetDataByMasterID but calls a separate data-layer query,
        /// GetDataNameByMasterID; both return the same data set type.
        /// </summary>
        public TBusRetailDtUserData GetDataNameByMasterID(string masterID)
        {
            using (TBusRetailDtUserDA mDa = new TBusRetailDtUserDA())
            {
                return mDa.GetDataNameByMasterID(masterID);
            }
        }


        public bool InsertRow(DataRow row)
        {
            // A null row returns false before any access object is created.
            if (row == null) return false;

            using (TBusRetailDtUserDA mDa = new TBusRetailDtUserDA(false))
            {
                // The extra true is passed through to the data layer; the other business classes'
                // InsertRow wrappers call a one-argument overload instead.
                return mDa.InsertRow(row,true);
            }            
        }

        public bool DeleteRow(DataRow row)
        {
            using (TBusRetailDtUserDA mDa = new TBusRetailDtUserDA(false))
            {
                return mDa.DeleteRow(row);
            }  
        }    

        public bool DeleteAll()
        {
            using (TBusRetailDtUserDA mDa = new TBusRetailDtUserDA(false))
            {
                return mDa.DeleteAll();
            } 
        }
    }
}
