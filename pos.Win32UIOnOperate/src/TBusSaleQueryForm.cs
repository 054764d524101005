/*
 * Builds the SQL for the shared bill query form and runs it through the ProxyTBusSale proxy.
 * BuildSQL reads the base form's date pickers, its four status combo boxes and GlobalVars.StoreId,
 * stores the text in _querySQL and returns it; QuerySQLData executes whatever _querySQL holds, so
 * BuildSQL has to run first. Each result row is one bill with its detail quantities and amounts
 * summed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.WinWSProxy;
using pos.Win32UICommon;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TBusSaleQueryForm 配货单查询窗口: 按单据日期和审核、记账、验收、作废状态查本店的配货单.
	/// CurrentDirection 决定本店是收货店仓(In)、发货店仓(Out)还是两者(Both).
	/// </summary>
	public class TBusSaleQueryForm : BillBaseQueryForm
	{
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Used only by QuerySQLData.
		/// </summary>
		private ProxyTBusSale _wsobj = new ProxyTBusSale();

		/// <summary>
		/// 单据方向, 由列表窗口在每次打开前设定
		/// </summary>
		public BusSaleDirection CurrentDirection = BusSaleDirection.In;

		public TBusSaleQueryForm()
		{
			// The store panel is hidden because BuildSQL always filters on the current store.
			InitializeComponent();
			// 店仓固定为本店
			SetPanelNoVisible(panelStore);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.cbAbolished.DisplayMember = "name";
			this.cbAbolished.ValueMember = "value";
			this.cbCharged.DisplayMember = "name";
			this.cbCharged.ValueMember = "value";
			this.cbChecked.DisplayMember = "name";
			this.cbChecked.ValueMember = "value";
			this.cbAccepted.DisplayMember = "name";
			this.cbAccepted.ValueMember = "value";
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(458, 360);
			this.Name = "TBusSaleQueryForm";
			this.Text = "配货单查询";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Doubles single quotes so the store id can sit inside a quoted SQL literal; null gives an
		/// empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// 状态条件: 选"全部"时不加条件.
		/// </summary>
		private string StateCondition(GarvaLix.WinControls.BillControles.BoolComboBox cb, string column)
		{
			// No selection or the combo's AllValue adds no filter; a selected value of 1 for
			// column Checked gives " and a.Checked=1 ". int.Parse throws if the value is not an
			// integer string.
			if(cb.SelectedValue == null) return string.Empty;
			int value = int.Parse(cb.SelectedValue.ToString());
			if(value == cb.AllValue) return string.Empty;
			return " and a." + column + "=" + value.ToString() + " ";
		}

		/// <summary>
		/// 构造sql语句: 一张单据一行, 数量金额为明细合计 (列同配货单列表).
		/// </summary>
		protected override string BuildSQL()
		{
			string storeId = SqlText(GlobalVars.StoreId);
			// The inner joins drop bills that have no detail lines, no matching sale type, or a
			// missing origin or destination store; amounts multiply each line's quantity by its
			// DPrice.
			_querySQL = "select a.*,b.SaleTypeName, copr.EmpName as OprName,cchecker.EmpName as CheckerName,"
				+ "ccharger.EmpName as ChargerName,caccepter.EmpName as AccepterName, dorig.StoreName as OrigName,ddest.StoreName as DestName, "
				+ " case a.Abolished when 0 then '否' else '是' end as AbolishedText ,"
				+ "sum(b1.PreQty) as TPreQty, sum(b1.QtyOut) as TQtyOut, sum(b1.QtyIn) as TQtyIn,"
				+ "sum(b1.PreQty * b1.DPrice) as TDAmount, sum(b1.QtyOut * b1.DPrice) as TDAmountOut, sum(b1.QtyIn * b1.DPrice) as TDAmountIn "
				+ "from TBusSale a "
				+ "inner join TBusSaledt b1 on a.Masterid = b1.Masterid "
				+ "inner join VDefSaleType b on a.SaleType = b.SaleType "
				+ "left join TDefEmp copr on a.Opr = copr.EmpId "
				+ "left join TDefEmp cchecker on a.Checker = cchecker.EmpId "
				+ "left join TDefEmp ccharger on a.Charger = ccharger.EmpId "
				+ "left join TDefEmp caccepter on a.Accepter = caccepter.EmpId "
				+ "inner join TDefStore dorig on a.Orig = dorig.Store "
				+ "inner join TDefStore ddest on a.Dest = ddest.Store where ";
			// In keeps bills received by this store, Out keeps bills it sent, and any other
			// direction keeps both.
			if(CurrentDirection == BusSaleDirection.In)
				_querySQL += " a.Dest='" + storeId + "' ";
			else if(CurrentDirection == BusSaleDirection.Out)
				_querySQL += " a.Orig='" + storeId + "' ";
			else
				_querySQL += " (a.Dest='" + storeId + "' or a.Orig='" + storeId + "') ";
			// The range is inclusive on both ends and filters on NewDate, compared as short-date
			// strings.
			_querySQL += " and a.NewDate>='" + StrFormat.GetDateShortDateString(dateFrom.Value) + "' and a.NewDate<='" + StrFormat.GetDateShortDateString(dateTo.Value) + "' ";
			_querySQL += StateCondition(cbChecked, "Checked");
			_querySQL += StateCondition(cbCharged, "Charged");
			_querySQL += StateCondition(cbAccepted, "Accepted");
			_querySQL += StateCondition(cbAbolished, "Abolished");
			// 同配货单列表: a.* 的每一列都要在 group by 里
			_querySQL += " group by  a.Masterid,a.BillDate,a.SaleType,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker, a.CheckDate, a.ChargeDate,a.Accepter,a.AcceptDate,  "
				+ " a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,a.Picker,a.PickDate,a.Picked,   "
				+ " a.Manager,a.InDate,a.ModBillDate,a.otheramount,a.Alloter,a.AllotDate,a.Alloted,a.Tasked,a.Tasker,a.Taskdate,a.Carrier,  "
				+ " a.Carrier_Services,a.Carrier_No,a.Auto_calc,a.preqty,a.qtyout,a.qtyin,a.prefamount,a.famountout,a.famountin,a.NewDate,  "
				+ " a.[Status],a.printed,a.printer,a.printdate,a.printQty,a.BoxID,a.FinaChker,a.FinaChkDate,a.FinaChk,a.Currbalance,  "
				+ " copr.EmpName  ,cchecker.EmpName ,ccharger.EmpName  , caccepter.EmpName  ,     "
				+ " dorig.StoreName  ,ddest.StoreName  ,   b.SaleTypeName,  a.Abolished ";
			// Bills come back sorted by MasterId in descending order.
			_querySQL += " order by a.MasterId desc ";
			return _querySQL;
		}

		protected override void QuerySQLData()
		{
			// The result becomes the base form's _data; it is null if the proxy returns null.
			_data = _wsobj.GetDataBySql(_querySQL);
		}
	}
}
