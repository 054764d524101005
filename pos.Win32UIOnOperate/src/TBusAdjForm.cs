/*
 * Lists the current store's adjustment bills in a read-only grid. It also runs each bill action
 * through a ProxyTBusAdj instance: new, edit, view, check, uncheck, abolish, query and print
 * preview. GetInitData loads bills for a date window ending today into mainData, and BindMainGrid
 * shows its "TBusAdj" table. Each action override calls its base handler first, then reads the
 * button's Enabled state and CurSelectedBillId. Successful changes reload the list through
 * MethodRefreshButton. The column order built in InitGrid has to match the ColNo fields used to
 * read cells.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using pos.Win32UICommon;
using pos.Win32UIOnOperate.SosFroms;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.ServerDataModel;
using pos.Win32Print.PrintForms;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate
{
	public class TBusAdjForm : BillBaseForm
	{		
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Single proxy through which every server call of the form goes.
		/// </summary>
		private ProxyTBusAdj myadj = new ProxyTBusAdj();
		/// <summary>
		/// Dataset currently bound to the grid; replaced by each refresh and by a successful query.
		/// </summary>
		private DataSet mainData=null;
		/// <summary>
		/// Query dialog, created on the first query and reused afterwards.
		/// </summary>
		private TBusAdjQueryForm baqf=null;

        // panel与Grid上的列的对应关系，当修改Grid上的列的顺序后，需要进行修改
        protected int ColNoStoreId = 5;
        protected int ColNoAdjType = 6;
        protected int ColNoBillDate = 10;
        protected int ColNoStoreName = 12;
        protected int ColNoRemarkText = 20;
		public TBusAdjForm()
		{
			InitializeComponent();
            this.Width = FORMWIDTH;
            this.Height = FORMHEIGHT;

            //设置按钮不可见
            this.IsIncCharge = false;
            this.IsIncAccept = false;
            //设置按钮是否可见
            this.SetButtonsVisible();

            //为BillBaseForm里面的隐藏列ColNo赋值
            this.ColNoChecked = 0;
            this.ColNoCharged = 1;
            this.ColNoAccepted = 2;
            this.ColNoAbolished = 3;
            this.ColNoBillId = 4;
		}

		// 清理所有正在使用的资源。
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
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            this.mainGrid.Location = new System.Drawing.Point(5, 4);
            this.mainGrid.Name = "mainGrid";
            this.mainGrid.Size = new System.Drawing.Size(750, 376);
            this.btnPrintPreview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnQuery.Name = "btnQuery";
            this.btnAbolish.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbolish.Name = "btnAbolish";
            this.btnCharge.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCharge.Name = "btnCharge";
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnView.Name = "btnView";
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEdit.Name = "btnEdit";
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNew.Name = "btnNew";
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRefresh.Name = "btnRefresh";
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCheck.Name = "btnCheck";
            this.btnAccept.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAccept.Name = "btnAccept";
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClose.Name = "btnClose";
            this.btnUnCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnUnCheck.Name = "btnUnCheck";
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(760, 432);
            this.Name = "TBusAdjForm";
            this.Text = "物理调整单";
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
		}
		#endregion
		/// <summary>
		/// 此方法设置DataGrid列，若在界面设计器中无法设置DataGrid列，可在此设置
		/// 列名必须与DataSet的列名相同
		/// </summary>
		protected override void  InitGrid()
		{
			base.InitGrid();
            // Set after base.InitGrid so this setting is applied last.
            this.mainGrid.ReadOnly = true;
            // BillMaster数据库的列名，除Remark外
			this.mainGrid.MappingName="TBusAdj";            
            this.mainGrid.AddHideTextColumn("Checked");        //0
            this.mainGrid.AddHideTextColumn("Charged");        //1
            this.mainGrid.AddHideTextColumn("Accepted");       //2
            this.mainGrid.AddHideTextColumn("Abolished");      //3
            this.mainGrid.AddTextColumn("MasterId","单据号",100);  //4
            this.mainGrid.AddHideTextColumn("Store");       //5
            this.mainGrid.AddHideTextColumn("AdjType");      //6
            this.mainGrid.AddHideTextColumn("Opr");       //7
            this.mainGrid.AddHideTextColumn("Checker");     //8
            this.mainGrid.AddHideTextColumn("Charger");      //9
            this.mainGrid.AddShortDateColumns("BillDate","单据日期",100);  //10
            this.mainGrid.AddTextColumn("AdjTypeName", "调整类型",100);  //11
            this.mainGrid.AddTextColumn("StoreName","店仓",100);//12
            this.mainGrid.AddTextColumn("OprName","制单",100);  //13
            this.mainGrid.AddTextColumn("OpDate","制单日期",100);   //14
            this.mainGrid.AddTextColumn("CheckerName","审核",100); //15
            this.mainGrid.AddTextColumn("CheckDate","审核日期",100);   //16
            this.mainGrid.AddTextColumn("ChargerName","记账",100);    //17
            this.mainGrid.AddTextColumn("ChargeDate","记账日期",100);  //18
            this.mainGrid.AddTextColumn("AbolishedText","作废",50);    //19
            this.mainGrid.AddTextColumn("Remark","备注",100);  //20
		}
		protected override void BindMainGrid()
		{
			// Before any load, a new TBusAdjData is bound instead of null.
			if(mainData==null){mainData = new TBusAdjData();}
            DataView dataView = mainData.Tables["TBusAdj"].DefaultView;
            // Descending sort shows the highest bill number first.
            dataView.Sort = "MasterId DESC";
            this.mainGrid.BindGrid(dataView);
		}
		public override void MethodForm_Load()
		{			
			// Columns are built before MethodRefreshButton loads and binds the data.
			this.InitGrid();
			this.MethodRefreshButton();
			base.MethodForm_Load();
		}

		public override void MethodRefreshButton()
		{
			// The wait cursor covers the server fetch and is restored after the base refresh and
			// load have run.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			GetInitData();
			base.MethodRefreshButton();
			base.MethodForm_Load();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		private void GetInitData()
		{
			string mBeginDate;
			string mEndDate;

            // ListDayCount is added to today as days. With -30, the window starts 30 days ago and
            // ends today.
            mBeginDate = StrFormat.GetDateShortDateString(System.DateTime.Now.AddDays(XmlPosConfig.ListDayCount));
            mEndDate = StrFormat.GetDateShortDateString(System.DateTime.Now);
			//生成当前table对象，其中包含表头信息
			try
			{
				// If this throws, mainData keeps its previous value and the grid is not rebound.
				mainData = this.myadj.GetStoreListBetDate(GlobalVars.StoreId, mBeginDate, mEndDate);
			}
			catch
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			// A null result or a missing "TBusAdj" table also skips rebinding, leaving the old
			// rows on screen.
			if(mainData==null||mainData.Tables["TBusAdj"]==null)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}	
			this.BindMainGrid();				
		}
		/// <summary>
		/// 重载新增按钮单击方法，生成新的调整单
		/// </summary>
		public override void MethodNewButton()
		{
			base.MethodNewButton();
			// The new bill number comes from the server before the detail form opens in New state.
			string mNewMasterId = this.myadj.GetNewMasterId(GlobalVars.StoreId);
			TBusAdjDtForm dfm = new TBusAdjDtForm(BillOpState.New,mNewMasterId);
            // The list reloads only when the dialog returns OK and the detail form is still in New
            // state.
            if (dfm.ShowDialog(this) == DialogResult.OK
                && dfm.CurOpState == BillOpState.New)
            {
                dfm.Close();
                this.MethodRefreshButton();
                base.MethodForm_Load();
            }
		}

		public override bool MethodEditButton()
		{
            if (!base.MethodEditButton()) { return false; }
			// The Enabled state is read after the base handler runs, so it reflects the selected
			// bill.
			if(btnEdit.Enabled)
			{
				TBusAdjDtForm dfm = new TBusAdjDtForm(BillOpState.Edit,this.CurSelectedBillId);
				dfm.ShowDialog(this);
			}
            return true;
		}
		public override bool MethodViewButton()
		{
            if (!base.MethodViewButton()) { return false; }
			TBusAdjDtForm dfm = new TBusAdjDtForm(BillOpState.View,this.CurSelectedBillId);
			dfm.ShowDialog(this);
            return true;
		}
		public override void MethodCheckButton()
		{
			base.MethodCheckButton ();
			// The action continues only if the button is enabled and a bill id is selected,
			// meaning a non-empty string.
			if(!btnCheck.Enabled)return;
			if(this.CurSelectedBillId.Length!=0)
			{
				if(MessageBox.Show("确定审核单据"+this.CurSelectedBillId+"?","提示",
					System.Windows.Forms.MessageBoxButtons.YesNo)
					==System.Windows.Forms.DialogResult.Yes)
				{
					bool result;
					// The current user is passed to the server as the checker.
					result=this.myadj.CheckBill(this.CurSelectedBillId,GlobalVars.UserId);
					MessageBox.Show((result?"审核成功！":"审核失败！"),"提示",
						MessageBoxButtons.OK,MessageBoxIcon.Information);
					if(result)
					{
						// Reload only after success, so the grid shows the bill's new status.
						this.MethodRefreshButton();
					}
				}					
			}
		}
		public override void MethodUnCheckButton()
		{
			base.MethodUnCheckButton ();
			// Same guards as checking: an enabled button and a non-empty selected bill id.
			if(!btnUnCheck.Enabled)return;
			if(this.CurSelectedBillId.Length!=0)
			{
				if(MessageBox.Show("确定取消审核单据"+this.CurSelectedBillId+"?","提示",
					System.Windows.Forms.MessageBoxButtons.YesNo)
					==System.Windows.Forms.DialogResult.Yes)
				{
					bool result;
					result=this.myadj.UnCheckBill(this.CurSelectedBillId);
					MessageBox.Show((result?"取消审核成功！":"取消审核失败！"),"提示",
						MessageBoxButtons.OK,MessageBoxIcon.Information);
					if(result)
					{
						this.MethodRefreshButton();
					}
				}					
			}
		}
		public override void MethodAbolishButton()
		{
			base.MethodAbolishButton ();
			if(!btnAbolish.Enabled)return;
			if(this.CurSelectedBillId.Length!=0)
			{
				// Only an explicit No cancels; answering Yes continues to the server call.
				if(MessageBox.Show("是否作废单据"+this.CurSelectedBillId+"?","提示",
					System.Windows.Forms.MessageBoxButtons.YesNo)
					==System.Windows.Forms.DialogResult.No)
				{
					return;
				}
				this.Cursor=Cursors.WaitCursor;
				bool isSuccess=false;
				// An exception from the proxy counts as a failed abolish.
				try
				{
					isSuccess=this.myadj.AbolishBill(this.CurSelectedBillId);
				}
				catch
				{
					isSuccess=false;
				}
				if(!isSuccess)
				{
					MessageBox.Show("作废失败.","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					this.Cursor=Cursors.Default;
					return;
				}
				else
				{
					// The refresh resets the cursor itself, and the cursor is reset again here
					// after it returns.
					this.MethodRefreshButton();
					this.Cursor=Cursors.Default;
				}
			}
		}
		public override void MethodQueryButton()
		{
			if(baqf==null)baqf=new TBusAdjQueryForm();
			// The grid is replaced only on OK with non-null data. Otherwise the current list
			// stays.
			if(baqf.ShowDialog(this)==DialogResult.OK)
			{				
				if(baqf.Data!=null)
				{
					// A copy separates the grid's data from the reused dialog's dataset.
					mainData=baqf.Data.Copy();
					baqf.Hide();
					this.BindMainGrid();
				}		
			}
		}

		public override void MethodPrintPreviewButton()
		{
            // With no visible rows there is nothing to print, and the cursor has not yet been
            // changed.
            if (((DataGrid)this.mainGrid).VisibleRowCount == 0) return;
            this.Cursor = Cursors.WaitCursor;
            // Called before CurSelectedBillId is read so that the id matches the current row.
            SetCurStatusValue();
            if (CurSelectedBillId.Length != 0)
            {
                DataSet printDataSource = null;
                try
                {
                    // The detail rows for the selected bill must come back in a "TBusAdjDt" table,
                    // or printing stops without a message.
                    printDataSource = myadj.GetListDtByBillId(CurSelectedBillId);
                }
                catch
                {
                    MessageBox.Show("查询数据失败！");
                    this.Cursor = Cursors.Default;
                    return;
                }
                if (printDataSource == null
                    || printDataSource.Tables["TBusAdjDt"] == null)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                TBusAdjPrintForm tfm = new TBusAdjPrintForm(printDataSource);
                // Header values are read from the current row by column index, so each ColNo field
                // must stay in step with InitGrid.
                tfm.BillDateText = mainGrid[mainGrid.CurrentRowIndex, ColNoBillDate].ToString();
                tfm.StoreName = mainGrid[mainGrid.CurrentRowIndex, ColNoStoreName].ToString();
                tfm.RemarkText = mainGrid[mainGrid.CurrentRowIndex, ColNoRemarkText].ToString();
                tfm.ShowDialog(this);
                this.Cursor = Cursors.Default;
            }
		}
	}

}
