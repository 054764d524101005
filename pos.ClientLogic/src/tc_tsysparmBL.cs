/*
 * Forwards reads and writes of the system parameter table to tc_tsysparmDA. Each call creates and
 * disposes one data-access object, so no state is shared between methods. Here every method,
 * writes included, uses the default constructor. The DataSet methods pass their input on with no
 * null or table check, unlike tc_styleBL.
 */
using pos.ClientDataAccess;
using pos.ClientDataModel;
using System.Data;

namespace pos.ClientLogic
{
    // 系统参数设置表
    public class tc_tsysparmBL
    {
        public tc_tsysparmBL()
        {
        }

        // 获取系统参数设置表
        public tc_tsysparmData GetDataAll()
        {
            using (tc_tsysparmDA da = new tc_tsysparmDA())
            {
                return da.GetDataAll();
            }
        }

        // 根据参数ID获取系统参数设置表
        public tc_tsysparmData GetDataByParmid(string parmid)
        {
            // parmid is passed on unchanged, so how a null or unknown id behaves is decided by
            // tc_tsysparmDA.
            using (tc_tsysparmDA da = new tc_tsysparmDA())
            {
                return da.GetDataByParmid(parmid);
            }
        }

        public bool InsertRow(DataRow row)
        {
            using (tc_tsysparmDA da = new tc_tsysparmDA())
            {
                return da.InsertRow(row);
            }
        }

        public bool InsertDataByDataSet(DataSet data)
        {
            // No null or tc_style-style table check happens here, so a null DataSet goes straight
            // to the data layer.
            using (tc_tsysparmDA da = new tc_tsysparmDA())
            {
                return da.InsertDataByDataSet(data);
            }
        }

        public bool UpdateRow(DataRow row)
        {
            using (tc_tsysparmDA da = new tc_tsysparmDA())
            {
                return da.UpdateRow(row);
            }
        }

        public bool DeleteRow(DataRow row)
        {
            using (tc_tsysparmDA da = new tc_tsysparmDA())
            {
                return da.DeleteRow(row);
            }
        }

        public bool DeleteAll()
        {
            using (tc_tsysparmDA da = new tc_tsysparmDA())
            {
                return da.DeleteAll();
            }
        }

        public bool DelelteDataByDataSet(DataSet data)
        {
            using (tc_tsysparmDA da = new tc_tsysparmDA())
            {
                return da.DelelteDataByDataSet(data);
            }
        }
    }
}
