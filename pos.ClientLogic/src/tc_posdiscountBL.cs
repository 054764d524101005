/*
 * Serves POS discount policy rows from tc_posdiscountDA, either all of them or filtered by store,
 * by integer type, or by both. Fixed-type helpers map policy kinds to type codes: single is 1,
 * multi is 2 and total is 3. Overloads of these helpers add a store filter. Single-row writes
 * construct the access object with false. Bulk DataSet inserts and deletes first check for a
 * tc_posdiscount table. Every call disposes its access object through using.
 */
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.ClientLogic
{
    /// <summary>
    /// tc_posdiscountBL 的摘要说明。
    /// </summary>
    public class tc_posdiscountBL
    {
        public tc_posdiscountBL()
        {
        }

        /// <summary>
        /// 取所有数据
        /// </summary>
        public tc_posdiscountData GetDataAll()
        {
            using( tc_posdiscountDA mDa = new tc_posdiscountDA())
            {
               return mDa.GetDataAll();
            }
        }

        /// <summary>
        /// 按门店法人查询
        /// </summary>
        /// <param name="store">门店法人</param>
        public tc_posdiscountData GetDataByStore(string store)
         {
             // The store string is handed to the data layer unchanged; no null or empty check is
             // made at this level.
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 return mDa.GetDataByStore(store);
             }
         }

         /// <summary>
         /// 按类型查数据
         /// </summary>
         public tc_posdiscountData GetDataByType(int itype)
         {
             // itype is forwarded as given; the fixed-type helpers below call this same data-layer
             // method with 1, 2 or 3.
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 return mDa.GetDataByType(itype);
             }
         }


         /// <summary>
         /// 按 门店/法人 ，按类型查数据
         /// </summary>
         public tc_posdiscountData GetDataByStoreType(string store, int itype)
         {
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 // Combines both filters. For example, store plus type 2 is exactly what
                 // GetDataMultiPolicy(store) requests.
                 return mDa.GetDataByStoreType(store,itype);
             }
         }


         /// <summary>
         /// 查单一特惠的数据
         /// </summary>
         public tc_posdiscountData GetDataSinglePolicy()
         {
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 // Type 1 stands for the single-item policy; GetDataMultiPolicy uses 2 and
                 // GetDataTotalPolicy uses 3, with no other differences between the three methods.
                 return mDa.GetDataByType(1);
             }
         }

         public tc_posdiscountData GetDataMultiPolicy()
         {
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 return mDa.GetDataByType(2);
             }
         }

         public tc_posdiscountData GetDataTotalPolicy()
         {
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 return mDa.GetDataByType(3);
             }
         }

        /// <summary>
        /// 按法人，加载单一商品特惠
        /// </summary>
        public tc_posdiscountData GetDataSinglePolicy(string store)
         {
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 // Same type code 1 as the parameterless version, but sent with the store through
                 // GetDataByStoreType.
                 return mDa.GetDataByStoreType(store,1);
             }
         }

         public tc_posdiscountData GetDataMultiPolicy(string store)
         {
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 return mDa.GetDataByStoreType(store, 2);
             }
         }

         public tc_posdiscountData GetDataTotalPolicy(string store)
         {
             using (tc_posdiscountDA mDa = new tc_posdiscountDA())
             {
                 return mDa.GetDataByStoreType(store, 3);
             }
         }
        
        public bool InsertRow(DataRow row)
        {
            // As with the other row writers, the access object is built with false here, unlike
            // the queries above.
            using (tc_posdiscountDA mDa = new tc_posdiscountDA(false))
            {
                return mDa.InsertRow(row);
            }            
        }

        public bool DeleteRow(DataRow row)
        {
            using (tc_posdiscountDA mDa = new tc_posdiscountDA(false))
            {
                return mDa.DeleteRow(row);
            }
        }
        public bool UpdateRow(DataRow row)
        {
            using (tc_posdiscountDA mDa = new tc_posdiscountDA(false))
            {
                return mDa.UpdateRow(row);
            }
        }

        /// <summary>
        /// Forwards the data layer's result directly, so true or false comes from
        /// tc_posdiscountDA.DeleteAll.
        /// </summary>
        public bool DeleteAll()
        {
            using (tc_posdiscountDA mDa = new tc_posdiscountDA(false))
            {
                return mDa.DeleteAll();
            }
        }
        public bool InsertDataByDataSet(DataSet data)
        {
            // A null set, or one lacking a table named tc_posdiscount, returns false before the
            // data layer is reached. The null test comes first, so Tables is never read on a null
            // set.
            if (data == null || data.Tables["tc_posdiscount"] == null) return false;

            using (tc_posdiscountDA mDa = new tc_posdiscountDA())
            {
                return mDa.InsertDataByDataSet(data);
            }            
        }

        public bool DeleteDataByDataSet(DataSet data)
        {
            if (data == null || data.Tables["tc_posdiscount"] == null) return false;

            using (tc_posdiscountDA mDa = new tc_posdiscountDA())
            {
                return mDa.DeleteDataByDataSet(data);
            }
        }
    }
}
