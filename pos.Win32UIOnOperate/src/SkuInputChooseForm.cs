/*
 * Turns typed text into a known Sku. CheckInputSku first looks the text up as a Sku in local data,
 * then as a print code. It takes the only match if there is one, or shows this dialog so the user
 * can choose among several. The out flag tells the caller whether the returned text is a known
 * Sku; when it is false, the trimmed input comes back unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// SkuInputChooseForm 输入的码不是条码时, 按打印条码在本地商品资料里找条码; 有几个时由用户选一个.
	/// </summary>
	public class SkuInputChooseForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lbSkus;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label1;

		public SkuInputChooseForm(string[] skus)
		{
			InitializeComponent();
			lbSkus.Items.AddRange(skus);
			// The first item is preselected, so pressing OK straight away returns a Sku.
			if(skus.Length > 0) lbSkus.SelectedIndex = 0;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lbSkus = new System.Windows.Forms.ListBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(12, 8);
			this.label1.Size = new System.Drawing.Size(260, 20);
			this.label1.Text = "请选择条码：";
			this.lbSkus.Location = new System.Drawing.Point(12, 30);
			this.lbSkus.Name = "lbSkus";
			this.lbSkus.Size = new System.Drawing.Size(260, 160);
			this.lbSkus.DoubleClick += new System.EventHandler(this.lbSkus_DoubleClick);
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(110, 200);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 26);
			this.btnOk.Text = "确定";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(196, 200);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 26);
			this.btnCancel.Text = "取消";
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 236);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbSkus);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SkuInputChooseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "选择条码";
			this.ResumeLayout(false);
		}

		public string SelectedSku
		{
			get { return lbSkus.SelectedItem == null ? string.Empty : lbSkus.SelectedItem.ToString(); }
		}

		private void lbSkus_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click on an item accepts the dialog as OK; setting DialogResult closes the
			// modal dialog.
			if(lbSkus.SelectedItem != null) this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 输入的是条码时原样返回; 否则按打印条码找, 一个时用它, 几个时让用户选.
		/// 找不到或用户取消时 isSkuInput 为 false.
		/// </summary>
		public static string CheckInputSku(string text, out bool isSkuInput)
		{
			isSkuInput = false;
			// Null or blank input is returned untouched, not trimmed, with the flag false and no
			// lookup.
			if(text == null || text.Trim().Length == 0) return text;
			text = text.Trim();
			tc_skuBL bl = new tc_skuBL();
			tc_skuData data = bl.GetDataBySku(text);
			// An exact Sku match returns the trimmed text without looking at print codes.
			if(data != null && data.Tables[tc_skuData.mTableTcSku].Rows.Count > 0)
			{
				isSkuInput = true;
				return text;
			}
			data = bl.GetDataByPrintSku(text);
			string[] skus = GetSkus(data);
			if(skus.Length == 0)
			{
				MessageBox.Show("条码" + text + "不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return text;
			}
			// A single match is used without showing the dialog.
			if(skus.Length == 1)
			{
				isSkuInput = true;
				return skus[0];
			}
			using(SkuInputChooseForm frm = new SkuInputChooseForm(skus))
			{
				// Cancel, or OK with nothing selected, falls through and returns the input text
				// with the flag false.
				if(frm.ShowDialog() == DialogResult.OK && frm.SelectedSku.Length != 0)
				{
					isSkuInput = true;
					return frm.SelectedSku;
				}
			}
			return text;
		}

		/// <summary>
		/// 查询结果里不重复的条码.
		/// </summary>
		public static string[] GetSkus(DataSet data)
		{
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			// Null data or a missing table gives an empty array, which CheckInputSku reports as
			// "not found".
			if(data == null || data.Tables[tc_skuData.mTableTcSku] == null) return list.ToArray();
			foreach(DataRow r in data.Tables[tc_skuData.mTableTcSku].Rows)
			{
				string sku = Convert.ToString(r[tc_skuData.m_sku]);
				// Empty and repeated Skus are skipped, and the order in which they first appear is
				// kept.
				if(sku.Length != 0 && !list.Contains(sku)) list.Add(sku);
			}
			return list.ToArray();
		}
	}
}
