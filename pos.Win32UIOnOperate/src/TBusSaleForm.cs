/*
 * A read-only list form showing charged, non-abolished sale bills for the current store, filtered
 * by CurrentDirection: In filters on destination, Out on origin, Both on either. Load decides
 * which toolbar actions exist and builds the grid columns. It then refreshes through GetInitData,
 * which runs a grouped SQL query over bill headers and detail rows through the proxy and binds the
 * result, newest MasterId first. The query dialog can replace mainData with a copy of its own
 * result. View, charge and accept open TBusSaleDtForm for CurSelectedBillId; charge and accept
 * refresh the list when that dialog returns OK. Print preview fetches detail rows and fills header
 * text from fixed grid column indexes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using pos.Win32Print.PrintForms;
using pos.Win32UIOnOperate.SosFroms;
using pos.Win32UICommon;
using pos.WinWSProxy;
using System.Data;

namespace pos.Win32UIOnOperate
{
	public class TBusSaleForm : pos.Win32UIOnOperate.BillBaseForm
	{

		/// <summary>
		/// These grid column indexes used by print preview follow the order in which InitGrid adds
		/// columns, hidden ones included. For example, MasterId is 4 after Checked, Charged,
		/// Accepted and Abolished, and BillDate is 10. Inserting or moving a column in InitGrid
		/// shifts them.
		/// </summary>
		public const int ColMasterIdNo =4;
		public const int ColBillDate = 10;
		public const int ColOrigName = 12;
		public const int ColTranTypeName = 11;
		public const int ColDestName = 13;
		public const int ColOperName = 21;
		public const int ColCheckName =23;
		public const int ColChargeName =25;
		public const int ColAcceptName = 27;
		public const int ColRemark = 30;

		/// <summary>
		/// Must be set before the form loads; it decides the SQL filter, the title and which
		/// buttons exist.
		/// </summary>
		public pos.Win32UIOnOperate.BusSaleDirection CurrentDirection = BusSaleDirection.In;
		private ProxyTBusSale mysale = new ProxyTBusSale();
		private DataSet mainData = null;
		private TBusSaleQueryForm query = null;
		private System.ComponentModel.IContainer components = null;

		public TBusSaleForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Width = FORMWIDTH;
			Height=FORMHEIGHT;
			// Tells the base class where the status flags and bill id sit in the grid, matching
			// the first five columns InitGrid adds.
			ColNoChecked = 0;
			ColNoCharged = 1;
			ColNoAccepted= 2;
			ColNoAbolished = 3;
			ColNoBillId = 4;
		}
	
		protected override void InitGrid()
		{
			base.InitGrid();
			mainGrid.ReadOnly = true;
			// Matches the TBusSale table whose view BindMainGrid binds, so the column styles apply
			// to it.
			mainGrid.MappingName = "TBusSale";
		
			mainGrid.AddHideTextColumn("Checked");
			mainGrid.AddHideTextColumn("Charged");
			mainGrid.AddHideTextColumn("Accepted");
			mainGrid.AddHideTextColumn("Abolished");
			mainGrid.AddTextColumn("MasterId","单据号",100);			

			mainGrid.AddHideTextColumn("Orig");
			mainGrid.AddHideTextColumn("Dest");
			mainGrid.AddHideTextColumn("Opr");
			mainGrid.AddHideTextColumn("Checker");
			mainGrid.AddHideTextColumn("Charger");

			mainGrid.AddShortDateColumns("BillDate","单据日期",100);
			mainGrid.AddTextColumn("SaleTypeName","销售类型",80);
			mainGrid.AddTextColumn("OrigName","发货店仓",100);
			mainGrid.AddTextColumn("DestName","收货店仓",100);
			mainGrid.AddTextColumn("TQtyOut","出库数量",60);
			mainGrid.AddTextMoneyColumns("TDAmountOut","出库金额",70);
			mainGrid.AddTextColumn("TQtyIn","入库数量",60);
			mainGrid.AddTextMoneyColumns("TDAmountIn","入库金额",70);
			mainGrid.AddTextColumn("Carrier", "运输方式", 80);
			mainGrid.AddTextColumn("Carrier_Services", "运输单位", 80);
			mainGrid.AddTextColumn("Carrier_No", "运输单号", 80);

			mainGrid.AddTextColumn("OprName","制单",100);
			mainGrid.AddShortDateColumns("OpDate","制单日期",100);
			mainGrid.AddTextColumn("CheckerName", "审核", 100);
			mainGrid.AddShortDateColumns("CheckDate", "审核日期", 100);
			mainGrid.AddTextColumn("ChargerName", "记账", 100);
			mainGrid.AddShortDateColumns("ChargeDate", "记账日期", 100);
			mainGrid.AddTextColumn("AccepterName","验收",100);
			mainGrid.AddShortDateColumns("AcceptDate","验收日期",100);
			mainGrid.AddTextColumn("AbolishedText","作废",50);
			mainGrid.AddTextColumn("Remark","备注",100);
			
		}

		protected override void BindMainGrid()
		{
			// Falls back to a new TBusSaleData so the grid can be bound before any query result
			// exists.
			if(mainData == null)	
			{
				mainData = new pos.ServerDataModel.TBusSaleData();
			}

			DataView tmpview = mainData.Tables["TBusSale"].DefaultView;
			// Sorted on the view as well as in SQL, so data copied from the query dialog is also
			// shown newest first.
			tmpview.Sort = "MasterId DESC";
			mainGrid.BindGrid(tmpview);
		}

		public override void MethodForm_Load()
		{

			IsIncNew = false;
			IsIncEdit = false;
			IsIncCheck = false;
			IsIncUnCheck= false;
			IsIncAbolish = false;
			// Charge is offered unless the direction is In, and accept unless it is Out; with
			// Both, both are offered.
			IsIncCharge = !(CurrentDirection == BusSaleDirection.In);
			IsIncAccept = !(CurrentDirection == BusSaleDirection.Out);
			IsIncPrintPreview = true;

			SetButtonsVisible();	

			this.Text = (CurrentDirection == pos.Win32UIOnOperate.BusSaleDirection.In)?"入库":"给代理商发货";

			InitGrid();
			MethodRefreshButton();			
			base.MethodForm_Load();
		}

		public override void MethodRefreshButton()		
		{
			Cursor = Cursors.WaitCursor;
			GetInitData();
			base.MethodRefreshButton();			
			base.MethodForm_Load();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		private void GetInitData()
		{
			// The start is today plus ListDayCount days, so the window reaches back only when that
			// setting is negative; for example, -30 covers the last 30 days up to today.
			string beg_date = StrFormat.GetDateShortDateString(DateTime.Now.AddDays(ClientConfig.XmlPosConfig.ListDayCount));
			string end_date = StrFormat.GetDateShortDateString(DateTime.Now);
			// Single quotes are doubled so the id can sit inside the quoted SQL literals below; a
			// null store id becomes an empty string.
			string storeId = (GlobalVars.StoreId ?? string.Empty).Replace("'", "''");

			// Inner joins on detail rows, sale type and both stores drop bills lacking any of
			// them. The employee joins are left joins, so an unset operator only yields a null
			// name. The sums total each bill's detail quantities and price-weighted amounts.
			string sql = "select a.*,"+
					"b.SaleTypeName, " +
					" copr.EmpName as OprName,"+
					"cchecker.EmpName as CheckerName,"+
					"ccharger.EmpName as ChargerName,"+
					"caccepter.EmpName as AccepterName, " +
					" dorig.StoreName as OrigName,"+
					"ddest.StoreName as DestName, " +
					" case a.Abolished when 0 then '否' else '是' end as AbolishedText ," +
					"a.Carrier,a.Carrier_No,a.Carrier_Services, " +
					"sum(b1.PreQty) as TPreQty, "+
					"sum(b1.QtyOut) as TQtyOut, "+
					"sum(b1.QtyIn) as TQtyIn,"+
					"sum(b1.PreQty * b1.DPrice) as TDAmount, "+
					"sum(b1.QtyOut * b1.DPrice) as TDAmountOut, "+
					"sum(b1.QtyIn * b1.DPrice) as TDAmountIn " +
					"from TBusSale a "+
					"inner join TBusSaledt b1 on a.Masterid = b1.Masterid "+
					"inner join VDefSaleType b on a.SaleType = b.SaleType "+
					"left join TDefEmp copr on a.Opr = copr.EmpId "+
					"left join TDefEmp cchecker on a.Checker = cchecker.EmpId "+
					"left join TDefEmp ccharger on a.Charger = ccharger.EmpId "+
					"left join TDefEmp caccepter on a.Accepter = caccepter.EmpId "+
					"inner join TDefStore dorig on a.Orig = dorig.Store  "+
					"inner join TDefStore ddest on a.Dest = ddest.Store "+
					"where ";			

			// Selects which store column must equal the current store: Dest for In, Orig for Out,
			// either for Both.
			if(CurrentDirection == BusSaleDirection.In)
			{
				sql += " a.Dest='"+storeId+"' ";
			}
			else if(CurrentDirection == BusSaleDirection.Out)
			{
				sql += " a.Orig='"+storeId+"' ";
			}
			else if(CurrentDirection == BusSaleDirection.Both)
			{
				sql += " (a.Dest='"+storeId+"' or a.Orig ='"+storeId+"') ";
			}

			sql += " and a.NewDate>='"+beg_date+"' and a.NewDate<='"+end_date+"' ";

			// Only bills already charged and not abolished are listed.
			sql +=  " and a.Charged = 1 and a.Abolished = 0 ";

			// Because a.* is selected alongside aggregates, every TBusSale column must appear in
			// this list. A column added to that table must be added here too or the query fails.
			sql +=" group by  a.Masterid,a.BillDate,a.SaleType,a.Orig,a.Dest,a.Opr,"+
					"a.OpDate,a.Checker, a.CheckDate, a.ChargeDate,a.Accepter,a.AcceptDate,  "+
					"a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,"+
					"a.Picker,a.PickDate,a.Picked,   a.Manager,a.InDate,a.ModBillDate,a.otheramount," +
					"a.Alloter,a.AllotDate,a.Alloted,a.Tasked,a.Tasker,a.Taskdate,a.Carrier,  a.Carrier_Services,a.Carrier_No,"+
					"a.Auto_calc,a.preqty,a.qtyout,a.qtyin,a.prefamount,a.famountout,a.famountin,a.NewDate,  " +
					"a.[Status],a.printed,a.printer,a.printdate,a.printQty,a.BoxID,a.FinaChker,a.FinaChkDate,a.FinaChk,a.Currbalance,"+
					"copr.EmpName  ,cchecker.EmpName ,ccharger.EmpName  , caccepter.EmpName  ,    "+ 
					"dorig.StoreName  ,ddest.StoreName  ,  "+   
					"b.SaleTypeName,  a.Abolished ,a.Carrier,a.Carrier_No,a.Carrier_Services "; 

			sql +=" order by a.MasterId desc ";
			try
			{
				// If this throws, the exception is discarded and mainData keeps its earlier value,
				// so the check below reports failure only when no earlier result exists.
				mainData = mysale.GetDataBySql(sql);
			}
			catch{}			
			if(mainData == null || mainData.Tables["TBusSale"] == null )
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
	
			BindMainGrid();
		}
		/// <summary>
		/// 查看单据明细
		/// </summary>
		public override bool MethodViewButton()
		{
			if(!base.MethodViewButton())
				return false;
			if(CurSelectedBillId.Length == 0)
				return false;
			TBusSaleDtForm form2 = new TBusSaleDtForm(SosFroms.BillOpState.View,CurSelectedBillId);
			form2.Owner = this;
			form2.CurrentDirection = this.CurrentDirection;
			form2.Show();
			return true;
		}
		public override void MethodChargeButton()
		{
			base.MethodChargeButton();			

			if(CurSelectedBillId.Length == 0)
				return;
			// Proceeds only if the charge button is still enabled after the base handler has run.
			if(btnCharge.Enabled)
			{
				TBusSaleDtForm form2 = new TBusSaleDtForm(SosFroms.BillOpState.Charge,CurSelectedBillId);
				form2.CurrentDirection = CurrentDirection;
				///记账
				if(form2.ShowDialog(this)==DialogResult.OK)
				{
					form2.Close();
					// Reloads the list so the charged bill's new state shows.
					MethodRefreshButton();
				}
			}
		}
		public override void MethodAcceptButton()
		{
			base.MethodAcceptButton();			
			if(CurSelectedBillId.Length == 0)
				return;
			if(btnAccept.Enabled)
			{
				TBusSaleDtForm form2 = new TBusSaleDtForm(SosFroms.BillOpState.Accept,CurSelectedBillId);
				form2.CurrentDirection = CurrentDirection;
				if(form2.ShowDialog(this)==DialogResult.OK)
				{
					form2.Close();
					MethodRefreshButton();
				}
			}
		}

		public override void MethodQueryButton()
		{
			// The dialog is created once and reused, so its criteria persist between queries.
			if(query == null)
				query = new TBusSaleQueryForm();
			query.CurrentDirection = CurrentDirection;
			if(query.ShowDialog(this) == DialogResult.OK)
			{
				if(query.Data != null)
				{
					// Copy takes the dialog's data and its structure, so later changes inside the
					// reused dialog do not alter the bound list.
					mainData = query.Data.Copy();
					query.Hide();
					BindMainGrid();
					base.MethodForm_Load();
				}
			}
		}

		public override void MethodPrintPreviewButton()
		{
			// With no rows there is no current row to read header fields from, so nothing happens.
			if(mainGrid.VisibleRowCount == 0)
				return;

			Cursor=Cursors.WaitCursor;
			///设置操作者姓名
			SetCurStatusValue();
			if(CurSelectedBillId.Length != 0)
			{
				DataSet datadt = null;
				try
				{
					datadt = mysale.GetDataDtByBillId(CurSelectedBillId);
				}
				catch
				{
					MessageBox.Show("查询数据失败返回！");
					Cursor=Cursors.Default;
					return;
				}				

				// A missing detail table ends silently, unlike a thrown error, which shows a
				// message.
				if(datadt == null || datadt.Tables["TBusSaleDt"] == null )
				{
					Cursor=Cursors.Default;
					return;
				}		
				else
				{
					TBusSaleRetPrintForm form = new TBusSaleRetPrintForm(datadt);
					// Header text comes from the current grid row at the fixed column indexes
					// declared at the top of the class.
					form.BillDateText= mainGrid[mainGrid.CurrentRowIndex,ColBillDate].ToString();
					form.OrigName = mainGrid[mainGrid.CurrentRowIndex,ColOrigName].ToString();
					form.RemarkText =  mainGrid[mainGrid.CurrentRowIndex,ColRemark].ToString();
					form.DestName = mainGrid[mainGrid.CurrentRowIndex,ColDestName].ToString();
					form.BillNo = mainGrid[mainGrid.CurrentRowIndex,ColMasterIdNo].ToString();
					form.OperName = mainGrid[mainGrid.CurrentRowIndex,ColOperName].ToString();
					form.CheckName = mainGrid[mainGrid.CurrentRowIndex,ColCheckName].ToString();
					form.ChargeName = mainGrid[mainGrid.CurrentRowIndex,ColChargeName].ToString();
					form.AcceptName = mainGrid[mainGrid.CurrentRowIndex,ColAcceptName].ToString();
					form.ShowDialog(this);
					Cursor=Cursors.Default;
				}


			}			
		}


		/// <summary>
		/// 释放所有使用的资源
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// mainGrid
			// 
			this.mainGrid.Size = new System.Drawing.Size(991, 437);
			// 
			// TBusSaleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1001, 493);
			this.Name = "TBusSaleForm";
			this.TabText = "TBusSaleForm";
			this.Text = "TBusSaleForm";
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
