/*
 * Sends group-purchase delivery and special-card operations to TSpecCustDeliverPWS.asmx through
 * the one client this instance owns. Query methods pass card numbers, customer numbers or SQL text
 * and get DataSets back. The SaveData_* methods upload a whole DataSet and return the server's
 * bool, while Proc_GetNewId and RunProc hand stored-procedure work to the server. Nothing is
 * cached or checked locally, and exceptions from the SOAP call reach the caller unchanged.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 团购(大客户)送货及特殊卡 (TSpecCustDeliverPWS.asmx)
    /// </summary>
    public class ProxyTSpecCustDeliver : _WSProxyBase
    {
        private pos.WinWSProxy.TSpecCustDeliverWS.TSpecCustDeliverPWSWse obj = new pos.WinWSProxy.TSpecCustDeliverWS.TSpecCustDeliverPWSWse();

        public ProxyTSpecCustDeliver()
        {
            obj.Url = _ServerPath + "TSpecCustDeliverPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataAll_TDefPayWay()
        {
            return obj.GetDataAll_TDefPayWay();
        }

        public DataSet GetCardPayByCardNo_TSpecCardPay(string cardNo, string custNo)
        {
            return obj.GetCardPayByCardNo_TSpecCardPay(cardNo, custNo);
        }

        public bool SaveData_CardPay(DataSet data)
        {
            return obj.SaveData_CardPay(data);
        }

        public DataSet GetCardBySQL_TSpecCard(string sqltext)
        {
            return obj.GetCardBySQL_TSpecCard(sqltext);
        }

        public DataSet GetCardAllBySql(string sqltext)
        {
            return obj.GetCardAllBySql(sqltext);
        }

        public string Proc_GetNewId(DataSet idTbl, string billType, string whereStr, string externStr, int curFlg)
        {
            // curFlg is sent as an int, and the generated id comes back as a string.
            return obj.Proc_GetNewId(idTbl, billType, whereStr, externStr, curFlg);
        }

        /// <summary>
        /// Because of params, values always arrives as an object[] and is sent as that one array,
        /// so RunProc(name) with no extra arguments sends an empty array. Every element must be a
        /// type the XML serializer can write, or the call fails before it reaches the server.
        /// </summary>
        public DataSet RunProc(string procName, params object[] values)
        {
            return obj.RunProc(procName, values);
        }

        public bool SaveData_Card(DataSet data)
        {
            return obj.SaveData_Card(data);
        }

        public DataSet GetAllByCardNo(string cardNo)
        {
            return obj.GetAllByCardNo(cardNo);
        }

        public bool SaveData_CustDeliverMstrAndDet(DataSet data)
        {
            return obj.SaveData_CustDeliverMstrAndDet(data);
        }

        public DataSet GetAllByCustNo4Print(string custNo)
        {
            return obj.GetAllByCustNo4Print(custNo);
        }

        public DataSet GetAllByCustNo(string custNo)
        {
            return obj.GetAllByCustNo(custNo);
        }

        public string GetPosDiscountByUser(string userId)
        {
            return obj.GetPosDiscountByUser(userId);
        }
    }
}
