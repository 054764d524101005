/*
 * Lists the store's unposted, unabolished bus sale bills of the last configured days in a
 * read-only grid and opens one bill for viewing, charging, accepting or printing. CurrentDirection
 * drives everything: it picks which buttons show, the title and whether the store is matched as
 * origin, destination or either. MethodRefreshButton runs GetInitData, which builds one grouped
 * SQL query, loads it into mainData through ProxyTBusSale, and rebinds the grid through
 * BindMainGrid. A modal Charge or Accept child that returns OK triggers the same refresh, and a
 * query form can replace mainData instead.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using pos.WinWSProxy;
using pos.Win32Print.PrintForms;

namespace pos.Win32UIOnOperate
{
	public class TBusSaleOutForm : BillBaseForm
	{
		#region 变量	
		/// <summary>
		/// Grid column positions read in MethodPrintPreviewButton, counted in the order InitGrid
		/// adds columns with Checked at 0; for example MasterId is the fifth column added, so index
		/// 4.
		/// </summary>
		public const int ColMasterIdNo =4;
		public const int ColBillDate =10;
		public const int ColOrigName =13;
		public const int ColTranTypeName =11;
		public const int ColRemark=28;
		public const int ColDestName=14;
		public const int ColOperName=19;
		public const int ColCheckName=21;
		public const int ColChargeName=23;
		public const int ColAcceptName=25;

        /// <summary>
        /// Public so the caller can set it before the form loads; MethodForm_Load, GetInitData and
        /// every child form read it.
        /// </summary>
        public BusSaleDirection CurrentDirection = BusSaleDirection.Out;	//单据方向
		//数据方法
		private ProxyTBusSale mysale = new ProxyTBusSale(); 
        /// <summary>
        /// Holds the last loaded result; stays null until the first load, and BindMainGrid replaces
        /// a null with an empty typed dataset.
        /// </summary>
        private System.Data.DataSet mainData = null;	//数据集
		//窗体
        private TBusSaleQueryForm  query = null;
        private System.ComponentModel.IContainer components = null;
		#endregion


		#region 窗构
		public TBusSaleOutForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            this.Width = FORMWIDTH;
            this.Height = FORMHEIGHT;
			// Tells the base class where the status flags and the bill id sit; these match the
			// first five columns InitGrid adds, four hidden flags then MasterId.
			ColNoChecked = 0;
			ColNoCharged = 1;
			ColNoAccepted = 2;
			ColNoAbolished = 3;
			ColNoBillId = 4;
		}
		#endregion	

		#region 数据方法

		protected override  void InitGrid()
		{
			base.InitGrid();	
			//表Grid
			mainGrid.ReadOnly = true;
			// The mapping name must equal the table name that BindMainGrid binds, "TBusSale", or
			// the column styles would not apply.
			mainGrid.MappingName = "TBusSale";
			//明细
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
			mainGrid.AddShortDateColumns("NewDate","单据日期",100);
			mainGrid.AddShortDateColumns("BillDate","出库日期",100);
			mainGrid.AddTextColumn("SaleTypeName","销售类型",80);
			mainGrid.AddTextColumn("OrigName","发货店仓",100);
			mainGrid.AddTextColumn("DestName","收货店仓",100);
			mainGrid.AddTextColumn("TPreQty","数量",60);
			mainGrid.AddTextMoneyColumns("TDAmount","金额",70);
			mainGrid.AddTextColumn("TQtyOut","出库数量",60);
			mainGrid.AddTextMoneyColumns("TDAmountOut","出库金额",70);
            mainGrid.AddTextColumn("OprName","制单",100);
            mainGrid.AddShortDateColumns("OpDate","制单日期",100);
            mainGrid.AddTextColumn("CheckerName","审核",100);
            mainGrid.AddShortDateColumns("CheckDate","审核日期",100);
            mainGrid.AddTextColumn("ChargerName","记账",100);
            mainGrid.AddShortDateColumns("ChargeDate","记账日期",100);
            mainGrid.AddTextColumn("AccepterName","验收",100);
            mainGrid.AddShortDateColumns("AcceptDate","验收日期",100);
            mainGrid.AddTextColumn("AbolishedText","作废",50);
            mainGrid.AddTextColumn("Remark","备注",100);
    	}
        protected override void BindMainGrid()
        {
            if (mainData == null)
            {
                // An empty typed dataset gives the grid its schema, so the bind works before any
                // data has loaded or after a failed load.
                mainData = new pos.ServerDataModel.TBusSaleData();
            }
            System.Data.DataView dv = mainData.Tables["TBusSale"].DefaultView;
            // Newest bill numbers first; the sort lives on the shared default view, so it is
            // applied again on each bind.
            dv.Sort = "MasterId DESC";
            mainGrid.BindGrid(dv); 
        }
        public override void MethodForm_Load()
        {
            IsIncNew = false;
            IsIncEdit = false;
            IsIncCheck = false;
            IsIncUnCheck = false;
            IsIncAbolish = false;
            // The Charge button appears for every direction except In, and Accept for every
            // direction except Out, so Both shows the two of them.
            IsIncCharge = (CurrentDirection == BusSaleDirection.In) ? false : true;
            IsIncAccept = (CurrentDirection == BusSaleDirection.Out) ? false : true;
            IsIncPrintPreview = true;
            SetButtonsVisible();
            this.Text = (CurrentDirection == BusSaleDirection.In) ? "入库单" : "给代理商发货";

            // The columns must exist before MethodRefreshButton loads and binds the data.
            InitGrid();
            MethodRefreshButton();
            base.MethodForm_Load();
        }

		/// <summary>
		/// 刷新按钮
		/// </summary>
		public override void MethodRefreshButton()
		{
            this.Cursor = Cursors.WaitCursor;
			GetInitData();
			base.MethodRefreshButton();
			// After the reload the base load step runs again, for the new rows as well.
			base.MethodForm_Load();
            this.Cursor = Cursors.Default;
			
			
			
		}

		private static string SqlText(string value)
		{
			// Doubles single quotes so a store id can sit inside a quoted SQL literal; null
			// becomes an empty string.
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// 获取数据库里的数据
		/// </summary>
		private void GetInitData()
		{
            #region GetInitData
            // The window starts ListDayCount days from now; with a value of -7 it covers the last
            // seven days up to today, and a positive value would put StartDate after OverDate and
            // match no rows.
            string StartDate=pos.Win32UICommon.StrFormat.GetDateShortDateString(System.DateTime.Now.AddDays(pos.ClientConfig.XmlPosConfig.ListDayCount));
            string OverDate=pos.Win32UICommon.StrFormat.GetDateShortDateString(System.DateTime.Now);
            string storeId = SqlText(pos.Win32UICommon.GlobalVars.StoreId);
            // The inner join on the detail table leaves out bills with no detail lines and feeds
            // the per-bill sums of quantity and price times quantity.
            string sql = @"select a.*,b.SaleTypeName,
copr.EmpName as OprName,cchecker.EmpName as CheckerName,ccharger.EmpName as ChargerName,
caccepter.EmpName as AccepterName,
dorig.StoreName as OrigName,ddest.StoreName as DestName,
case a.Abolished when 0 then '否' else '是' end as AbolishedText ,a.Carrier,a.Carrier_No,a.Carrier_Services,
sum(b1.PreQty) as TPreQty,sum(b1.QtyOut) as TQtyOut,sum(b1.QtyIn) as TQtyIn,sum(b1.PreQty * b1.DPrice) as TDAmount,
sum(b1.QtyOut * b1.DPrice) as TDAmountOut,sum(b1.QtyIn * b1.DPrice) as TDAmountIn
from TBusSale a
inner join TBusSaledt b1 on a.Masterid = b1.Masterid
inner join VDefSaleType b on a.SaleType = b.SaleType
left join TDefEmp copr on a.Opr = copr.EmpId
left join TDefEmp cchecker on a.Checker = cchecker.EmpId
left join TDefEmp ccharger on a.Charger = ccharger.EmpId
left join TDefEmp caccepter on a.Accepter = caccepter.EmpId
inner join TDefStore dorig on a.Orig = dorig.Store
inner join TDefStore ddest on a.Dest = ddest.Store
where ";
            // In matches bills sent to this store, Out bills sent from it, and Both either side.
            if (CurrentDirection == BusSaleDirection.In)
            {
               sql += " a.Dest='" +storeId +"' " ;
            }
            else if (CurrentDirection == BusSaleDirection.Out)
            {
                sql += " a.Orig='" +storeId  +"' " ;
            }
            else if (CurrentDirection == BusSaleDirection.Both)
            {
                sql += " (a.Dest='" +storeId  +"' or a.Orig ='" +storeId  +"') " ;
            }

            sql += " and a.NewDate>='" +StartDate +"' and a.NewDate<='" +OverDate +"' " ;
            // Only bills not yet charged and not abolished are listed, so a bill charged through
            // MethodChargeButton drops out on the next refresh.
            sql += " and a.Charged = 0 and a.Abolished = 0 "; 
            // Every non-aggregated column selected from a must appear here for the sums to group
            // one row per bill.
            sql += " group by  a.Masterid,a.BillDate,a.SaleType,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker, a.CheckDate, a.ChargeDate,a.Accepter,a.AcceptDate,  "
                +" a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,a.Picker,a.PickDate,a.Picked,   "
                +" a.Manager,a.InDate,a.ModBillDate,a.otheramount,a.Alloter,a.AllotDate,a.Alloted,a.Tasked,a.Tasker,a.Taskdate,a.Carrier,  "
                +" a.Carrier_Services,a.Carrier_No,a.Auto_calc,a.preqty,a.qtyout,a.qtyin,a.prefamount,a.famountout,a.famountin,a.NewDate,  "
                +" a.[Status],a.printed,a.printer,a.printdate,a.printQty,a.BoxID,a.FinaChker,a.FinaChkDate,a.FinaChk,a.Currbalance,  "
                +" copr.EmpName  ,cchecker.EmpName ,ccharger.EmpName  , caccepter.EmpName  ,     "
                +" dorig.StoreName  ,ddest.StoreName  ,   b.SaleTypeName,  a.Abolished ,a.Carrier,a.Carrier_No,a.Carrier_Services " ;
            sql += " order by a.MasterId desc ";
            #endregion
            try 
            {
                // A thrown error leaves mainData as it was, while a null return clears it; the
                // check below catches the null case.
                mainData =mysale.GetDataBySql(sql);
            }
            catch{}
            // On failure the grid is not rebound and keeps what it showed before.
            if (mainData == null || mainData.Tables["TBusSale"] == null)
            {
                 MessageBox.Show("获取数据失败.");
                 return;
            }
            BindMainGrid();
		}

		/// <summary>
		/// 浏览
		/// </summary>
		/// <returns></returns>
		public override bool MethodViewButton()
		{
            // Stops when the base check fails or no bill is selected.
            if (!base.MethodViewButton()) return false;
            if (CurSelectedBillId.Length == 0) return false;

            // View is opened without a modal dialog, and the Owner keeps it above this list; the
            // list is not refreshed afterwards.
            TBusSaleDtForm childForm = new TBusSaleDtForm(pos.Win32UIOnOperate.SosFroms.BillOpState.View,CurSelectedBillId);
			childForm.Owner = this;
			childForm.CurrentDirection = CurrentDirection;
            
			childForm.Show();
            return true;
			
		}

		/// <summary>
		/// 记帐
		/// </summary>
		public override void MethodChargeButton()
		{
			base.MethodChargeButton();
			if (CurSelectedBillId.Length == 0) return;
			// The button state set by the base call decides whether the selected bill can be
			// charged.
			if (btnCharge.Enabled)
			{
				TBusSaleDtForm childForm = new TBusSaleDtForm(pos.Win32UIOnOperate.SosFroms.BillOpState.Charge, CurSelectedBillId);
				childForm.CurrentDirection = CurrentDirection;
				// Only an OK result reloads the list, so cancelling leaves the grid unchanged.
				if (childForm.ShowDialog(this) ==DialogResult.OK )
				{
					childForm.Close();
					this.MethodRefreshButton();
				}
			}
		}

		/// <summary>
		/// 验收
		/// </summary>
		public override void MethodAcceptButton()
		{
			base.MethodAcceptButton();
			if (CurSelectedBillId.Length == 0) return;
			// Same flow as charging, but the child opens in Accept state.
			if (btnAccept.Enabled)
			{
				TBusSaleDtForm childForm = new TBusSaleDtForm(pos.Win32UIOnOperate.SosFroms.BillOpState.Accept, CurSelectedBillId);
				childForm.CurrentDirection = CurrentDirection;
				if (childForm.ShowDialog(this) ==DialogResult.OK )
				{
					childForm.Close();
					this.MethodRefreshButton();
				}
			}
		}

		public override void MethodQueryButton()
		{ 
			// One query form is reused across calls, so its criteria carry over between searches.
			if (query == null)
				query = new TBusSaleQueryForm();
			query.CurrentDirection =CurrentDirection;

			if (query.ShowDialog(this) ==DialogResult.OK )
			{
				if (query.Data != null)
				{
					// The copy keeps the grid's data separate from the query form's own dataset,
					// which a later search may replace.
					mainData = query.Data.Copy();
					query.Hide();
					BindMainGrid();
					base.MethodForm_Load();
				}
			}
		}

		/// <summary>
		/// 打印预览
		/// </summary>
		public override  void MethodPrintPreviewButton()
		{		      
            // With no rows there is no current row to read header fields from.
            if (mainGrid.VisibleRowCount == 0) return;
            this.Cursor = Cursors.WaitCursor;

            SetCurStatusValue();
            if (CurSelectedBillId.Length != 0)
            {
                DataSet ds =null;
                try 
                {
                    // Fetches the detail lines of the selected bill; an exception ends the preview
                    // with a message, but a missing table ends it without one.
                    ds = mysale.GetDataDtByBillId(this.CurSelectedBillId);
                }
                catch
                {
                    MessageBox.Show("查询数据失败返回！");
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (ds == null || ds.Tables["TBusSaleDt"] == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                TBusSaleRetPrintForm childForm = new TBusSaleRetPrintForm(ds);
                // Header values come from the current grid row at the fixed column positions, not
                // from the detail dataset.
                childForm.BillDateText = mainGrid[mainGrid.CurrentRowIndex,ColBillDate].ToString();
                childForm.OrigName = mainGrid[mainGrid.CurrentRowIndex,ColOrigName].ToString();
                childForm.RemarkText = mainGrid[mainGrid.CurrentRowIndex,ColRemark].ToString();
                childForm.DestName = mainGrid[mainGrid.CurrentRowIndex,ColDestName].ToString();
                childForm.BillNo = mainGrid[mainGrid.CurrentRowIndex,ColMasterIdNo].ToString();
                childForm.OperName =mainGrid[mainGrid.CurrentRowIndex,ColOperName].ToString();
                childForm.CheckName =mainGrid[mainGrid.CurrentRowIndex,ColCheckName].ToString();  
                childForm.ChargeName =mainGrid[mainGrid.CurrentRowIndex,ColChargeName].ToString();  
                childForm.AcceptName=mainGrid[mainGrid.CurrentRowIndex,ColAcceptName].ToString();  
                childForm.ShowDialog(this);
                this.Cursor = Cursors.Default; 
            }
        
		}

		#endregion

		#region 窗体辅助
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call releases the designer components; the base class then
			// does its own cleanup.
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
				this.mainGrid.Size = new System.Drawing.Size(788, 437);
				// 
				// TBusSaleOutForm
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(798, 493);
				this.Name = "TBusSaleOutForm";
				this.Text = "TBusSaleOutForm";
				((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
				this.ResumeLayout(false);

			}
		#endregion

        #endregion
    }
}
