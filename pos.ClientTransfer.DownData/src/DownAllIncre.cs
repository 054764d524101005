/*
 * Defines the per-store download steps of the POS client in two modes that share one set of
 * virtual methods: DownIncre fetches changed rows, DownAll replaces whole local tables. Each table
 * step creates a fresh downloader for the store and returns its true/false result, and the base
 * class answers false for every step a subclass does not override. UpdateRowVersBeforeDown and
 * UpdateRowVersAfterDown(success) act on the row-version bounds and transfer state kept through
 * ProxyTSysTrans, and the second stores the success flag as 1 or 0. Exceptions from those
 * bookkeeping proxy calls are caught inside their try blocks and reported as false.
 */
using System;
using pos.WinWSProxy;
using System.Windows.Forms ;
using pos.ClientConfig;
namespace pos.ClientTransfer.DownData
{
    /// <summary>
    /// Common shape for both download modes: it holds the store code and the ProxyTSysTrans proxy,
    /// and gives every step a virtual method whose default result is false.
    /// </summary>
    public class _AllIncreBase
    {
        ///<summary>
        ///门店编号
        ///</summary>
        public string _store = string.Empty;
        /// <summary>
        /// Read from XmlAppConfig.ServerURL each time an instance is constructed, not when a step
        /// runs.
        /// </summary>
        private string _serverUrl = XmlAppConfig.ServerURL;
        ///<summary>
        ///用于获取上次下载成功和下载时间
        ///</summary>
        protected ProxyTSysTrans mytrans = new ProxyTSysTrans();

        /// <summary>
        /// 构造
        /// </summary>
        public _AllIncreBase()
        {

        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="store"></param>
        public _AllIncreBase(string store)
            : this()
        {
            // The parameterless constructor runs first, so _store ends up as whatever the caller
            // passes, including null or an empty string.
            _store = store;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefSku()
        {
            // Default for a step a subclass does not override: it does no work and reports false,
            // so a caller cannot tell it apart from a failed download.
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefStyle()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefVip()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefVipDis()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefVipType()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefStore()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefPosDisNew()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefEmp()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTSysUser()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTSysParm()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefDescrib()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefPayWay()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTAccStylePrice()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTAccStock()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefVouchers()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefAttrib()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefClr()
        {
            return false;
        }
        /// <summary>
        /// 是否下载成功
        /// </summary>
        /// <returns></returns>
        public virtual bool GetTDefSize()
        {
            return false;
        }
        /// <summary>
        /// 更新最大时间戳之前
        /// </summary>
        /// <returns></returns>
        public virtual bool UpdateRowVersBeforeDown()
        {
            // Default does nothing and reports false; DownAll overrides it with the same result.
            return false;
        }
        /// <summary>
        /// 更新最大时间戳之后
        /// </summary>
        /// <param name="success"></param>
        /// <returns></returns>
        public virtual bool UpdateRowVersAfterDown(bool success)
        {
            // Default ignores the flag and reports false without writing any transfer state.
            return false;
        }

    }

    /// <summary>
    /// 增量
    /// </summary>
    public class DownIncre : _AllIncreBase
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="store"></param>
        public DownIncre(string store)
            : base(store)
        {
            // Repeats what base(store) already assigned, so the value is the same either way.
            _store = store;
        }
        /// <summary>
        /// 在下载前更新时间戳
        /// </summary>
        /// <returns></returns>
        public override bool UpdateRowVersBeforeDown()
        {
            // Chooses how to move the row-version bounds from the outcome of the previous transfer
            // for this store, as reported by IsLastTransSuccess.
            bool Success = false;
            // IsLastTransSuccess sits outside both try blocks, so an exception thrown by it is not
            // turned into false here and reaches the caller.
            if (mytrans.IsLastTransSuccess(_store))
            {
                try
                {
                    // After a successful last transfer the two updates run in order:
                    // UpdateMaxRowFromCurrentRow runs only if UpdateMinRowFromMaxRow returned
                    // true, and its result becomes the method's result.
                    Success = mytrans.UpdateMinRowFromMaxRow(_store);
                    if (Success) return mytrans.UpdateMaxRowFromCurrentRow(_store);
                }
                catch
                {
                    return false;
                }
                // Reached when UpdateMinRowFromMaxRow returned false; UpdateMaxRowFromCurrentRow
                // is then not called.
                return false;
            }
            else
            {
                try
                {
                    // After a failed last transfer only UpdateMaxRowFromCurrentRow is called, and
                    // UpdateMinRowFromMaxRow is skipped.
                    Success = mytrans.UpdateMaxRowFromCurrentRow(_store);
                }
                catch
                {
                    Success = false;
                }
                return Success;
            }
        }
        /// <summary>
        /// 在下载后更新时间戳
        /// </summary>
        /// <param name="success"></param>
        /// <returns></returns>
        public override bool UpdateRowVersAfterDown(bool success)
        {
            // The proxy takes the outcome as an integer: true becomes 1 and false becomes 0.
            int sucflag = success ? 1 : 0;
            bool Success = false;
            try
            {
                // The date is sent as DateTime.Now.ToString(), so its text follows the client
                // machine's current culture; unlike DownAll, no row-version bound is changed here.
                Success = mytrans.UpdateTranStateAndDate(sucflag, DateTime.Now.ToString(), _store);
            }
            catch
            {
                Success = false;
            }
            return Success;
        }

        /// <summary>
        /// 增量下载货号
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefSku()
        {
            // Every step builds a new downloader bound to _store on each call, so nothing is kept
            // between steps.
            DownTDefSku dspush = new DownTDefSku(_store);
            return dspush.GetTDefSkuIncre();


        }
        /// <summary>
        /// 增量下载款号
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefStyle()
        {
            // The DownTDefStyle constructor loads the shared style conditions if they are not
            // loaded yet; GetTDefStyleIncre then deletes the local styles the server returns and
            // inserts the returned rows.
            DownTDefStyle dspush = new DownTDefStyle(_store);
            return dspush.GetTDefStyleIncre();


        }
        /// <summary>
        /// 增量下载会员资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefVip()
        {
            DownTDefVip dspush = new DownTDefVip(_store);
            return dspush.GetTDefVipIncre();


        }
        /// <summary>
        /// 增量下载会员折扣
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefVipDis()
        {
            DownTDefVipDis dspush = new DownTDefVipDis(_store);
            return dspush.GetTDefVipDisIncre();


        }
        /// <summary>
        /// 增量下载会员类型(批次)
        /// </summary>
        /// <returns></returns> 
        public override bool GetTDefVipType()
        {
            DownTDefVipType dspush = new DownTDefVipType(_store);
            return dspush.GetTDefVipTypeIncre();


        }
        /// <summary>
        /// 增量下载门店资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefStore()
        {
            DownTDefStore dspush = new DownTDefStore(_store);
            return dspush.GetTDefStoreIncre();
        }
        /// <summary>
        /// 增量下载活动促销
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefPosDisNew()
        {
            DownTDefPosDisNew dspush = new DownTDefPosDisNew(_store);
            // The incremental method here is GetTDefPosDisIncre, without the New of the step name.
            return dspush.GetTDefPosDisIncre();
        }
        /// <summary>
        /// 增量下载员工资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefEmp()
        {
            DownTDefEmp dspush = new DownTDefEmp(_store);
            return dspush.GetTDefEmpIncre();
        }
        /// <summary>
        /// 增量下载用户资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTSysUser()
        {
            DownTSysUser dspush = new DownTSysUser(_store);
            return dspush.GetTSysUserIncre();

        }
        /// <summary>
        /// 增量下载系统参数
        /// </summary>
        /// <returns></returns>
        public override bool GetTSysParm()
        {
            DownTSysParm dspush = new DownTSysParm(_store);
            return dspush.GetTSysParmIncre();
        }
        /// <summary>
        /// 增量传输描述（此处无描述）
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefDescrib()
        {
            // No downloader is used for descriptions; in this mode the step reports false every
            // time.
            return false;
        }
        /// <summary>
        /// 增量下载付款方式
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefPayWay()
        {
            DownTDefPayWay dspush = new DownTDefPayWay(_store);
            return dspush.GetTDefPayWayIncre();
        }
        /// <summary>
        /// 增量下载款号特价
        /// </summary>
        /// <returns></returns>
        public override bool GetTAccStylePrice()
        {
            DownTAccStylePrice dspush = new DownTAccStylePrice(_store);
            return dspush.GetTAccStylePriceIncre();


        }
        /// <summary>
        /// 增量下载库存
        /// </summary>
        /// <returns></returns>
        public override bool GetTAccStock()
        {
            DownTAccStock dspush = new DownTAccStock(_store);
            // Calls GetTAccStock, the same method DownAll uses, so stock is fetched the same way
            // in both modes.
            return dspush.GetTAccStock();
        }
        /// <summary>
        /// 增量下载券资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefVouchers()
        {
            DownTTHelper dspush = new DownTTHelper(_store);
            // Vouchers are handled by DownTTHelper rather than by a downloader named after the
            // table.
            return dspush.GetTDefVouchersIncre();


        }
        /// <summary>
        /// 增量下载属性资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefAttrib()
        {
            DownTDefAttrib dspush = new DownTDefAttrib(_store);
            return dspush.GetTDefAttribIncre();
        }
        /// <summary>
        /// 增量下载颜色资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefClr()
        {
            DownTDefClr dspush = new DownTDefClr(_store);
            // Calls GetTDefClr, the same method DownAll uses, so both modes behave alike for
            // colours.
            return dspush.GetTDefClr();
        }
        /// <summary>
        /// 增量下载尺码资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefSize()
        {
            DownTDefSize dspush = new DownTDefSize(_store);
            // Calls GetTDefSize directly; DownTDefSize.GetTDefSizeIncre only forwards to it, so
            // sizes are replaced in full in this mode as well.
            return dspush.GetTDefSize();
        }
    }
    /// <summary>
    /// 全量下载类
    /// </summary>
    public class DownAll : _AllIncreBase
    {
        /// <summary>
        /// 构造
        /// </summary>
        public DownAll()
        {

        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="store"></param>
        public DownAll(string store)
            : base(store)
        {
            // With the parameterless constructor instead, _store keeps string.Empty from the base
            // field initializer and every downloader is built for an empty store code.
            _store = store;
        }
        /// <summary>
        /// 全量下载时不更新最大时间戳
        /// </summary>
        /// <returns></returns>
        public override bool UpdateRowVersBeforeDown()
        {
            // Full mode makes no proxy call before the download and reports false every time,
            // leaving the bounds untouched.
            return false;
        }
        /// <summary>
        /// 更新最大时间戳
        /// </summary>
        /// <param name="success"></param>
        /// <returns></returns>
        public override bool UpdateRowVersAfterDown(bool success)
        {
            // Full mode writes the transfer state first and resets the bounds only afterwards.
            int sucflag = success ? 1 : 0;
            bool Success = false;
            try
            {
                // The success flag and the current time are recorded in the same form as in
                // DownIncre.
                Success = mytrans.UpdateTranStateAndDate(sucflag, DateTime.Now.ToString(), _store);
                if (Success)
                {
                    // Runs only when the state was stored; UpdateMinMaxFromCurrentRow decides the
                    // result, and a false from the state update skips it and returns false.
                    Success = mytrans.UpdateMinMaxFromCurrentRow(_store);
                }
            }
            catch
            {
                // An exception from either proxy call ends as false; if the second call throws,
                // the state already written stays.
                Success = false;
            }
            return Success;
        }
        /// <summary>
        /// 全量下载货号
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefSku()
        {
            DownTDefSku dspush = new DownTDefSku(_store);
            // Each full-mode step calls the downloader's non-Incre method; for DownTDefStyle and
            // DownTDefSize that deletes every local row and inserts the whole server set, and
            // returns false before deleting anything if the fetch fails.
            return dspush.GetTDefSku();


        }
        /// <summary>
        /// 全量下载款号
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefStyle()
        {
            DownTDefStyle dspush = new DownTDefStyle(_store);
            return dspush.GetTDefStyle();


        }
        /// <summary>
        /// 全量下载会员资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefVip()
        {
            DownTDefVip dspush = new DownTDefVip(_store);
            return dspush.GetTDefVip();


        }
        /// <summary>
        /// 全量下载会员折扣
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefVipDis()
        {
            DownTDefVipDis dspush = new DownTDefVipDis(_store);
            return dspush.GetTDefVipDis();


        }
        /// <summary>
        /// 全量下载会员类型
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefVipType()
        {
            DownTDefVipType dspush = new DownTDefVipType(_store);
            return dspush.GetTDefVipType();


        }
        /// <summary>
        /// 全量下载门店资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefStore()
        {
            DownTDefStore dspush = new DownTDefStore(_store);
            return dspush.GetTDefStore();
        }
        /// <summary>
        /// 全量下载活动促销
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefPosDisNew()
        {
            DownTDefPosDisNew dspush = new DownTDefPosDisNew(_store);
            // The full counterpart here is GetTDefPosDis, matching GetTDefPosDisIncre in
            // DownIncre.
            return dspush.GetTDefPosDis();
        }
        /// <summary>
        /// 全量下载员工资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefEmp()
        {
            DownTDefEmp dspush = new DownTDefEmp(_store);
            return dspush.GetTDefEmp();
        }
        /// <summary>
        /// 全量下载用户资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTSysUser()
        {
            DownTSysUser dspush = new DownTSysUser(_store);
            return dspush.GetTSysUser();

        }
        /// <summary>
        /// 全量下载系统参数
        /// </summary>
        /// <returns></returns>
        public override bool GetTSysParm()
        {
            DownTSysParm dspush = new DownTSysParm(_store);
            return dspush.GetTSysParm();
        }
        /// <summary>
        /// 全量下载传输描述（无描述）
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefDescrib()
        {
            // As in DownIncre, descriptions are not downloaded and the step reports false.
            return false;
        }
        /// <summary>
        /// 全量下载付款方式
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefPayWay()
        {
            DownTDefPayWay dspush = new DownTDefPayWay(_store);
            return dspush.GetTDefPayWay();
        }
        /// <summary>
        /// 全量下载款号特价
        /// </summary>
        /// <returns></returns>
        public override bool GetTAccStylePrice()
        {
            DownTAccStylePrice dspush = new DownTAccStylePrice(_store);
            return dspush.GetTAccStylePrice();


        }
        /// <summary>
        /// 全量下载库存
        /// </summary>
        /// <returns></returns>
        public override bool GetTAccStock()
        {
            DownTAccStock dspush = new DownTAccStock(_store);
            return dspush.GetTAccStock();
        }
        /// <summary>
        /// 全量下载券资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefVouchers()
        {
            DownTTHelper dspush = new DownTTHelper(_store);
            // DownTTHelper's full method for vouchers is GetTDefVouchers.
            return dspush.GetTDefVouchers();


        }
        /// <summary>
        /// 全量下载属性资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefAttrib()
        {
            DownTDefAttrib dspush = new DownTDefAttrib(_store);
            return dspush.GetTDefAttrib();
        }
        /// <summary>
        /// 全量下载颜色资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefClr()
        {
            DownTDefClr dspush = new DownTDefClr(_store);
            return dspush.GetTDefClr();
        }
        /// <summary>
        /// 全量下载尺码资料
        /// </summary>
        /// <returns></returns>
        public override bool GetTDefSize()
        {
            DownTDefSize dspush = new DownTDefSize(_store);
            return dspush.GetTDefSize();
        }
    }
}
