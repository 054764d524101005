/*
 * Assembles one retail sale for saving. Header values are held in plain fields set through
 * properties, while the item lines, payments, vouchers and handling staff live in DataSets that
 * are shared with the caller by reference. A caller sets the sale number and the other header
 * properties first. It then calls MakeMainData, MakeSkuData, MakePayData, MakeVouchData and
 * MakeUserData to copy those values into the table rows, and finally SaveData or HangUpData to
 * hand all five DataSets to td_saledBillBL.SaveBillData. The sale number must be set before the
 * Make methods run, because each of them stamps it into its rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientConfig;
using System.Collections.Generic;

namespace pos.ClientEntity
{
    /// <summary>
    /// Retail 销售单的对象定义
    /// </summary>
    public class RetailBillInfo
    {
        /// <summary>
        /// 销售单头
        /// </summary>
        private DataSet _mainData = null;
        /// <summary>
        /// 销售单品项明细
        /// </summary>
        private DataSet _skuDtData = null;
        /// <summary>
        /// 销售单付款
        /// </summary>
        private DataSet _payDtData = null;
        /// <summary>
        /// 销售券数据
        /// </summary>
        private DataSet _vouchDtData = null;
        /// <summary>
        /// 经办人资料
        /// </summary>
        private DataSet _UserData = null;  	
        /// <summary>
        /// 销售单号
        /// </summary>
        private string _refno = string.Empty; 
        /// <summary>
        /// 销售日期
        /// </summary>
        private string _opdate = string.Empty;	
        /// <summary>
        /// 门店号
        /// </summary>
        private string _storeId = string.Empty;	
        /// <summary>
        /// 会员号
        /// </summary>
        private string _vipno = string.Empty;		
        /// <summary>
        /// 卡号
        /// </summary>
        private string _cardno = string.Empty;		
        /// <summary>
        /// 总数量
        /// </summary>
        private int _tqty = 0;			
        /// <summary>
        /// 总金额
        /// </summary>
        private double _tamount = 0;	
        /// <summary>
        /// 操作员
        /// </summary>
        private string _opr = string.Empty;		
        /// <summary>
        /// 零售日期
        /// </summary>
        private string _billdate = string.Empty;	
        /// <summary>
        /// 单据状态
        /// </summary>
        private int _billState = 1;	
        /// <summary>
        /// 补充说明
        /// </summary>
        private string _remark = string.Empty;		
        /// <summary>
        /// 传送状态
        /// </summary>
        private int _transtate = 0;	
        /// <summary>
        /// 未定义01
        /// </summary>
        private string _Ex1 = string.Empty;			
        /// <summary>
        /// 未定义02
        /// </summary>
        private string _Ex2 = string.Empty;			
        /// <summary>
        /// 未定义03
        /// </summary>
        private string _Ex3 = string.Empty;			
        /// <summary>
        /// 未定义04
        /// </summary>
        private string _Ex4 = string.Empty;			
        /// <summary>
        /// 未定义05
        /// </summary>
        private string _Ex5 = string.Empty;			
        /// <summary>
        /// 付款类型
        /// </summary>
        private int _payway = 0;
        /// <summary>
        /// 多种支付的编码
        /// </summary>
        private List<string> _mpayway = new List<string>();
        /// <summary>
        /// 多种支付的名称
        /// </summary>
        private List<string> _mpaywayName =new List<string>();
        /// <summary>
        /// 多种支付的金额
        /// </summary>
        private List<double> _mpaywayamount = new List<double>();
        /// <summary>
        /// 会员储值关联
        /// </summary>
        private List<string> _prePayIdList = new List<string>();

        /// <summary>
        /// 付款金额
        /// </summary>
        private double _payamount = 0;
        /// <summary>
        /// 卡券金额
        /// </summary>
        private double _ticketamount = 0;
        /// <summary>
        /// 付券溢收
        /// </summary>
        private double _ticketfamount = 0;

        /// <summary>
        /// 上级批准人
        /// </summary>
        private string _manager = string.Empty;

        /// <summary>
        /// 副构造函数
        /// </summary>
        protected RetailBillInfo()
        { 
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="skudtdata">品项数据</param>

        public RetailBillInfo(DataSet skudtdata)
        {
            // Only the item lines come from the caller; the other four DataSets start as new empty
            // typed sets, so SaveData's null check passes for a bill built this way.
            this._skuDtData = skudtdata;
            this._mainData = new td_saledData();
            this._payDtData = new td_saled_dt1Data();
            this._vouchDtData = new TBusVouchersUseData();
            this._UserData = new TBusRetailDtUserData();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainData"></param>
        /// <param name="skudtData"></param>
        /// <param name="paydtData"></param>
        public RetailBillInfo(DataSet mainData,DataSet skudtData,DataSet paydtData)
        {
            // This overload leaves the voucher and staff DataSets null, so SaveData returns false
            // until VouchDtData and UserData are assigned.
            this._mainData = mainData;
            this._skuDtData = skudtData;
            this._payDtData = paydtData;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainData"></param>
        /// <param name="skudtData"></param>
        /// <param name="paydtData"></param>
        public RetailBillInfo(DataSet mainData, DataSet skudtData, DataSet paydtData, DataSet vouchdtData)
        {
            // The staff DataSet stays null here, so UserData must be set before SaveData can
            // succeed.
            this._mainData = mainData;
            this._skuDtData = skudtData;
            this._payDtData = paydtData;
            this._vouchDtData = vouchdtData;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainData"></param>
        /// <param name="skudtData"></param>
        /// <param name="paydtData"></param>
        public RetailBillInfo(DataSet mainData, DataSet skudtData, DataSet paydtData, DataSet vouchdtData,DataSet userData)
        {
            this._mainData = mainData;
            this._skuDtData = skudtData;
            this._payDtData = paydtData;
            this._vouchDtData = vouchdtData;
            this._UserData = userData;
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            // A missing DataSet makes the save return false rather than throw, and nothing is
            // passed to the business layer.
            if (this._mainData == null || this._skuDtData == null || this._payDtData == null || this._vouchDtData == null || this._UserData == null) return false;
           
            td_saledBillBL billbl = new td_saledBillBL();
            // The business layer's result is returned as it is. The Make methods are not called
            // here, so the rows must already have been filled.
            bool result = billbl.SaveBillData(this._mainData, this._skuDtData, this._payDtData, this._vouchDtData,this._UserData);
            return result;
        }

        /// <summary>
        /// 挂起单据
        /// </summary>
        /// <returns></returns>
        public bool HangUpData()
        {
            // Hanging up saves through the same path as a normal save. What marks the bill as hung
            // up is the state 0 written by MakeMainData(true), so that call must come first.
            bool result = SaveData();
            return result;
        }

        /// <summary>
        /// 设置或者获取销售单头信息
        /// </summary>
        public DataSet MainData
        {
            get
            {
                return this._mainData;
            }
            set
            {
                this._mainData = value;
            }
        }
        /// <summary>
        /// 设置或者获取销售单品项记录信息
        /// </summary>
        public DataSet SkuDtData
        {
            get
            {
                return this._skuDtData;
            }
            set
            {
                this._skuDtData = value;
            }
        }
        /// <summary>
        /// 设置或者获取销售单付款信息
        /// </summary>
        public DataSet PayDtData
        {
            get
            {
                return this._payDtData;
            }
            set
            {
                this._payDtData = value;
            }
        }
        /// <summary>
        /// 设置销售单券信息
        /// </summary>
        public DataSet VouchDtData
        {
            // There is no getter, so the voucher DataSet can only be read back through the
            // reference the caller already holds.
            set
            {
                this._vouchDtData = value;
            }
        }

        /// <summary>
        /// 设置或者获取经办人信息
        /// </summary>
        public DataSet UserData
        {
            get
            {
                return this._UserData;
            }
            set
            {
                this._UserData = value;
            }
        }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string curRefNo
        {
            get
            {
                return this._refno;
            }
            set
            {
                this._refno = value;
            }
        }
        /// <summary>
        /// 销售日期
        /// </summary>
        public string OpDate
        {
            get
            {
                return this._opdate;
            }
            set
            {
                this._opdate = value;
            }
        }
        /// <summary>
        /// 门店号
        /// </summary>
        public string StoreId
        {
            get
            {
                return this._storeId;
            }
            set
            {
                this._storeId = value;
            }
        }
        /// <summary>
        /// 会员账号
        /// </summary>
        public string VipNo
        {
            get
            {
                return this._vipno;
            }
            set
            {
                this._vipno = value;
            }
        }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo
        {
            get
            {
                return this._cardno;
            }
            set
            {
                this._cardno = value;
            }
        }
        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalQty
        {
            get
            {
                return this._tqty;
            }
            set
            {
                this._tqty = value;
            }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        public double TotalAmount
        {
            get
            {
                return this._tamount;
            }
            set
            {
                this._tamount = value;
            }
        }
        /// <summary>
        /// 操作工（经办人）
        /// </summary>
        public string Opr
        {
            get
            {
                return this._opr;
            }
            set
            {
                this._opr = value;
            }
        }
        /// <summary>
        /// 零售日期
        /// </summary>
        public string BillDate
        {
            get
            {
                return this._billdate;
            }
            set
            {
                this._billdate = value;
            }
        }
        /// <summary>
        /// 单据状态：0表示挂起
        /// </summary>
        public int BillState
        {
            get
            {
                return this._billState;
            }
            // MakeMainData overwrites this from its isHangUp argument, so a value set here before
            // that call is not what gets written to the header row.
            set
            {
                this._billState = value;
            }
        }
        /// <summary>
        /// 补充说明
        /// </summary>
        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }
        /// <summary>
        /// 传送状态
        /// </summary>
        public int TransState
        {
            get
            {
                return this._transtate;
            }
            set
            {
                this._transtate = value;
            }
        }
        /// <summary>
        /// 未定义01
        /// </summary>
        public string Ex1
        {
            get
            {
                return this._Ex1;
            }
            set
            {
                this._Ex1 = value;
            }
        }
        /// <summary>
        /// 未定义02
        /// </summary>
        public string Ex2
        {
            get
            {
                return this._Ex2;
            }
            set
            {
                this._Ex2 = value;
            }
        }
        /// <summary>
        /// 未定义03
        /// </summary>
        public string Ex3
        {
            get
            {
                return this._Ex3;
            }
            set
            {
                this._Ex3 = value;
            }
        }
        /// <summary>
        /// 未定义04
        /// </summary>
        public string Ex4
        {
            get
            {
                return this._Ex4;
            }
            set
            {
                this._Ex4 = value;
            }
        }
        /// <summary>
        /// 未定义05
        /// </summary>
        public string Ex5
        {
            get
            {
                return this._Ex5;
            }
            set
            {
                this._Ex5 = value;
            }
        }
        /// <summary>
        /// 支付类型
        /// </summary>
        public int PayWay
        {
            get
            {
                return this._payway;
            }
            set
            {
                this._payway = value;
            }
        }
        /// <summary>
        /// 多种支付方式
        /// </summary>
        public List<string> MPayWay
        {
            get
            {
                // When this list is non-empty, MakePayData writes one payment row per entry and
                // reads MPayWayAmount and PrePayIdList at the same positions.
                return this._mpayway;
            }
            set
            {
                this._mpayway = value;
            }
        }
        /// <summary>
        /// 多种支付名称
        /// </summary>
        public List<string> MPayWayName
        {
            get
            {
                return this._mpaywayName;
            }
            set
            {
                this._mpaywayName = value;
            }
        }
        /// <summary>
        /// 不同支付方式，支付的多少
        /// </summary>
        public List<double> MPayWayAmount
        {
            get
            {
                return this._mpaywayamount;
            }
            set
            {
                this._mpaywayamount = value;
            }
        }
        /// <summary>
        /// 会员储值关联
        /// </summary>
        public List<string> PrePayIdList
        {
            get
            {
                return this._prePayIdList;
            }
            set
            {
                this._prePayIdList = value;
            }
        }
        /// <summary>
        /// 付款金额
        /// </summary>
        public double PayAmount
        {
            get
            {
                return this._payamount;
            }
            set
            {
                this._payamount = value;
            }
        }

        /// <summary>
        /// 付券金额
        /// </summary>
        public double TicketAmount
        {
            get
            {
                return this._ticketamount;
            }
            set
            {
                this._ticketamount = value;
            }
        }

        /// <summary>
        /// 付券溢收
        /// </summary>
        public double TicketFAmount
        {
            get
            {
                return this._ticketfamount;
            }
            set
            {
                this._ticketfamount = value;
            }
        }

        /// <summary>
        /// 上级批准人
        /// </summary>
        public string Manager
        {
            get
            {
                return this._manager;
            }
            set
            {
                this._manager = value;
            }
        }

        /// <summary>
        /// 制作主数据
        /// </summary>
        /// <param name="isHangUp">是否挂起单据</param>
        public void MakeMainData(bool isHangUp)
        {
            // The state is taken from the argument and replaces any earlier BillState value: 0 for
            // a hung-up bill, 1 otherwise.
            this._billState = (isHangUp ? 0 : 1);

            DataTable maintable = this._mainData.Tables["td_saled"];
            DataRow maindr = null;

            // The header table holds a single row. An existing first row is updated in place, so
            // running this again for the same bill rewrites that row instead of adding another.
            if (maintable.Rows.Count == 0)
            {
                maindr = maintable.NewRow();
            }
            else
            {
                maindr = maintable.Rows[0];
            }

            maindr["ref_no"] = this._refno;
            // Convert.ToDateTime throws if OpDate is empty or cannot be parsed, so OpDate must be
            // set before this call. The value is rewritten in a fixed 24-hour year-month-day
            // hour:minute:second form.
            maindr["op_date"] = Convert.ToDateTime(this._opdate).ToString("yyyy-MM-dd HH:mm:ss");
            maindr["store"] = this._storeId;
            maindr["vipno"] = this._vipno;
            // The card number is stored in the ref_box column.
            maindr["ref_box"] = this.CardNo;
            maindr["t_qty"] = this._tqty;
            // t_qty and t_amount come from TotalQty and TotalAmount as set by the caller; nothing
            // here sums the item lines.
            maindr["t_amount"] = this._tamount;
            maindr["opr"] = this._opr;
            // post_date receives BillDate unchanged, without the reformatting applied to op_date.
            maindr["post_date"] = this._billdate;
            maindr["state"] = this._billState;
            maindr["remark"] = this._remark;
            maindr["transstate"] = this._transtate;
            maindr["payway"] = this._payway;
            maindr["payamount"] = this._payamount;
            maindr["ticketamount"] = this._ticketamount;
            maindr["ticketfamount"] = this._ticketfamount;
            // DisModified is reset to 0 on every call.
            maindr["DisModified"] = 0;
            // The hour, minute and second of the moment this method runs, not of OpDate, are
            // stored as two-digit strings.
            maindr["MyHour"] = GetHourString(DateTime.Now);
            maindr["MyMinute"] = GetMinuteString(DateTime.Now);
            maindr["MySecond"] = GetSecondString(DateTime.Now);
            maindr["Manager"] = Manager;

            //新建的单头行加入表中
            if (maintable.Rows.Count == 0)
            {
                // The new row is attached only after all its columns are set. The count check is
                // still 0 at this point because NewRow does not add the row to the table.
                maintable.Rows.Add(maindr);
            }
        }

        /// <summary>
        /// 制作品项数据
        /// </summary>
        public void MakeSkuData()
        {
            int index = 1;
            foreach (DataRow r in this._skuDtData.Tables["td_saled_dt"].Rows)
            {
                // Deleted rows are skipped because reading or writing their columns throws
                // DeletedRowInaccessibleException.
                if (r.RowState == DataRowState.Deleted) continue;

                r["ref_no"] = this._refno;
                r["line"] = index;
                index += 1;
            }
        }

        /// <summary>
        /// 制作付款明细数据
        /// </summary>
        public void MakePayData()
        {
            //没有多种支付，只写一行付款
            if (this._mpayway.Count == 0)
            {
                DataRow r = this._payDtData.Tables["td_saled_dt1"].NewRow();
                r["ref_no"] = this._refno;
                r["line"] = 1;
                r["payway"] = this._payway;
                r["paynum"] = this._payamount;
                //会员支付
                if (_prePayIdList.Count > 0)
                    r["PrePayId"] = this._prePayIdList[0];
                else
                    r["PrePayId"] = "";
                // The row is appended to whatever the payment table already holds; nothing is
                // cleared first.
                this._payDtData.Tables["td_saled_dt1"].Rows.Add(r);
            }
            else
            {
                //做多种支付
                int index = 1;
                foreach (string s in _mpayway)
                {
                    DataRow r = this._payDtData.Tables["td_saled_dt1"].NewRow();
                    r["ref_no"] = this._refno;
                    r["line"] = index;
                    r["payway"] = s;
                    r["paynum"] = this._mpaywayamount[index - 1];
                    r["PrePayId"] = this._prePayIdList[index - 1];
                    this._payDtData.Tables["td_saled_dt1"].Rows.Add(r);
                    index++;
                }
            }
        }

        /// <summary>
        /// 处理销售券信息
        /// </summary>
        public void MakeVouchData()
        {
            // Each live voucher row is tied to this bill number and stamped with the operator,
            // today's date with no time part, and the transfer state. Deleted rows are skipped for
            // the same reason as in MakeSkuData.
            foreach (DataRow r in this._vouchDtData.Tables["TBusVouchersUse"].Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;

                r["MasterId"] = this._refno;
                r["Creator"] = Opr;
                r["SendDate"] = DateTime.Now.Date;
                r["TranState"] = this.TransState;
            }
        }
        /// <summary>
        /// 处理销售经办人信息
        /// </summary>
        public void MakeUserData()
        {
            // Besides linking each live row to the bill, the spare text columns are blanked and
            // the spare amount columns are zeroed, discarding any values the caller put there.
            foreach (DataRow r in this._UserData.Tables["TBusRetailDtUser"].Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;

                r["MasterId"] = this._refno;
                r["Ex1"] = "";
                r["Ex2"] = "";
                r["Ex3"] = "";
                r["Ex4"] = "";
                r["Ex5"] = "";
                r["Amt1"] = 0;
                r["Amt2"] = 0;
                r["Amt3"] = 0;
                r["Amt4"] = 0;
                r["Amt5"] = 0;
            }
        }

        /// <summary>
        /// 获取时间
        /// </summary>
        /// <param name="dt">系统时间</param>
        /// <returns></returns>
        private string GetHourString(DateTime dt)
        {
            // A single-digit value gets a leading zero, so hour 7 becomes "07" while 14 stays
            // "14". The minute and second helpers below do the same.
            string str = dt.Hour.ToString();
            if (str.Length == 1)
            {
                str = "0" + str;
            }
            return str;
        }

        /// <summary>
        /// 获取时间分钟
        /// </summary>
        /// <param name="dt">系统时间</param>
        /// <returns></returns>
        private string GetMinuteString(DateTime dt)
        {
            string str = dt.Minute.ToString();
            if (str.Length == 1)
            {
                str = "0" + str;
            }
            return str;
        }

        /// <summary>
        /// 获取时间秒
        /// </summary>
        /// <param name="dt">系统时间</param>
        /// <returns></returns>
        private string GetSecondString(DateTime dt)
        {
            string str = dt.Second.ToString();
            if (str.Length == 1)
            {
                str = "0" + str;
            }
            return str;
        }
    }
}
