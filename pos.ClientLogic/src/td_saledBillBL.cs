/*
 * Saves and deletes sale bills through td_saledBillDA. Each save forwards mainData, skuData and
 * payData, and the larger overloads add vouchData and userData. Each overload returns false if any
 * DataSet it takes is null; otherwise it builds an access object with false and returns the data
 * layer's result unchanged. SaveBillDataNew overloads also pass a refid string, which is forwarded
 * without a check.
 */
using System.Data;
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.ClientLogic
{
    /// <summary>
    /// td_saledBillBL 用的简述
    /// </summary>
    public class td_saledBillBL
    {
        public td_saledBillBL()
        {
        }

        /// <summary>
        /// 保存 交易数据, 没有会员卡消费时用
        /// </summary>
        public bool SaveBillData(DataSet mainData, DataSet skuData, DataSet payData)
        {
            if (mainData == null || skuData == null || payData == null) return false;

            using (td_saledBillDA mDa = new td_saledBillDA(false))
            {
                return mDa.SaveBillData(mainData, skuData, payData);
            }
        }

        /// <summary>
        ///  保存交易数据, 有会员卡消费时用
        /// </summary>
        public bool SaveBillData(DataSet mainData, DataSet skuData, DataSet payData, DataSet vouchData)
        {
            if (mainData == null || skuData == null || payData == null || vouchData == null ) return false;

            using (td_saledBillDA mDa = new td_saledBillDA(false))
            {
                return mDa.SaveBillData(mainData, skuData, payData, vouchData);
            }
        }

        /// <summary>
        /// Five-set form: like the four-set overload but also takes userData, and a null in any of
        /// the five returns false.
        /// </summary>
        public bool SaveBillData(DataSet mainData, DataSet skuData, DataSet payData, DataSet vouchData, DataSet userData)
        {
            if (mainData == null || skuData == null || payData == null || vouchData == null || userData==null) return false;

            using (td_saledBillDA mDa = new td_saledBillDA(false))
            {
                return mDa.SaveBillData(mainData, skuData, payData, vouchData, userData);
            }
        }


        /// <summary>
        /// Three-set form with refid. refid is not part of the null test, so a null or empty refid
        /// is forwarded as is.
        /// </summary>
        public bool SaveBillDataNew(DataSet mainData, DataSet skuData, DataSet payData,string refid)
        {
            if (mainData == null || skuData == null || payData == null) return false;

            using (td_saledBillDA mDa = new td_saledBillDA(false))
            {
                return mDa.SaveBillDataNew(mainData, skuData, payData,refid);
            }
        }

        /// <summary>
        /// 保存 交易数据, 方法2：带会员卡消费
        /// </summary>
        public bool SaveBillDataNew(DataSet mainData, DataSet skuData, DataSet payData, DataSet vouchData, string refid)
        {
            if (mainData == null || skuData == null || payData == null || vouchData == null) return false;

            using (td_saledBillDA mDa = new td_saledBillDA(false))
            {
                return mDa.SaveBillDataNew(mainData, skuData, payData, vouchData,refid);
            }
        }



        /// <summary>
        /// 保存 交易数据, 方法3：带会员卡消费+积分使用
        /// </summary>
        public bool SaveBillDataNew(DataSet mainData, DataSet skuData, DataSet payData, DataSet vouchData, DataSet userData, string refid)
        {
            // All five DataSets must be non-null. For example, a sale passing vouchData but a null
            // userData returns false here without calling the data layer.
            if (mainData == null || skuData == null || payData == null || vouchData == null || userData==null) return false;

            using (td_saledBillDA mDa = new td_saledBillDA(false))
            {
                return mDa.SaveBillDataNew(mainData, skuData, payData, vouchData, userData, refid);
            }
        }

        /// <summary>
        /// 按指定单据号删除单据
        /// </summary>
        public bool DeleteBillByRefNo(string refno)
        {
            // refno must be non-null, because Length is read directly. An empty string returns
            // false without creating an access object.
            if (refno.Length == 0) return false;

            using (td_saledBillDA mDa = new td_saledBillDA(false))
            {
                return mDa.DeleteBillByRefNo(refno);
            }

        }
    }
}
