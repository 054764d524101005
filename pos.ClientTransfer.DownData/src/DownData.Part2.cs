/*
 * Downloads head-office reference data through remote proxies and writes it into local tables:
 * stores, employees, users, system parameters, payment methods, style prices, stock, VIP types and
 * colours. Each class pairs a local business-logic object with a remote proxy, and its constructor
 * stores the store code in the inherited _store. A full reload fetches the remote DataSet first
 * and returns false if the fetch throws or lacks the expected table. Only after that does it clear
 * the local table and insert rows mapped column by column. Incremental paths remove only the local
 * rows whose key appears in the download, then insert every downloaded row.
 */
using System;
using System.Data;

using pos.WinWSProxy;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientTransfer.DownData
{
    /// <summary>
    /// 门店资料：总部 TDefStore 写入本地 tc_store
    /// </summary>
    public class DownTDefStore : DownBase
    {
        /// <summary>
        /// Local business-logic object for tc_store; every local read, delete and insert in this
        /// class goes through it.
        /// </summary>
        protected tc_storeBL _cliStore = new tc_storeBL();
        protected ProxyTDefStore _serStore = new ProxyTDefStore();

        /// <summary>
        /// The store code goes into the inherited _store. The full store download does not use it,
        /// but the incremental fetch passes it to GetDataIncre.
        /// </summary>
        public DownTDefStore(string store)
        {
            _store = store;
        }

        /// <summary>
        /// Full reload of every store: GetDataAll takes no store code, so the whole head-office
        /// store list replaces the local one.
        /// </summary>
        public override bool GetTDefStore()
        {
            _serStore.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serStore.GetDataAll();    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            // The download is checked before anything local is touched. A thrown fetch is logged
            // and becomes null, and a null set or a missing TDefStore table returns false with
            // tc_store unchanged. If DeleteAll reports false, nothing is inserted.
            if ((serdata == null) || (serdata.Tables["TDefStore"] == null)) return false;
            if (!_cliStore.DeleteAll())
            {
                return false;
            }
            return _cliStore.InsertDataByDataSet(CopyStoreData(serdata));
        }

        /// <summary>
        /// Replaces local rows whose store code appears in the download, then inserts every
        /// downloaded row. Example: local A, B, C and a download of B and D leave A and C as they
        /// were, replace B and add D. A store missing from the download is never deleted here. A
        /// thrown fetch is swallowed without logging and returns false.
        /// </summary>
        public bool GetTDefStoreIncre()
        {
            _serStore.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serStore.GetDataIncre(_store);    //获取服务器的数据
            }
            catch { serdata = null; }
            if ((serdata == null) || (serdata.Tables["TDefStore"] == null)) return false;
            // The local rows must also be readable; a null set or a missing tc_store table returns
            // false before any local change.
            DataSet oldData = _cliStore.GetDataAll();
            if ((oldData == null) || (oldData.Tables["tc_store"] == null)) return false;
            // Matching rows are copied into delData with ImportRow and marked Deleted in a second
            // loop, so oldData itself is never changed while it is being enumerated.
            DataSet delData = new tc_storeData();
            foreach (DataRow row in oldData.Tables["tc_store"].Rows)
            {
                if (row.RowState != DataRowState.Deleted && IsRowInData(row, serdata))
                {
                    delData.Tables["tc_store"].ImportRow(row);
                }
            }
            foreach (DataRow row in delData.Tables["tc_store"].Rows)
            {
                if (row.RowState != DataRowState.Deleted) row.Delete();
            }
            // The delete result is not checked; only the insert result decides what the method
            // returns.
            _cliStore.DeleteDataByDataSet(delData);
            return _cliStore.InsertDataByDataSet(CopyStoreData(serdata));
        }

        /// <summary>
        /// A linear scan over the download, so the incremental pass makes local rows times
        /// downloaded rows comparisons. Keys are compared as ToString text, so "01" and "1" do not
        /// match.
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            foreach (DataRow dr in data.Tables["TDefStore"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr["Store"].ToString() == row["store"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a fresh typed tc_store set from the download and skips rows marked Deleted.
        /// Columns are addressed by name, so a column missing from either table throws instead of
        /// being skipped.
        /// </summary>
        private DataSet CopyStoreData(DataSet serdata)
        {
            DataSet cliData = new tc_storeData();
            DataTable myTable = cliData.Tables["tc_store"];
            foreach (DataRow serRow in serdata.Tables["TDefStore"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["store"] = serRow["Store"];
                    cliRow["st_name"] = serRow["StoreName"];
                    cliRow["lockcash"] = serRow["LockCash"];
                    cliRow["sflag"] = serRow["StoreFlag"];
                    cliRow["st_address"] = serRow["Address"];
                    cliRow["tel"] = serRow["Phone"];
                    cliRow["fax"] = serRow["Fax"];
                    cliRow["link_man"] = serRow["LinkMan"];
                    // LinkMan fills both link_man and Manager, so after a download the two local
                    // columns hold the same value.
                    cliRow["Manager"] = serRow["LinkMan"];
                    cliRow["remark"] = serRow["Remark"];
                    cliRow["buyer_id"] = serRow["BuyerId"];
                    // 关闭的店仓在本地记为作废
                    cliRow["abolished"] = serRow["Closed"];
                    myTable.Rows.Add(cliRow);
                }
            }
            return cliData;
        }
    }

    /// <summary>
    /// 员工资料：总部本店 TDefEmp 写入本地 tc_stuff
    /// </summary>
    public class DownTDefEmp : DownBase
    {
        /// <summary>
        /// Local business-logic object for tc_stuff; the remote proxy beside it is asked only for
        /// this store's employees.
        /// </summary>
        protected tc_stuffBL _cliStuff = new tc_stuffBL();
        protected ProxyTDefEmp _serEmp = new ProxyTDefEmp();

        public DownTDefEmp(string store)
        {
            _store = store;
        }

        /// <summary>
        /// Full reload limited to this store's sales staff through GetDataAllSalesByStore(_store).
        /// The gating is the same as for stores: a failed fetch or a missing TDefEmp table returns
        /// false before DeleteAll, and a false DeleteAll stops before any insert.
        /// </summary>
        public override bool GetTDefEmp()
        {
            _serEmp.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serEmp.GetDataAllSalesByStore(_store);    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            if ((serdata == null) || (serdata.Tables["TDefEmp"] == null)) return false;
            if (!_cliStuff.DeleteAll())
            {
                return false;
            }
            return _cliStuff.InsertDataByDataSet(CopyEmpData(serdata));
        }

        /// <summary>
        /// Incremental update keyed on head-office EmpId against local emp_id. Matching local
        /// employees are removed, and every downloaded employee is inserted. Employees that are
        /// absent from the download stay. A failed fetch or unreadable local data returns false
        /// with nothing changed.
        /// </summary>
        public bool GetTDefEmpIncre()
        {
            _serEmp.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serEmp.GetDataIncre(_store);    //获取服务器的数据
            }
            catch { serdata = null; }
            if ((serdata == null) || (serdata.Tables["TDefEmp"] == null)) return false;
            DataSet oldData = _cliStuff.GetDataAll();
            if ((oldData == null) || (oldData.Tables["tc_stuff"] == null)) return false;
            DataSet delData = new tc_stuffData();
            foreach (DataRow row in oldData.Tables["tc_stuff"].Rows)
            {
                if (row.RowState != DataRowState.Deleted && IsRowInData(row, serdata))
                {
                    delData.Tables["tc_stuff"].ImportRow(row);
                }
            }
            foreach (DataRow row in delData.Tables["tc_stuff"].Rows)
            {
                if (row.RowState != DataRowState.Deleted) row.Delete();
            }
            // The delete result is ignored; the return value comes from the insert alone.
            _cliStuff.DeleteDataByDataSet(delData);
            return _cliStuff.InsertDataByDataSet(CopyEmpData(serdata));
        }

        private bool IsRowInData(DataRow row, DataSet data)
        {
            foreach (DataRow dr in data.Tables["TDefEmp"].Rows)
            {
                // The keys are compared as strings, for example "E001" matches only "E001", and a
                // Deleted download row never matches.
                if (dr.RowState != DataRowState.Deleted && dr["EmpId"].ToString() == row["emp_id"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        private DataSet CopyEmpData(DataSet serdata)
        {
            DataSet cliData = new tc_stuffData();
            DataTable myTable = cliData.Tables["tc_stuff"];
            foreach (DataRow serRow in serdata.Tables["TDefEmp"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["emp_id"] = serRow["EmpId"];
                    cliRow["emp_name"] = serRow["EmpName"];
                    cliRow["id_no"] = serRow["IdNo"];
                    cliRow["sex"] = serRow["Sex"];
                    cliRow["duty"] = serRow["Duty"];
                    cliRow["address"] = serRow["Address"];
                    cliRow["phone"] = serRow["Phone"];
                    cliRow["post"] = serRow["Post"];
                    cliRow["remark"] = serRow["Remark"];
                    cliRow["posdis"] = serRow["PosDis"];
                    // 已离职的员工在本地记为作废
                    cliRow["abolished"] = serRow["HasOff"];
                    myTable.Rows.Add(cliRow);
                }
            }
            return cliData;
        }
    }

    /// <summary>
    /// 用户资料：总部本店 TSysUser 写入本地 sys_user
    /// </summary>
    public class DownTSysUser : DownBase
    {
        /// <summary>
        /// Local business-logic object for sys_user; the proxy fetches users by store code.
        /// </summary>
        protected sys_userBL _cliUser = new sys_userBL();
        protected ProxyTSysUser _serUser = new ProxyTSysUser();

        public DownTSysUser(string store)
        {
            _store = store;
        }

        /// <summary>
        /// Full reload of this store's users through GetDataAllByStore(_store). The download is
        /// checked before DeleteAll runs.
        /// </summary>
        public override bool GetTSysUser()
        {
            _serUser.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serUser.GetDataAllByStore(_store);    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            if ((serdata == null) || (serdata.Tables["TSysUser"] == null)) return false;
            if (!_cliUser.DeleteAll())
            {
                return false;
            }
            return _cliUser.InsertDataByDataSet(CopyUserData(serdata));
        }

        /// <summary>
        /// Incremental user update keyed on UserId against local user_id. The local rows to compare
        /// come from GetDataAllAndInvalid instead of GetDataAll.
        /// </summary>
        public bool GetTSysUserIncre()
        {
            _serUser.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serUser.GetIncreDownUser(_store);    //获取服务器的数据
            }
            catch { serdata = null; }
            if ((serdata == null) || (serdata.Tables["TSysUser"] == null)) return false;
            DataSet oldData = _cliUser.GetDataAllAndInvalid();
            if ((oldData == null) || (oldData.Tables["sys_user"] == null)) return false;
            DataSet delData = new sys_userData();
            foreach (DataRow row in oldData.Tables["sys_user"].Rows)
            {
                if (row.RowState != DataRowState.Deleted && IsRowInData(row, serdata))
                {
                    delData.Tables["sys_user"].ImportRow(row);
                }
            }
            foreach (DataRow row in delData.Tables["sys_user"].Rows)
            {
                if (row.RowState != DataRowState.Deleted) row.Delete();
            }
            // The delete result is not checked; a false insert alone makes the method return
            // false.
            _cliUser.DeleteDataByDataSet(delData);
            return _cliUser.InsertDataByDataSet(CopyUserData(serdata));
        }

        private bool IsRowInData(DataRow row, DataSet data)
        {
            foreach (DataRow dr in data.Tables["TSysUser"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr["UserId"].ToString() == row["user_id"].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        private DataSet CopyUserData(DataSet serdata)
        {
            DataSet cliData = new sys_userData();
            DataTable myTable = cliData.Tables["sys_user"];
            foreach (DataRow serRow in serdata.Tables["TSysUser"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["user_id"] = serRow["UserId"];
                    cliRow["user_name"] = serRow["UserName"];
                    cliRow["password"] = serRow["Password"];
                    // Every downloaded user is inserted with abolished set to 0, whatever its
                    // state at head office. Only the id, the name and the password are copied.
                    cliRow["abolished"] = 0;
                    myTable.Rows.Add(cliRow);
                }
            }
            return cliData;
        }
    }

    /// <summary>
    /// 系统参数：总部 TSysParm 写入本地 sys_parm
    /// </summary>
    public class DownTSysParm : DownBase
    {
        /// <summary>
        /// Local business-logic object for sys_parm. Rows are inserted one at a time through it,
        /// not as a data set.
        /// </summary>
        protected sys_parmBL _cliParm = new sys_parmBL();
        protected ProxyTSysParm _serParm = new ProxyTSysParm();

        public DownTSysParm(string store)
        {
            _store = store;
        }

        /// <summary>
        /// Full reload of every system parameter. GetDataAll takes no store code, and a failed or
        /// empty download returns false before DeleteAll.
        /// </summary>
        public override bool GetTSysParm()
        {
            _serParm.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serParm.GetDataAll();    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            if ((serdata == null) || (serdata.Tables["TSysParm"] == null)) return false;
            if (!_cliParm.DeleteAll())
            {
                return false;
            }
            return InsertParmData(serdata);
        }

        /// <summary>
        /// 增量：本地同编号的参数先删除再写入
        /// </summary>
        public bool GetTSysParmIncre()
        {
            _serParm.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                // GetDataIncre is called without a store code, unlike most of the incremental
                // fetches here.
                serdata = _serParm.GetDataIncre();    //获取服务器的数据
            }
            catch { serdata = null; }
            if ((serdata == null) || (serdata.Tables["TSysParm"] == null)) return false;
            DataSet oldData = _cliParm.GetDataAll();
            if ((oldData == null) || (oldData.Tables["sys_parm"] == null)) return false;
            // For each local parameter, the inner loop looks for the same id (ParmId against pid,
            // as text). At the first match, DeleteRow removes the local row and the inner loop
            // stops. Example: local P1 and P2 with a download of P2 and P3 delete P2, then insert
            // P2 and P3. Delete results are not checked.
            foreach (DataRow row in oldData.Tables["sys_parm"].Rows)
            {
                foreach (DataRow serRow in serdata.Tables["TSysParm"].Rows)
                {
                    if (serRow.RowState != DataRowState.Deleted && serRow["ParmId"].ToString() == row["pid"].ToString())
                    {
                        _cliParm.DeleteRow(row);
                        break;
                    }
                }
            }
            return InsertParmData(serdata);
        }

        /// <summary>
        /// Each new row takes its schema from a typed sys_parm table, but it is never added to
        /// myTable. It is handed to InsertRow one row at a time.
        /// </summary>
        private bool InsertParmData(DataSet serdata)
        {
            DataTable myTable = new sys_parmData().Tables["sys_parm"];
            bool result = true;
            foreach (DataRow serRow in serdata.Tables["TSysParm"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["pid"] = serRow["ParmId"];
                    cliRow["pname"] = serRow["ParmName"];
                    cliRow["pvalue"] = serRow["ParmValue"];
                    // pupdate is reset to 0 for every downloaded parameter.
                    cliRow["pupdate"] = 0;
                    cliRow["valuetype"] = serRow["ValueType"];
                    // InsertRow is evaluated before the && so every row is attempted even after an
                    // earlier failure. Example: inserts that return true, false and true give a
                    // result of false, with all three rows attempted.
                    result = _cliParm.InsertRow(cliRow) && result;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// 付款方式：总部 TDefPayWay 写入本地 tc_payway
    /// </summary>
    public class DownTDefPayWay : DownBase
    {
        /// <summary>
        /// Local business-logic object for tc_payway.
        /// </summary>
        protected tc_paywayBL _cliPayWay = new tc_paywayBL();
        /// <summary>
        /// The web-service proxy is used directly instead of a Proxy wrapper class, so the
        /// constructor sets its address and policy, and its timeout property is spelled Timeout.
        /// </summary>
        protected pos.WinWSProxy.TDefPayWayWS.TDefPayWayPWSWse _serPayWay = new pos.WinWSProxy.TDefPayWayWS.TDefPayWayPWSWse();

        public DownTDefPayWay(string store)
        {
            _store = store;
            // The service page name is appended to _serverUrl with no separator added, so
            // _serverUrl must already end with one when this constructor runs.
            _serPayWay.Url = _serverUrl + "TDefPayWayPWS.asmx";
            // The policy is set once here and applies to every call later made through this proxy.
            _serPayWay.SetPolicy(new ZipPolicyClient());
        }

        /// <summary>
        /// Full reload of every payment method through GetData_All. The download is checked before
        /// DeleteAll, and a false DeleteAll stops before any insert.
        /// </summary>
        public override bool GetTDefPayWay()
        {
            _serPayWay.Timeout = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serPayWay.GetData_All();    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            if ((serdata == null) || (serdata.Tables["TDefPayWay"] == null)) return false;
            if (!_cliPayWay.DeleteAll())
            {
                return false;
            }
            return InsertPayWayData(serdata);
        }

        /// <summary>
        /// 增量：本地同编号的付款方式先删除再写入
        /// </summary>
        public bool GetTDefPayWayIncre()
        {
            _serPayWay.Timeout = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serPayWay.GetDataIncre(_store);    //获取服务器的数据
            }
            catch { serdata = null; }
            if ((serdata == null) || (serdata.Tables["TDefPayWay"] == null)) return false;
            // The local rows to compare are read with GetDataFull, not GetDataAll.
            DataSet oldData = _cliPayWay.GetDataFull();
            if ((oldData == null) || (oldData.Tables["tc_payway"] == null)) return false;
            // Matches PayWay against local payway as text. The first match deletes the local row
            // through DeleteRow and ends the inner loop, and unmatched local methods are kept.
            foreach (DataRow row in oldData.Tables["tc_payway"].Rows)
            {
                foreach (DataRow serRow in serdata.Tables["TDefPayWay"].Rows)
                {
                    if (serRow.RowState != DataRowState.Deleted && serRow["PayWay"].ToString() == row["payway"].ToString())
                    {
                        _cliPayWay.DeleteRow(row);
                        break;
                    }
                }
            }
            return InsertPayWayData(serdata);
        }

        private bool InsertPayWayData(DataSet serdata)
        {
            DataTable myTable = new tc_paywayData().Tables["tc_payway"];
            bool result = true;
            foreach (DataRow serRow in serdata.Tables["TDefPayWay"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["payway"] = serRow["PayWay"];
                    cliRow["describ"] = serRow["PayWayName"];
                    // Only payway and describ come from head office; abolished is always 0 on
                    // insert.
                    cliRow["abolished"] = 0;
                    result = _cliPayWay.InsertRow(cliRow) && result;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// 款式价格：总部本店 TAccStylePrice 写入本地 tc_styleprice
    /// </summary>
    public class DownTAccStylePrice : DownBase
    {
        /// <summary>
        /// Local business-logic object for tc_styleprice. The proxy fetches prices for this store
        /// only.
        /// </summary>
        protected tc_stylepriceBL _cliPrice = new tc_stylepriceBL();
        protected ProxyTAccStylePrice _serPrice = new ProxyTAccStylePrice();

        public DownTAccStylePrice(string store)
        {
            _store = store;
        }

        /// <summary>
        /// Full reload of this store's style prices through GetDataByStore(_store). Nothing local
        /// changes unless the download holds a TAccStylePrice table.
        /// </summary>
        public override bool GetTAccStylePrice()
        {
            _serPrice.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serPrice.GetDataByStore(_store);    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            if ((serdata == null) || (serdata.Tables["TAccStylePrice"] == null)) return false;
            if (!_cliPrice.DeleteAll())
            {
                return false;
            }
            return _cliPrice.InsertDataByDataSet(CopyPriceData(serdata));
        }

        /// <summary>
        /// Incremental price update. Local prices of this store whose style appears in the download
        /// are removed, then every downloaded price is inserted under _store.
        /// </summary>
        public bool GetTAccStylePriceIncre()
        {
            _serPrice.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serPrice.GetIncreDownData(_store);    //获取服务器的数据
            }
            catch { serdata = null; }
            if ((serdata == null) || (serdata.Tables["TAccStylePrice"] == null)) return false;
            DataSet oldData = _cliPrice.GetDataAll();
            if ((oldData == null) || (oldData.Tables["tc_styleprice"] == null)) return false;
            DataSet delData = new tc_stylepriceData();
            foreach (DataRow row in oldData.Tables["tc_styleprice"].Rows)
            {
                if (row.RowState != DataRowState.Deleted && IsRowInData(row, serdata))
                {
                    delData.Tables["tc_styleprice"].ImportRow(row);
                }
            }
            foreach (DataRow row in delData.Tables["tc_styleprice"].Rows)
            {
                if (row.RowState != DataRowState.Deleted) row.Delete();
            }
            // The delete result is not checked; the insert result is returned.
            _cliPrice.DelelteDataByDataSet(delData);
            return _cliPrice.InsertDataByDataSet(CopyPriceData(serdata));
        }

        /// <summary>
        /// 本店的价格按款号对应
        /// </summary>
        private bool IsRowInData(DataRow row, DataSet data)
        {
            foreach (DataRow dr in data.Tables["TAccStylePrice"].Rows)
            {
                // The extra test on the local row's store means only this store's prices are
                // replaced. Example: with _store "01", a local price for style S100 in store "02"
                // stays even when S100 is downloaded.
                if (dr.RowState != DataRowState.Deleted && dr["Style"].ToString() == row["style"].ToString()
                    && row["store"].ToString() == _store)
                {
                    return true;
                }
            }
            return false;
        }

        private DataSet CopyPriceData(DataSet serdata)
        {
            DataSet cliData = new tc_stylepriceData();
            DataTable myTable = cliData.Tables["tc_styleprice"];
            foreach (DataRow serRow in serdata.Tables["TAccStylePrice"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    // The store comes from _store rather than from the download, so each inserted
                    // price belongs to this store and the store test in IsRowInData can match it
                    // on the next pass.
                    cliRow["store"] = _store;
                    cliRow["style"] = serRow["Style"];
                    cliRow["fprice"] = serRow["FPrice"];
                    // The head-office Discount column is stored in local pot.
                    cliRow["pot"] = serRow["Discount"];
                    cliRow["fob"] = serRow["Fob"];
                    cliRow["abolished"] = 0;
                    myTable.Rows.Add(cliRow);
                }
            }
            return cliData;
        }
    }

    /// <summary>
    /// 库存：总部本店 TAccStock 的当前库存替换本地 tp_stock
    /// </summary>
    public class DownTAccStock : DownBase
    {
        /// <summary>
        /// Local business-logic object for tp_stock; stock is only ever reloaded in full here.
        /// </summary>
        protected tp_stockBL _cliStock = new tp_stockBL();
        protected ProxyTAccStock _serStock = new ProxyTAccStock();

        public DownTAccStock(string store)
        {
            _store = store;
        }

        /// <summary>
        /// Full reload of this store's stock through GetDataByStore(_store). A failed fetch or a
        /// missing TAccStock table returns false before DeleteAll.
        /// </summary>
        public override bool GetTAccStock()
        {
            _serStock.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serStock.GetDataByStore(_store);    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            if ((serdata == null) || (serdata.Tables["TAccStock"] == null)) return false;
            if (!_cliStock.DeleteAll())
            {
                return false;
            }
            bool result = true;
            // Unlike the other loaders, this loop has no Deleted-state check and no column
            // mapping. Each server row goes straight to InsertRow, and the results combine so that
            // every row is attempted and any failure gives false.
            foreach (DataRow serRow in serdata.Tables["TAccStock"].Rows)
            {
                result = _cliStock.InsertRow(serRow) && result;    //总部的 Store,Sku,Style,Clr,Size,Qty 即本地的列
            }
            return result;
        }
    }

    /// <summary>
    /// 会员类型：总部 TDefVipType(及升级规则 TDefVipUpRule 的升级金额)写入本地 tc_vip
    /// </summary>
    public class DownTDefVipType : DownBase
    {
        /// <summary>
        /// Local business-logic object for tc_vip, which holds VIP types together with their
        /// upgrade amounts.
        /// </summary>
        protected tc_vipBL _cliVip = new tc_vipBL();
        protected ProxyTDefVipManager _serVip = new ProxyTDefVipManager();

        public DownTDefVipType(string store)
        {
            _store = store;
        }

        /// <summary>
        /// Full reload of every VIP type through GetAllVipType, which takes no store code. The
        /// download is checked before DeleteAll.
        /// </summary>
        public override bool GetTDefVipType()
        {
            _serVip.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serVip.GetAllVipType();    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            if ((serdata == null) || (serdata.Tables["TDefVipType"] == null)) return false;
            if (!_cliVip.DeleteAll())
            {
                return false;
            }
            // The same downloaded set can also carry TDefVipUpRule, which InsertVipTypeData reads
            // for upgrade amounts.
            return InsertVipTypeData(serdata);
        }

        /// <summary>
        /// 增量：本地同类型的先删除再写入
        /// </summary>
        public bool GetTDefVipTypeIncre()
        {
            _serVip.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                // The incremental fetch takes the store code.
                serdata = _serVip.GetTDefVipTypeIncre(_store);    //获取服务器的数据
            }
            catch { serdata = null; }
            if ((serdata == null) || (serdata.Tables["TDefVipType"] == null)) return false;
            DataSet oldData = _cliVip.GetDataAll();
            if ((oldData == null) || (oldData.Tables["tc_vip"] == null)) return false;
            // Matches VipType against local disc_type as text. The first match deletes the local
            // row and ends the inner loop, and unmatched local types are kept.
            foreach (DataRow row in oldData.Tables["tc_vip"].Rows)
            {
                foreach (DataRow serRow in serdata.Tables["TDefVipType"].Rows)
                {
                    if (serRow.RowState != DataRowState.Deleted && serRow["VipType"].ToString() == row["disc_type"].ToString())
                    {
                        _cliVip.DeleteRow(row);
                        break;
                    }
                }
            }
            return InsertVipTypeData(serdata);
        }

        private bool InsertVipTypeData(DataSet serdata)
        {
            DataTable myTable = new tc_vipData().Tables["tc_vip"];
            // The rule table is optional; if it is missing, every type keeps up_amount 0.
            DataTable upRule = serdata.Tables["TDefVipUpRule"];
            bool result = true;
            foreach (DataRow serRow in serdata.Tables["TDefVipType"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["disc_type"] = serRow["VipType"];
                    cliRow["type_name"] = serRow["VipTypeName"];
                    // 0 is the default for a type that has no matching rule.
                    cliRow["up_amount"] = 0;
                    if (upRule != null)
                    {
                        // The first matching rule that is not Deleted wins. Example: rules G 5000
                        // and G 8000 give type G an amount of 5000, and type S with no rule keeps
                        // 0.
                        foreach (DataRow ruleRow in upRule.Rows)
                        {
                            if (ruleRow.RowState != DataRowState.Deleted && ruleRow["VipType"].ToString() == serRow["VipType"].ToString())
                            {
                                cliRow["up_amount"] = ruleRow["UpAmount"];
                                break;
                            }
                        }
                    }
                    cliRow["abolished"] = 0;
                    result = _cliVip.InsertRow(cliRow) && result;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// 颜色资料：总部 TDefClr 全量写入本地 tdefclr
    /// </summary>
    public class DownTDefClr : DownBase
    {
        /// <summary>
        /// Local business-logic object for tdefclr; colours are only ever reloaded in full here.
        /// </summary>
        protected TDefClrBL _cliClr = new TDefClrBL();
        protected ProxyTDefClr _serClr = new ProxyTDefClr();

        public DownTDefClr(string store)
        {
            _store = store;
        }

        /// <summary>
        /// Full reload of every colour through GetAll_TDefClr. A failed fetch or a missing TDefClr
        /// table returns false before DeleteAll.
        /// </summary>
        public override bool GetTDefClr()
        {
            _serClr.TimeOut = -1;
            DataSet serdata = null;
            try
            {
                serdata = _serClr.GetAll_TDefClr();    //获取服务器的数据
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);	//本地写错误日志
                serdata = null;
            }
            if ((serdata == null) || (serdata.Tables["TDefClr"] == null)) return false;
            if (!_cliClr.DeleteAll())
            {
                return false;
            }
            // Rows that are not Deleted are mapped into a typed TDefClr set by column name, with
            // IsClose copied to isclose.
            DataSet cliData = new TDefClrData();
            DataTable myTable = cliData.Tables["TDefClr"];
            foreach (DataRow serRow in serdata.Tables["TDefClr"].Rows)
            {
                if (serRow.RowState != DataRowState.Deleted)
                {
                    DataRow cliRow = myTable.NewRow();
                    cliRow["clr"] = serRow["Clr"];
                    cliRow["clrname"] = serRow["ClrName"];
                    cliRow["isclose"] = serRow["IsClose"];
                    myTable.Rows.Add(cliRow);
                }
            }
            // The whole set is written with one InsertDataByDataSet call, and its result is the
            // method's result.
            return _cliClr.InsertDataByDataSet(cliData);
        }
    }
}
