/*
 * Lists every local trial VIP card, highest TryID first, filtered by card number, name or mobile.
 * LoadData fetches the cards through tdeftryvipBL, adds the computed SexText and TransText columns
 * the grid shows, then applies the filter; ApplyFilter only changes the view's RowFilter.
 * ShowTryVip opens TDefTryVipEditForm as a dialog with IsCloseOnOK set and reloads only when it
 * returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UIOnOperate;

namespace pos.WinFacade
{
	/// <summary>
	/// TDefTryVipListForm 体验VIP列表: 本地表 TDefTryVip 的全部体验卡 (tdeftryvipBL), 按卡号、姓名或手机筛选;
	/// 新增、修改、查看打开 TDefTryVipEditForm. 已上传总部的卡只能查看.
	/// </summary>
	public class TDefTryVipListForm : Form
	{
		private Panel panelTop;
		private TextBox txtKey;
		private Label lblCount;
		private MyDataGridView grid;
		private TryVipData _data = null;

		public TDefTryVipListForm()
		{
			InitializeComponent();
		}

		private Button NewButton(string text, int x, EventHandler click)
		{
			Button b = new Button();
			b.Location = new Point(x, 7);
			b.Size = new Size(70, 26);
			b.Text = text;
			b.Click += click;
			panelTop.Controls.Add(b);
			return b;
		}

		private void InitializeComponent()
		{
			this.panelTop = new Panel();
			this.txtKey = new TextBox();
			this.lblCount = new Label();
			this.grid = new MyDataGridView();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			Label label1 = new Label();
			label1.Location = new Point(8, 12);
			label1.Size = new Size(100, 20);
			label1.Text = "卡号/姓名/手机";
			this.txtKey.Location = new Point(110, 9);
			this.txtKey.Size = new Size(150, 21);
			this.txtKey.KeyDown += new KeyEventHandler(this.txtKey_KeyDown);
			this.panelTop.Controls.Add(label1);
			this.panelTop.Controls.Add(this.txtKey);
			NewButton("查询", 270, new EventHandler(this.btnQuery_Click));
			NewButton("新增", 344, new EventHandler(this.btnNew_Click));
			NewButton("修改", 418, new EventHandler(this.btnEdit_Click));
			NewButton("查看", 492, new EventHandler(this.btnView_Click));
			NewButton("关闭", 566, new EventHandler(this.btnClose_Click));
			this.lblCount.Location = new Point(646, 12);
			this.lblCount.Size = new Size(110, 20);
			this.panelTop.Controls.Add(this.lblCount);
			this.panelTop.Dock = DockStyle.Top;
			this.panelTop.Size = new Size(780, 42);
			this.grid.Dock = DockStyle.Fill;
			this.grid.MultiSelect = false;
			this.grid.ReadOnly = true;
			this.grid.AddTextBoxHideColumn(TryVipData.m_TryID);
			this.grid.AddTextBoxColumn(TryVipData.m_CardNo, "体验卡号", 100);
			this.grid.AddTextBoxColumn(TryVipData.m_VipName, "姓名", 80);
			this.grid.AddTextBoxColumn("SexText", "性别", 40);
			this.grid.AddTextBoxColumn(TryVipData.m_Mobil, "手机", 100);
			this.grid.AddTextBoxColumn(TryVipData.m_Birthday, "生日", 80).DefaultCellStyle.Format = "yyyy-MM-dd";
			this.grid.AddTextBoxColumn(TryVipData.m_Saler, "营业员", 60);
			this.grid.AddTextBoxColumn(TryVipData.m_CardDate, "办卡日期", 80).DefaultCellStyle.Format = "yyyy-MM-dd";
			this.grid.AddTextBoxColumn(TryVipData.m_ValidDate, "有效期", 80).DefaultCellStyle.Format = "yyyy-MM-dd";
			this.grid.AddTextBoxColumn("TransText", "已上传", 50);
			this.grid.AddTextBoxColumn(TryVipData.m_Address, "地址", 150);
			this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
			this.ClientSize = new Size(780, 500);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.panelTop);
			this.Font = new Font("宋体", 9F);
			this.Name = "TDefTryVipListForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "体验VIP";
			this.Load += new EventHandler(this.TDefTryVipListForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.ResumeLayout(false);
		}

		private void TDefTryVipListForm_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// 卡号、姓名或手机包含关键字的筛选条件 (RowFilter); 关键字为空时不筛选.
		/// </summary>
		public static string GetFilter(string key)
		{
			if(key == null || key.Trim().Length == 0) return string.Empty;
			// The key goes through ReportStoreDetailForm.RowFilterLike and its result is placed
			// inside each quoted '%...%' pattern, joined with or across the three columns.
			string k = ReportStoreDetailForm.RowFilterLike(key);
			return string.Format("{0} like '%{3}%' or {1} like '%{3}%' or {2} like '%{3}%'", TryVipData.m_CardNo, TryVipData.m_VipName, TryVipData.m_Mobil, k);
		}

		private void LoadData()
		{
			TryVipData data = null;
			try
			{
				data = new tdeftryvipBL().GetDataAll(new TryVipData());
			}
			catch
			{
				data = null;
			}
			if(data == null)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			DataTable t = data.TDefTryVip;
			// Added to each freshly loaded table, so reloading never adds them twice; Sex 1 shows
			// 男, any other value 女.
			t.Columns.Add("SexText", typeof(string), "IIF(" + TryVipData.m_Sex + "=1,'男','女')");
			t.Columns.Add("TransText", typeof(string), "IIF(" + TryVipData.m_IsTransfered + ",'是','否')");
			t.DefaultView.Sort = TryVipData.m_TryID + " desc";
			_data = data;
			ApplyFilter();
		}

		private void ApplyFilter()
		{
			if(_data == null) return;
			// Enter in the key box only re-filters the loaded rows; the query button reloads from
			// the table first.
			_data.TDefTryVip.DefaultView.RowFilter = GetFilter(txtKey.Text);
			grid.MyDataSource.DataSource = _data.TDefTryVip.DefaultView;
			lblCount.Text = "共 " + _data.TDefTryVip.DefaultView.Count + " 张";
		}

		private void ShowTryVip(VipBillState state)
		{
			Int64 tryid = 0;
			if(state != VipBillState.New)
			{
				if(grid.CurrentRow == null) return;
				DataRowView v = grid.CurrentRow.DataBoundItem as DataRowView;
				if(v == null) return;
				tryid = Convert.ToInt64(v[TryVipData.m_TryID]);
				// Only Edit is blocked for a transferred card; View still opens it, and a null
				// flag counts as not transferred.
				if(state == VipBillState.Edit && v[TryVipData.m_IsTransfered] != DBNull.Value && Convert.ToBoolean(v[TryVipData.m_IsTransfered]))
				{
					MessageBox.Show("该体验卡已上传总部, 不能修改.", "提示");
					return;
				}
			}
			using(TDefTryVipEditForm frm = new TDefTryVipEditForm(state, tryid))
			{
				frm.IsCloseOnOK = true;
				// Only a successful save returns OK, so closing the dialog keeps the current rows
				// and filter.
				if(frm.ShowDialog(this) == DialogResult.OK) LoadData();
			}
		}

		private void txtKey_KeyDown(object sender, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) ApplyFilter(); }
		private void btnQuery_Click(object sender, EventArgs e) { LoadData(); }
		private void btnNew_Click(object sender, EventArgs e) { ShowTryVip(VipBillState.New); }
		private void btnEdit_Click(object sender, EventArgs e) { ShowTryVip(VipBillState.Edit); }
		private void btnView_Click(object sender, EventArgs e) { ShowTryVip(VipBillState.View); }
		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if(e.RowIndex >= 0) ShowTryVip(VipBillState.View); }
		private void btnClose_Click(object sender, EventArgs e) { Close(); }
	}
}
