/*
 * Wraps TDefSizeDA for size definitions: reading all rows, single-row insert, update and delete,
 * delete-all, and bulk insert or delete from a DataSet. Each call opens and disposes its own
 * access object, so the class keeps no state between calls. Single-row writes pass false to the
 * constructor, while reads and the DataSet methods use the parameterless one.
 */
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess;


namespace pos.ClientLogic
{
    /// <summary>
    /// TDefSizeBL 的摘要说明。
    /// </summary>
    public class TDefSizeBL
    {
        public TDefSizeBL()
        {
        }

        /// <summary>
        /// 取得 全部数据
        /// </summary>
        public TDefSizeData GetDataAll()
        {
            using( TDefSizeDA mDa = new TDefSizeDA())
            {
               return mDa.GetDataAll();
            }
        }

        public bool InsertRow(DataRow row)
        {
            using (TDefSizeDA mDa = new TDefSizeDA(false))
            {
                return mDa.InsertRow(row);
            }            
        }

        public bool UpdateRow(DataRow row)
        {
            using (TDefSizeDA mDa = new TDefSizeDA(false))
            {
                return mDa.UpdateRow(row);
            }            
        }
        public bool DeleteRow(DataRow row)
        {
            using (TDefSizeDA mDa = new TDefSizeDA(false))
            {
                return mDa.DeleteRow(row);
            }            
        }

        public bool DeleteAll()
        {
            using (TDefSizeDA mDa = new TDefSizeDA(false))
            {
                return mDa.DeleteAll();
            }            
        }

        public bool InsertDataByDataSet(DataSet data)
        {
            // Returns false when the set is null or has no table named TDefSize, because
            // DataSet.Tables by name yields null for a missing table. The null test comes first,
            // so Tables is never read on a null set.
            if (data == null || data.Tables["TDefSize"] == null) return false;

            // The bulk path uses the parameterless constructor, unlike the single-row writers
            // above.
            using (TDefSizeDA mDa = new TDefSizeDA())
            {
                return mDa.InsertDataByDataSet(data);
            }            
        }

        public bool DeleteDataByDataSet(DataSet data)
        {
            if (data == null || data.Tables["TDefSize"] == null) return false;

            using (TDefSizeDA mDa = new TDefSizeDA())
            {
                return mDa.DelelteDataByDataSet(data);
            }
        }
    }
}
