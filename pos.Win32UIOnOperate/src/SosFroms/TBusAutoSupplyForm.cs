/*
 * Extends the suggestion form by adding a ship-from store picker and a submit button to its top
 * panel, and lets the user edit only the Qty column. On load it fills the store list from
 * BusTranAddForm.GetOrigStores and then runs the inherited Calculate. Submit reads the rows held
 * in _sug, keeps those with a positive Qty in a table of the same schema, and passes them to
 * BusTranAddForm.SaveRequest. An empty id from SaveRequest is reported as failure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusAutoSupplyForm 自动补货: 按补货建议 (TAutoSupplySugForm 的算法) 算出补货数, 可修改, 选发货店仓后
	/// 作为一张补货申请 (BusTranAddForm.SaveRequest) 提交总部.
	/// </summary>
	public class TBusAutoSupplyForm : TAutoSupplySugForm
	{
		private ComboBox cbStore;

		public TBusAutoSupplyForm()
		{
			this.Name = "TBusAutoSupplyForm";
			this.Text = "自动补货";
			this.ClientSize = new Size(760, 460);
			// The taller panel makes room for a second row at y = 40, which holds the store picker
			// and the submit button.
			panelTop.Height = 70;
			SosHelper.AddLabel(panelTop, "发货店仓", 8, 40, 60);
			cbStore = new ComboBox();
			cbStore.DropDownStyle = ComboBoxStyle.DropDownList;
			cbStore.Location = new Point(70, 40);
			cbStore.Size = new Size(160, 20);
			panelTop.Controls.Add(cbStore);
			SosHelper.AddButton(panelTop, "提交补货", 240, 38, new EventHandler(btnSubmit_Click));
			grid.ReadOnly = false;
			grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			// Read-only flags are reapplied after every binding because a new binding can replace
			// the grid's columns.
			grid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(grid_DataBindingComplete);
			// Input that cannot be converted to the Qty column's type raises DataError. Cancelling
			// keeps the cell in edit until the user types a valid value.
			grid.DataError += new DataGridViewDataErrorEventHandler(grid_DataError);
			this.Load += new EventHandler(TBusAutoSupplyForm_Load);
		}

		private void TBusAutoSupplyForm_Load(object sender, EventArgs e)
		{
			DataTable stores = BusTranAddForm.GetOrigStores();
			// Without a store list the form stays empty, and Calculate is not run.
			if(stores == null) return;
			cbStore.DataSource = stores;
			cbStore.DisplayMember = "StoreName";
			cbStore.ValueMember = "Store";
			Calculate();
		}

		/// <summary>
		/// 只有补货数可改.
		/// </summary>
		private void grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			foreach(DataGridViewColumn c in grid.Columns) c.ReadOnly = c.Name != "Qty";
		}

		private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("数量须为整数！", "提示");
			e.Cancel = true;
		}

		private void btnSubmit_Click(object sender, EventArgs e)
		{
			if(_sug == null) return;
			// EndEdit commits a Qty cell that is still being typed, so the loop below reads the
			// new value.
			grid.EndEdit();
			if(cbStore.SelectedValue == null)
			{
				MessageBox.Show("请选择发货店仓！", "提示");
				return;
			}
			// Clone copies only the schema. ImportRow then copies each chosen row with its values.
			DataTable lines = _sug.Clone();
			foreach(DataRow r in _sug.Rows)
			{
				// Empty, zero and negative quantities are skipped. For example, Qty values of
				// empty, 0, -2 and 3 leave one line.
				if(r["Qty"] != DBNull.Value && Convert.ToInt32(r["Qty"]) > 0) lines.ImportRow(r);
			}
			if(lines.Rows.Count == 0)
			{
				MessageBox.Show("没有要补的货品！", "提示");
				return;
			}
			if(MessageBox.Show("确定提交 " + lines.Rows.Count.ToString() + " 个条码的补货申请?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			string masterid = BusTranAddForm.SaveRequest(cbStore.SelectedValue.ToString(), "自动补货", lines);
			MessageBox.Show(masterid.Length != 0 ? "补货申请[" + masterid + "]已提交！" : "提交补货申请失败！", "提示");
		}
	}
}
