/*
 * Business-layer wrapper over TryVipEntity for trial VIP cards: inserting and updating typed
 * TDefTryVip rows, listing all cards, finding one by numeric ID and updating IsSend by ID. Each
 * method opens and disposes its own entity object.
 */
using System;
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.ClientLogic
{
    public class tdeftryvipBL
    {
        /// <summary>
        /// 插入新体验vip
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(TryVipData.TDefTryVipRow row)
        {
            using (TryVipEntity Ven = new TryVipEntity())
                return Ven.InsertRow(row);
        }

        /// <summary>
        /// 获取所有的体验卡
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public TryVipData GetDataAll(TryVipData data) 
        {
            // The caller's TryVipData is passed in and the entity's result returned, so whether it
            // fills that instance or a new one is decided by TryVipEntity.
            using (TryVipEntity Ven = new TryVipEntity())
                return Ven.GetDataAll(data);
        }

        /// <summary>
        /// 根据体验卡号取得VIP数据
        /// </summary>
        /// <param name="tryid"></param>
        /// <returns></returns>
        public TryVipData GetDataByCardNo(Int64 tryid) 
        {
            // The card number is numeric here, while UpdateRowById takes the ID as a string.
            using (TryVipEntity Ven = new TryVipEntity())
                return Ven.GetDataByTryId(tryid);
        }

        /// <summary>
        /// 根据卡号更新IsSend状态
        /// </summary>
        /// <param name="tryid"></param>
        /// <returns></returns>
        public bool UpdateRowById(string tryid)
        {
            // The string ID is forwarded unchanged, with no conversion or trimming.
            using (TryVipEntity Ven = new TryVipEntity())
                return Ven.UpdateRowById(tryid);
        }


        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(TryVipData.TDefTryVipRow row)
        {
            using (TryVipEntity Ven = new TryVipEntity())
                return Ven.UpdateRow(row);
        }

    }
}
