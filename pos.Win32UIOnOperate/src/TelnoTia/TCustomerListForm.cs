/*
 * Searches and deletes local customer records held in tc_customer through tc_customerBL. LoadData
 * runs on form load, on the query button and on Enter, calling FindCustomers with the search box
 * text and binding the result with Chinese headers. Delete asks for confirmation on the current
 * grid row, deletes it through the business layer and then reruns the same search so the grid
 * reflects the change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;
using pos.Win32UIOnOperate.SosFroms;

namespace pos.Win32UIOnOperate.TelnoTia
{
	/// <summary>
	/// TCustomerListForm 客户管理: 本地客户资料 (tc_customer); 按会员号、卡号、姓名或手机查找, 可删除.
	/// </summary>
	public class TCustomerListForm : System.Windows.Forms.Form
	{
		private TextBox txtKey;
		private DataGridView grid;
		/// <summary>
		/// The table currently bound to the grid; the delete handler reaches its rows through the
		/// grid's bound items.
		/// </summary>
		private DataTable _custs = null;

		public TCustomerListForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 38;
			SosHelper.AddLabel(top, "会员号/卡号/姓名/手机", 8, 8, 140);
			txtKey = new TextBox();
			txtKey.Location = new Point(150, 8);
			txtKey.Size = new Size(150, 21);
			txtKey.KeyDown += new KeyEventHandler(txtKey_KeyDown);
			top.Controls.Add(txtKey);
			SosHelper.AddButton(top, "查询", 310, 6, new EventHandler(btnQuery_Click));
			SosHelper.AddButton(top, "删除", 390, 6, new EventHandler(btnDelete_Click));
			SosHelper.AddButton(top, "关闭", 470, 6, new EventHandler(btnClose_Click));
			grid = SosHelper.NewGrid();
			this.Controls.Add(grid);
			this.Controls.Add(top);
			this.ClientSize = new Size(760, 460);
			this.Font = new Font("宋体", 9F);
			this.Name = "TCustomerListForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "客户管理";
			this.Load += new EventHandler(btnQuery_Click);
		}

		/// <summary>
		/// 查找客户: 空时全部; 否则依次按会员号、卡号、姓名、手机查, 取第一个查到的.
		/// </summary>
		public static DataTable FindCustomers(string key)
		{
			tc_customerBL bl = new tc_customerBL();
			// Leading and trailing spaces never take part in a match.
			key = key.Trim();
			if(key.Length == 0) return bl.GetDataAll().Tables["tc_customer"];
			// Each lookup runs only when every earlier one returned no rows, so a key matching a
			// member number never reaches the name or mobile search.
			DataTable t = bl.GetDataByVipNo(key).Tables["tc_customer"];
			if(t.Rows.Count == 0) t = bl.GetDataByCardNo(key).Tables["tc_customer"];
			if(t.Rows.Count == 0) t = bl.GetDataByVipName(key).Tables["tc_customer"];
			if(t.Rows.Count == 0) t = bl.GetDataByMobile(key).Tables["tc_customer"];
			// When nothing matches, this is the empty table from the mobile lookup, so the grid
			// still gets the right columns.
			return t;
		}

		private void LoadData()
		{
			try
			{
				_custs = FindCustomers(txtKey.Text);
			}
			catch(Exception ex)
			{
				MessageBox.Show("查询客户失败: " + ex.Message, "提示");
				return;
			}
			grid.DataSource = _custs;
			SosHelper.SetHeads(grid, "vipno", "会员号", "card_no", "卡号", "vip_name", "姓名", "sex", "性别", "birthday", "生日", "fax", "手机",
				"phone", "电话", "vip_address", "地址", "enter_date", "入会日期", "valid_date", "有效期", "remark", "备注");
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if(grid.CurrentRow == null) return;
			// The grid is bound to a DataTable, so each bound item is a DataRowView whose Row is
			// the table row to delete.
			DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
			if(MessageBox.Show("确定删除客户[" + row["vipno"].ToString() + " " + row["vip_name"].ToString() + "]?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			if(!new tc_customerBL().DeleteRow(row))
			{
				MessageBox.Show("删除失败！", "提示");
				return;
			}
			// Reloads with the search box's current text rather than removing the row from the
			// bound table.
			LoadData();
		}

		private void txtKey_KeyDown(object sender, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) LoadData(); }
		private void btnQuery_Click(object sender, EventArgs e) { LoadData(); }
		private void btnClose_Click(object sender, EventArgs e) { Close(); }
	}
}
