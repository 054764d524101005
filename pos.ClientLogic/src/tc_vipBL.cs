/*
 * Forwards member-card reads and a few row writes to tc_vipDA, disposing the data-access object
 * after each call. Writes construct it with false.
 */
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.ClientLogic
{
    //会员卡档案业务逻辑
    public class tc_vipBL
    {
        public tc_vipBL()
        {
        }
        //获取全部会员卡档案资料
        public tc_vipData GetDataAll()
        {
            using (tc_vipDA da = new tc_vipDA())
            {
                return da.GetDataAll();
            }
        }
        //获取会员卡档案资料 1:获取全部 2：查找零售和特卖的会员卡
        public tc_vipData GetDataByType(int type)
        {
            using (tc_vipDA da = new tc_vipDA())
            {
                // The type value is forwarded without any range check.
                return da.GetDataByType(type);
            }
        }

        #region DataRow操作基本方法
        public bool InsertRow(DataRow row)
        {
            // A null row returns false before any data-access object is created; DeleteRow and
            // DeleteAll have no such guard.
            if (row == null) return false;
            using (tc_vipDA da = new tc_vipDA(false))
            {
                return da.InsertRow(row);
            }
        }

        public bool DeleteRow(DataRow row)
        {
            using (tc_vipDA da = new tc_vipDA(false))
            {
                return da.DeleteRow(row);
            }
        }

        public bool DeleteAll()
        {
            using (tc_vipDA da = new tc_vipDA(false))
            {
                return da.DeleteAll();
            }
        }

        #endregion

    }
}
