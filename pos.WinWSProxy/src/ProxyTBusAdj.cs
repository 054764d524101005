/*
 * Wraps one TBusAdjPWSWse client for bills under the OnLineSOS path: listing data sets, looking up
 * a bill and its detail rows, checking, unchecking and abolishing bills, and saving new ones. The
 * constructor sets the URL from _ServerPath and installs a ZipPolicyClient policy before any call.
 * Methods that take a bill or store id return null or false for an empty id without calling the
 * server. A null id throws NullReferenceException on the Length check.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
using pos.WinWSProxy.TBusAdjWS;

namespace pos.WinWSProxy {
    public class ProxyTBusAdj : _WSProxyBase {

        // 本类直接使用的 WebService 类为: TBusAdjPWSWse
        TBusAdjPWSWse obj = new TBusAdjPWSWse();

        // Constructor
        public ProxyTBusAdj() {
            // Set  the URL path
            obj.Url = _ServerPath + "OnLineSOS/TBusAdjPWS.asmx";
            // Set Zip Policy
            obj.SetPolicy(new ZipPolicyClient());
        }

        // TimeOut, ms 
        public int TimeOut {
            get {
                return obj.Timeout;
            }
            set {
                obj.Timeout = value;
            }
        }

        // Get DataAll
        public System.Data.DataSet GetDataAll() {
            return obj.GetDataAll();
        }

        public System.Data.DataSet GetDataBySQL(string sqltext) {
            // sqltext goes to the service unchanged; nothing here checks or builds it.
            return obj.GetDataBySQL(sqltext);
        }

        public System.Data.DataSet GetDataAllList() {
            return obj.GetDataAllList();
        }

        public System.Data.DataSet GetStoreListBetDate(string storeid, string datebeg, string dateend) {
            // Only storeid is checked; an empty datebeg or dateend is still sent as given.
            if (storeid.Length == 0) return null;
            return obj.GetStoreListBetDate(storeid, datebeg, dateend);
        }


        public bool CheckBill(string billid, string checkerid) {
            // An empty id yields false, the same result as a check the server rejects, so the
            // return value alone does not show which case happened.
            if (billid.Length == 0) return false;
            return obj.CheckBill(billid, checkerid);
        }

        public bool UnCheckBill(string billid) {
            if (billid.Length == 0) return false;
            return obj.UnCheckBill(billid);
        }

        public bool AbolishBill(string billid) {
            if (billid.Length == 0) return false;
            return obj.AbolishBill(billid);
        }

        public System.Data.DataSet GetDataByBillId(string billid) {
            if (billid.Length == 0) return null;
            return obj.GetDataByBillId(billid);
        }

        public System.Data.DataSet GetDataDtAll() {
            return obj.GetDataDtAll();
        }

        public System.Data.DataSet GetDataDtByBillId(string billid) {
            if (billid.Length == 0) return null;
            return obj.GetDataDtByBillId(billid);
        }

        public System.Data.DataSet GetListDtByBillId(string billid) {
            if (billid.Length == 0) return null;
            return obj.GetListDtByBillId(billid);
        }
        #region 退补调业务单_Save

        // 取新MasterId
        public string GetNewMasterId(string store) {
            return obj.GetNewMasterId(store);
        }

        // Save
        public bool SaveData(System.Data.DataSet maindata, System.Data.DataSet dtdata) {
            // maindata and dtdata are sent in one call, so the master and detail sets reach the
            // server together.
            return obj.SaveData(maindata, dtdata);
        }
        #endregion // 退补调业务单_Save
    }
}
