/*
 * Adds a Next button to the box-based scanning form BusTranPickForm. Once something has been
 * scanned, the button asks for the count type in NewTBusPandLocalTypeForm and then opens the count
 * summary as a modal child of this form. The chosen type is not passed to the summary directly;
 * the type dialog stores it in PandGlobal.
 */
using System;
using System.Windows.Forms;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// NewTBusPandLocalInputForm 本地盘点录入: 按货架扫描 (BusTranPickForm, 按箱操作),
	/// "下一步"选盘点类型后打开盘点汇总 NewTBusPandLocalShowForm (本窗口为其 Owner).
	/// 打开它的盘点单窗口(TBusPandEditForm)应为本窗口的 Owner, 分析结果经此返回盘点单.
	/// </summary>
	public class NewTBusPandLocalInputForm : BusTranPickForm
	{
		protected System.Windows.Forms.Button btnNext;

		public NewTBusPandLocalInputForm(string billid, bool invalid) : base(billid, invalid)
		{
			this.btnNext = new System.Windows.Forms.Button();
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			// Placed from the current client width and anchored top-right, so the button stays at
			// the right edge when the form is resized.
			this.btnNext.Location = new System.Drawing.Point(this.ClientSize.Width - 72, 134);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(65, 23);
			this.btnNext.Text = "下一步";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			this.Controls.Add(this.btnNext);
			this.Name = "NewTBusPandLocalInputForm";
		}

		/// <summary>
		/// 打开盘点汇总窗口.
		/// </summary>
		protected virtual void ShowSummary()
		{
			// Virtual so that a derived form can open a different summary. The scanned SubData,
			// the current bill id and IsZengpin are handed over, with this form as owner.
			NewTBusPandLocalShowForm frm = new NewTBusPandLocalShowForm(this.SubData);
			frm.lblMasterId.Text = this.CurBillId;
			frm.IsZengpin = this.IsZengpin;
			frm.ShowDialog(this);
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// CurrentRows leaves out deleted rows, so a sheet whose box rows were all deleted
			// counts as having no data.
			if(SubData.Tables["TBusBoxDt"].Select(string.Empty, string.Empty, System.Data.DataViewRowState.CurrentRows).Length == 0)
			{
				MessageBox.Show("没有盘点数据!", "提示");
				return;
			}
			using(NewTBusPandLocalTypeForm frm = new NewTBusPandLocalTypeForm())
			{
				// Cancelling the type dialog stops before the summary; the using block disposes
				// the dialog either way.
				if(frm.ShowDialog(this) != DialogResult.OK) return;
			}
			ShowSummary();
		}
	}
}
