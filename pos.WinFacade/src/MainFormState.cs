/*
 * Holds the state of one retail bill on the main screen, plus a picture window and a price
 * rounding rule shared by the whole program. The static part survives across bills: IsShowPicBox
 * keeps the show/hide choice even while no window exists, and InitSkuPicForm creates the window
 * and then applies that saved choice. The instance part is a set of plain fields for the bill
 * number, input mode, selected item, member and running totals, which the code that fills the bill
 * reads and writes; a new bill gets a fresh object, so all of these start from their defaults.
 */
using System;
using pos.WinFacade.PicForms;

namespace pos.WinFacade
{
    /// <summary>
    /// 零售主界面的状态封装: 当前单据、会员、录入状态和合计(每张新单据使用新的状态对象)
    /// </summary>
    public class MainFormState
    {
        #region 商品图片窗口(整个程序共用)
        /// <summary>
        /// Static, so one picture window is shared by every bill's state object rather than
        /// recreated per bill.
        /// </summary>
        private static SkuPictureForm _myskupicform = null;
        private static bool _isshowpicbox = false;

        /// <summary>
        /// 商品图片窗口
        /// </summary>
        public static SkuPictureForm MySkuPicForm
        {
            get { return _myskupicform; }
            set { _myskupicform = value; }
        }

        /// <summary>
        /// 是否显示商品图片窗口; 设置时显示或隐藏图片窗口
        /// </summary>
        public static bool IsShowPicBox
        {
            get { return _isshowpicbox; }
            set
            {
                // The flag is stored before the window check, so a choice made while no window
                // exists is kept and applied later by InitSkuPicForm.
                _isshowpicbox = value;
                // A closed window is disposed and cannot be shown again, so it is skipped like a
                // missing one.
                if (_myskupicform == null || _myskupicform.IsDisposed)
                    return;
                if (_isshowpicbox)
                    _myskupicform.Show();
                else
                    _myskupicform.Hide();
            }
        }

        /// <summary>
        /// 创建商品图片窗口(位置和大小取自配置文件)
        /// </summary>
        public static void InitSkuPicForm()
        {
            // A new window is created only when none exists or the old one was disposed; otherwise
            // the existing window is reused.
            if (_myskupicform == null || _myskupicform.IsDisposed)
            {
                _myskupicform = new SkuPictureForm();
            }
            // Assigning the flag back to itself runs the setter, which shows or hides the window
            // to match the saved choice.
            IsShowPicBox = _isshowpicbox;
        }
        #endregion

        #region 价格选择
        /// <summary>
        /// 按价格选择(PosConfig.xml 的 PriceSelection)处理金额:
        /// 1-原价(保留到分), 2-抹零到角, 其它-抹零到元. 抹零向零取整, 退货的负金额同样处理.
        /// </summary>
        public static double GetSelectedPrice(double price, int priceSelection)
        {
            // The price is first rounded to cents in decimal, which avoids binary fraction errors
            // in the truncation below; for example, 12.378 becomes 12.38.
            decimal value = Math.Round((decimal)price, 2);
            switch (priceSelection)
            {
                // Mode 1 keeps the cent value, 12.38.
                case 1:
                    break;
                case 2:
                    // Cents are dropped by truncating the value times ten: 12.38 gives 123.8, then
                    // 123, then 12.3; -12.38 gives -12.3.
                    value = Math.Truncate(value * 10m) / 10m;
                    break;
                default:
                    // Any other mode, including 0 or an unknown value, truncates to whole units:
                    // 12.38 gives 12 and -12.38 gives -12.
                    value = Math.Truncate(value);
                    break;
            }
            return (double)value;
        }
        #endregion

        #region 单据状态
        private bool _caninput = false;
        private string _currefno = string.Empty;
        private bool _isbillfromhangup = false;
        private string _remarktext = string.Empty;
        private int _mystatus = 0;
        /// <summary>
        /// Starts at 1, so an item entered without a quantity counts as one piece.
        /// </summary>
        private int _inputskucount = 1;
        /// <summary>
        /// These two flags record that the bill-level policies have run for this bill; a fresh
        /// state object starts with both false.
        /// </summary>
        private bool _hasexecmultipolicy = false;
        private bool _hasexectotalpolicy = false;

        /// <summary>
        /// 是否可以录入商品
        /// </summary>
        public bool CanInput
        {
            get { return _caninput; }
            set { _caninput = value; }
        }

        /// <summary>
        /// 当前单据号
        /// </summary>
        public string CurRefNo
        {
            get { return _currefno; }
            set { _currefno = value; }
        }

        /// <summary>
        /// 单据是否从挂单转入
        /// </summary>
        public bool IsBillFromHangup
        {
            get { return _isbillfromhangup; }
            set { _isbillfromhangup = value; }
        }

        /// <summary>
        /// 单据备注
        /// </summary>
        public string RemarkText
        {
            get { return _remarktext; }
            set { _remarktext = value; }
        }

        /// <summary>
        /// 录入状态: 0-正常 1-全额 2-赠品 3-退货 4-赠送(柜台终端) 5-换购
        /// </summary>
        public int MyStatus
        {
            get { return _mystatus; }
            set { _mystatus = value; }
        }

        /// <summary>
        /// 录入状态的文字
        /// </summary>
        public string MyStatusText
        {
            get
            {
                // The numbers match the input modes listed on MyStatus.
                switch (_mystatus)
                {
                    case 0: return "正常";
                    case 1: return "全额";
                    case 2: return "赠品";
                    case 3: return "退货";
                    case 4: return "赠送";
                    case 5: return "换购";
                    // An unknown mode shows its number, so mode 7 displays as "7".
                    default: return _mystatus.ToString();
                }
            }
        }

        /// <summary>
        /// 下一次录入商品的数量
        /// </summary>
        public int InputSkuCount
        {
            get { return _inputskucount; }
            set { _inputskucount = value; }
        }

        /// <summary>
        /// 本单是否已执行组合策略
        /// </summary>
        public bool HasExecMultiPolicy
        {
            get { return _hasexecmultipolicy; }
            set { _hasexecmultipolicy = value; }
        }

        /// <summary>
        /// 本单是否已执行总额策略
        /// </summary>
        public bool HasExecTotalPolicy
        {
            get { return _hasexectotalpolicy; }
            set { _hasexectotalpolicy = value; }
        }
        #endregion

        #region 当前选中的商品
        private string _curselectedsku = string.Empty;
        private string _curselectedstyle = string.Empty;
        private string _lastselectedsku = string.Empty;

        public string CurSelectedSku
        {
            get { return _curselectedsku; }
            set { _curselectedsku = value; }
        }

        public string CurSelectedStyle
        {
            get { return _curselectedstyle; }
            set { _curselectedstyle = value; }
        }

        public string LastSelectedSku
        {
            get { return _lastselectedsku; }
            set { _lastselectedsku = value; }
        }
        #endregion

        #region 会员
        private bool _hasvip = false;
        private string _vipcardno = string.Empty;
        public string _vipno = string.Empty;
        private string _vipname = string.Empty;
        private int _vipdistype = 0;
        private string _vipdistypetext = string.Empty;
        private decimal _score = 0;

        public bool HasVip
        {
            get { return _hasvip; }
            set { _hasvip = value; }
        }

        public string VipCardNo
        {
            get { return _vipcardno; }
            set { _vipcardno = value; }
        }

        public string VipNo
        {
            get { return _vipno; }
            set { _vipno = value; }
        }

        public string VipName
        {
            get { return _vipname; }
            set { _vipname = value; }
        }

        /// <summary>
        /// 会员折扣类型
        /// </summary>
        public int VipDisType
        {
            get { return _vipdistype; }
            set { _vipdistype = value; }
        }

        public string VipDisTypeText
        {
            get { return _vipdistypetext; }
            set { _vipdistypetext = value; }
        }

        /// <summary>
        /// 会员当前积分
        /// </summary>
        public decimal Score
        {
            get { return _score; }
            set { _score = value; }
        }
        #endregion

        #region 合计
        /// <summary>
        /// All totals start at zero for a new bill and are only changed through their setters;
        /// nothing here recalculates them from the rows.
        /// </summary>
        private int _totalrow = 0;
        private int _totalqty = 0;
        private double _totalamount = 0;
        private double _totaloldamount = 0;
        /// <summary>
        /// The Normal totals are kept separately from the overall totals above, so the two sets can
        /// differ when a bill has rows outside normal sale.
        /// </summary>
        private int _normalrow = 0;
        private int _normalcount = 0;
        private double _normaltotalamount = 0;
        private double _normaltotaloldamount = 0;

        /// <summary>
        /// 行数(新行的行号)
        /// </summary>
        public int TotalRow
        {
            get { return _totalrow; }
            set { _totalrow = value; }
        }

        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalQty
        {
            get { return _totalqty; }
            set { _totalqty = value; }
        }

        /// <summary>
        /// 应付金额
        /// </summary>
        public double TotalAmount
        {
            get { return _totalamount; }
            set { _totalamount = value; }
        }

        /// <summary>
        /// 原价金额
        /// </summary>
        public double TotalOldAmount
        {
            get { return _totaloldamount; }
            set { _totaloldamount = value; }
        }

        /// <summary>
        /// 正常销售的行数
        /// </summary>
        public int NormalRow
        {
            get { return _normalrow; }
            set { _normalrow = value; }
        }

        /// <summary>
        /// 正常销售的数量
        /// </summary>
        public int NormalCount
        {
            get { return _normalcount; }
            set { _normalcount = value; }
        }

        /// <summary>
        /// 正常销售的金额
        /// </summary>
        public double NormalTotalAmount
        {
            get { return _normaltotalamount; }
            set { _normaltotalamount = value; }
        }

        /// <summary>
        /// 正常销售的原价金额
        /// </summary>
        public double NormalTotalOldAmount
        {
            get { return _normaltotaloldamount; }
            set { _normaltotaloldamount = value; }
        }
        #endregion
    }
}
