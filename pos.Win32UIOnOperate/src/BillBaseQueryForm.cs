/*
 * Base dialog for querying bills. Eight panels docked to the top stack filter rows (date range,
 * store, status drop-downs) above an OK/Cancel row, and derived forms hide the rows they don't
 * need. On its first Load the form sizes itself to the visible panels and fills the status
 * drop-downs. OK runs BuildSQL and then QuerySQLData, which derived forms override to leave the
 * result in _data for callers to read through Data. A query that throws or leaves _data null keeps
 * the dialog open.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.WinFacade;
using pos.Win32UICommon;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// BillBaseQueryForm 单据查询窗口基类.
	/// </summary>
	public class BillBaseQueryForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// FormWidth 默认窗口大小
		/// </summary>
		public const int DEFAULTFORMWIDTH = 400;

		/// <summary>
		/// components 变量.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// _data 数据集合.
		/// </summary>
		protected DataSet _data = null;

		/// <summary>
		/// _storedata 店仓数据集合.
		/// </summary>
		public DataSet _storedata = null;
		
		/// <summary>
		/// IsOpen 是否激活.
		/// </summary>
		public bool IsOpen = false;
		
		/// <summary>
		/// _querySQL 查询数据sql语句.
		/// </summary>
		protected string _querySQL = string.Empty;

		/// <summary>
		/// cbStores 店仓下拉列表.
		/// </summary>
		public pos.PSWinControls.BillControles.StoreComboBox cbStores;
		
		/// <summary>
		/// cbAbolished 作废状态下拉列表.
		/// </summary>
		public GarvaLix.WinControls.BillControles.BoolComboBox cbAbolished;
		
		/// <summary>
		/// cbCharged 记账状态下拉列表.
		/// </summary>
		public GarvaLix.WinControls.BillControles.BoolComboBox cbCharged;
		
		/// <summary>
		/// dateTo 截至日期值.
		/// </summary>
		public System.Windows.Forms.DateTimePicker dateTo;
		
		/// <summary>
		/// dateFrom 起始日期值.
		/// </summary>
		public System.Windows.Forms.DateTimePicker dateFrom;
		
		/// <summary>
		/// btnCancel 取消按钮.
		/// </summary>
		public System.Windows.Forms.Button btnCancel;
		
		/// <summary>
		/// btnOk 确认按钮.
		/// </summary>
		public System.Windows.Forms.Button btnOk;
		
		/// <summary>
		/// label5 信息说明.
		/// </summary>
		public System.Windows.Forms.Label label5;
		
		/// <summary>
		/// label4 信息说明.
		/// </summary>
		public System.Windows.Forms.Label label4;
		
		/// <summary>
		/// label2 信息说明.
		/// </summary>
		public System.Windows.Forms.Label label2;
		
		/// <summary>
		/// label1 信息说明.
		/// </summary>
		public System.Windows.Forms.Label label1;
		
		/// <summary>
		/// panelStartDate 日期控件载体.
		/// </summary>
		public System.Windows.Forms.Panel panelStartDate;
		
		/// <summary>
		/// panelEndDate 截止日期载体.
		/// </summary>
		public System.Windows.Forms.Panel panelEndDate;
		
		/// <summary>
		/// panelStore 店仓下拉列表载体.
		/// </summary>
		public System.Windows.Forms.Panel panelStore;
		
		/// <summary>
		/// panelCheck 审核下拉列表载体.
		/// </summary>
		public System.Windows.Forms.Panel panelCheck;
		
		/// <summary>
		/// cbChecked 审核下拉列表.
		/// </summary>
		public GarvaLix.WinControls.BillControles.BoolComboBox cbChecked;
		
		/// <summary>
		/// label6 信息说明.
		/// </summary>
		public System.Windows.Forms.Label label6;
		
		/// <summary>
		/// cbAccepted 验收下拉列表.
		/// </summary>
		public GarvaLix.WinControls.BillControles.BoolComboBox cbAccepted;
		
		/// <summary>
		/// label7 信息说明.
		/// </summary>
		public System.Windows.Forms.Label label7;
		
		/// <summary>
		/// panelCharged 记账下拉列表容器.
		/// </summary>
		public System.Windows.Forms.Panel panelCharged;
		
		/// <summary>
		/// panelAccept 验收下拉列表容器.
		/// </summary>
		public System.Windows.Forms.Panel panelAccept;
		
		/// <summary>
		/// panelAbolished 作废下拉列表容器.
		/// </summary>
		public System.Windows.Forms.Panel panelAbolished;
		
		/// <summary>
		/// panelButtons 按钮容器.
		/// </summary>
		public System.Windows.Forms.Panel panelButtons;

		/// <summary>
		/// lblStoreName 店仓下拉列表说明.
		/// </summary>
		public System.Windows.Forms.Label lblStoreName;


		/// <summary>
		/// 默认构造函数.
		/// </summary>
		public BillBaseQueryForm()
		{
			//
			// Windows 窗口设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 释放所有正在使用的资源.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization.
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
		/// 此方法的内容.
		/// </summary>
		private void InitializeComponent()
		{
            this.cbStores = new pos.PSWinControls.BillControles.StoreComboBox();
            this.cbAbolished = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.cbCharged = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelStartDate = new System.Windows.Forms.Panel();
            this.panelEndDate = new System.Windows.Forms.Panel();
            this.panelStore = new System.Windows.Forms.Panel();
            this.panelCheck = new System.Windows.Forms.Panel();
            this.cbChecked = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbAccepted = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panelCharged = new System.Windows.Forms.Panel();
            this.panelAccept = new System.Windows.Forms.Panel();
            this.panelAbolished = new System.Windows.Forms.Panel();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelStartDate.SuspendLayout();
            this.panelEndDate.SuspendLayout();
            this.panelStore.SuspendLayout();
            this.panelCheck.SuspendLayout();
            this.panelCharged.SuspendLayout();
            this.panelAccept.SuspendLayout();
            this.panelAbolished.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbStores
            // 
            this.cbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStores.Location = new System.Drawing.Point(112, 8);
            this.cbStores.Name = "cbStores";
            this.cbStores.Size = new System.Drawing.Size(200, 20);
            this.cbStores.TabIndex = 13;
            // 
            // cbAbolished
            // 
            this.cbAbolished.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbolished.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbAbolished.Location = new System.Drawing.Point(112, 8);
            this.cbAbolished.Name = "cbAbolished";
            this.cbAbolished.Size = new System.Drawing.Size(121, 20);
            this.cbAbolished.TabIndex = 23;
            // 
            // cbCharged
            // 
            this.cbCharged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCharged.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbCharged.Location = new System.Drawing.Point(112, 8);
            this.cbCharged.Name = "cbCharged";
            this.cbCharged.Size = new System.Drawing.Size(121, 20);
            this.cbCharged.TabIndex = 22;
            // 
            // dateTo
            // 
            this.dateTo.Location = new System.Drawing.Point(112, 8);
            this.dateTo.Name = "dateTo";
            this.dateTo.TabIndex = 21;
            // 
            // dateFrom
            // 
            this.dateFrom.Location = new System.Drawing.Point(112, 16);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.TabIndex = 20;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(224, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(80, 24);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 23);
            this.label5.TabIndex = 17;
            this.label5.Text = "作废状态：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 23);
            this.label4.TabIndex = 16;
            this.label4.Text = "记账状态：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(16, 8);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(80, 23);
            this.lblStoreName.TabIndex = 15;
            this.lblStoreName.Text = "收货店仓：";
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 14;
            this.label2.Text = "截至日期：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 12;
            this.label1.Text = "起始日期：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelStartDate
            // 
            this.panelStartDate.Controls.Add(this.label1);
            this.panelStartDate.Controls.Add(this.dateFrom);
            this.panelStartDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStartDate.Location = new System.Drawing.Point(0, 0);
            this.panelStartDate.Name = "panelStartDate";
            this.panelStartDate.Size = new System.Drawing.Size(394, 40);
            this.panelStartDate.TabIndex = 24;
            // 
            // panelEndDate
            // 
            this.panelEndDate.Controls.Add(this.label2);
            this.panelEndDate.Controls.Add(this.dateTo);
            this.panelEndDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEndDate.Location = new System.Drawing.Point(0, 40);
            this.panelEndDate.Name = "panelEndDate";
            this.panelEndDate.Size = new System.Drawing.Size(394, 40);
            this.panelEndDate.TabIndex = 25;
            // 
            // panelStore
            // 
            this.panelStore.Controls.Add(this.lblStoreName);
            this.panelStore.Controls.Add(this.cbStores);
            this.panelStore.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStore.Location = new System.Drawing.Point(0, 80);
            this.panelStore.Name = "panelStore";
            this.panelStore.Size = new System.Drawing.Size(394, 40);
            this.panelStore.TabIndex = 26;
            // 
            // panelCheck
            // 
            this.panelCheck.Controls.Add(this.cbChecked);
            this.panelCheck.Controls.Add(this.label6);
            this.panelCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCheck.Location = new System.Drawing.Point(0, 120);
            this.panelCheck.Name = "panelCheck";
            this.panelCheck.Size = new System.Drawing.Size(394, 40);
            this.panelCheck.TabIndex = 27;
            // 
            // cbChecked
            // 
            this.cbChecked.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChecked.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbChecked.Location = new System.Drawing.Point(112, 8);
            this.cbChecked.Name = "cbChecked";
            this.cbChecked.Size = new System.Drawing.Size(120, 20);
            this.cbChecked.TabIndex = 29;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 23);
            this.label6.TabIndex = 28;
            this.label6.Text = "审核状态：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbAccepted
            // 
            this.cbAccepted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccepted.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbAccepted.Location = new System.Drawing.Point(112, 8);
            this.cbAccepted.Name = "cbAccepted";
            this.cbAccepted.Size = new System.Drawing.Size(121, 20);
            this.cbAccepted.TabIndex = 29;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 23);
            this.label7.TabIndex = 28;
            this.label7.Text = "验收状态：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCharged
            // 
            this.panelCharged.Controls.Add(this.label4);
            this.panelCharged.Controls.Add(this.cbCharged);
            this.panelCharged.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCharged.Location = new System.Drawing.Point(0, 160);
            this.panelCharged.Name = "panelCharged";
            this.panelCharged.Size = new System.Drawing.Size(394, 40);
            this.panelCharged.TabIndex = 30;
            // 
            // panelAccept
            // 
            this.panelAccept.Controls.Add(this.cbAccepted);
            this.panelAccept.Controls.Add(this.label7);
            this.panelAccept.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAccept.Location = new System.Drawing.Point(0, 200);
            this.panelAccept.Name = "panelAccept";
            this.panelAccept.Size = new System.Drawing.Size(394, 40);
            this.panelAccept.TabIndex = 31;
            // 
            // panelAbolished
            // 
            this.panelAbolished.Controls.Add(this.label5);
            this.panelAbolished.Controls.Add(this.cbAbolished);
            this.panelAbolished.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAbolished.Location = new System.Drawing.Point(0, 240);
            this.panelAbolished.Name = "panelAbolished";
            this.panelAbolished.Size = new System.Drawing.Size(394, 40);
            this.panelAbolished.TabIndex = 32;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnOk);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 280);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(394, 64);
            this.panelButtons.TabIndex = 33;
            // 
            // BillBaseQueryForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 352);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelAbolished);
            this.Controls.Add(this.panelAccept);
            this.Controls.Add(this.panelCharged);
            this.Controls.Add(this.panelCheck);
            this.Controls.Add(this.panelStore);
            this.Controls.Add(this.panelEndDate);
            this.Controls.Add(this.panelStartDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BillBaseQueryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据查询";
            this.Load += new System.EventHandler(this.BillBaseQueryForm_Load);
            this.panelStartDate.ResumeLayout(false);
            this.panelEndDate.ResumeLayout(false);
            this.panelStore.ResumeLayout(false);
            this.panelCheck.ResumeLayout(false);
            this.panelCharged.ResumeLayout(false);
            this.panelAccept.ResumeLayout(false);
            this.panelAbolished.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	

		#region 公共访问属性
		/// <summary>
		/// 数据表.
		/// </summary>
		public DataSet Data
		{
			get
			{
				// Holds whatever the last QuerySQLData stored: null before any query, or after one
				// whose result was null.
				return _data;
			}
		}
		#endregion
		

		/// <summary>
		/// 查询店仓并赋值给店仓数据集合属性.
		/// </summary>
		public virtual void SetStoreData()
		{
			// Passes ConSel.NAME first and ConSel.INVALID for the other four arguments; the
			// result, possibly null, is checked by LoadStoreComcoBoxData.
			_storedata = OnLineGlobals.MyUserStore.GetDataByCon(ConSel.NAME,ConSel.INVALID,ConSel.INVALID,ConSel.INVALID,ConSel.INVALID);
		}
		

		/// <summary>
		/// 界面数据初始化.
		/// </summary>
		public virtual void MethodFormLoad()
		{
			// Sizing runs first, so panels already hidden in a derived constructor are left out of
			// the height.
			SetFormSize();
			cbChecked.AddDataIncAll();
			cbCharged.AddDataIncAll();
			cbAccepted.AddDataIncAll();
			cbAbolished.AddDataIncAll();
		}
		

		/// <summary>
		/// 下拉列表加载.
		/// </summary>
		protected virtual void LoadStoreComcoBoxData()
		{
			try
			{
				// Any exception from the store lookup is reported, and the combo box is then left
				// untouched.
				SetStoreData();
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("查询数据失败！");
				return;
			}
			
			// The result must hold a table named FGetStoreByUser; its StoreName column is shown
			// and Store is the selected value.
			if((_storedata == null)||_storedata.Tables["FGetStoreByUser"] == null)
			{
				MessageBox.Show("获取数据失败.");
			} 
			else cbStores.SetListIncAll(_storedata.Tables["FGetStoreByUser"],"StoreName","Store");
		}
		

		/// <summary>
		/// 界面加载方法.
		/// </summary>
		private void BillBaseQueryForm_Load(object sender, System.EventArgs e)
		{
			// IsOpen makes the initialisation run only once per instance, even if Load fires again
			// for the same form; because it is public, a caller can reset it to run MethodFormLoad
			// again.
			if(!IsOpen)
			{
				MethodFormLoad();
				IsOpen= true;
			}
		}
		

		/// <summary>
		/// 设置界面中的控件不可见.
		/// </summary>
		public void SetPanelNoVisible(Panel pnl)
		{
			pnl.Visible = false;
		}


		/// <summary>
		/// 设置窗体的大小.
		/// </summary>
		public virtual void SetFormSize()
		{
			// Only direct child panels whose Visible is true are counted. With all eight visible,
			// 7×40 + 64 = 344, so Height becomes 374; with two 40-pixel rows hidden, it becomes
			// 294.
			int intFormHeight = 0;
			foreach(Control ct in this.Controls)
			{
				if(ct is Panel)
				{
					if(ct.Visible)
					{
						intFormHeight += ct.Height;
					}
				}
			}

			this.Height = intFormHeight + 30;
			this.Width = DEFAULTFORMWIDTH;
            // These fixed positions replace the button locations set in the designer code of this
            // class and of derived forms.
            btnOk.Location = new Point(100, 20);
            btnCancel.Location = new Point(250, 20);
		}
		

		/// <summary>
		/// 设置店仓名称控件文字.
		/// </summary>
		public void SetStoreNameText(string sntext)
		{
			// Lets derived forms relabel the store filter row.
			lblStoreName.Text = sntext;
		}
		

		#region 公共功能方法
		/// <summary>
		/// 取消功能实现.
		/// </summary>
		public virtual void MethodCancelButton()
		{
			// Virtual so derived forms can change what Cancel does; the button itself also carries
			// DialogResult.Cancel.
			Close();
		}
		

		/// <summary>
		/// 取消按钮实现.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			MethodCancelButton();
		}
		

		/// <summary>
		/// BuildSQL 构造sql语句.
		/// </summary>
		protected virtual string BuildSQL()
		{
			// Returns an empty query here. MethodOKButton ignores the return value, so an override
			// must also leave the text in _querySQL for QuerySQLData to use.
			return string.Empty;
		}
		

		/// <summary>
		/// QuerySQLData 查询sql数据.
		/// </summary>
		protected virtual void QuerySQLData()
		{
		}


		/// <summary>
		/// 数据查询功能实现.
		/// </summary>
		public virtual void MethodOKButton()
		{
			// Only QuerySQLData is wrapped in the try; BuildSQL runs before it.
			BuildSQL();
			try
			{
				QuerySQLData();
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("查询数据失败！");
				DialogResult = System.Windows.Forms.DialogResult.None;
				return;
			}

			// Setting DialogResult to None keeps the dialog open after a null result. A failure
			// caught above sets it the same way before returning, so the form stays open there too.
			if(_data==null)
			{
				MessageBox.Show("查询数据失败.");
				DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}
		

		/// <summary>
		/// 数据查询btnOk实现.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			MethodOKButton();
		}
		#endregion
	}
}
