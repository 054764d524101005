/*
 * Lists bills at headquarters that this store has not finished, using one union query over
 * stock-take, retail, transfer, replenishment, wholesale, sales-return and adjustment bills.
 * GetQuerySql puts the store id into the query text. LoadData runs the query on load and on each
 * refresh, binds the result and shows the row count. Each bill's checked, accepted, charged and
 * abolished flags come back as yes/no text for display.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// UnachieveBillQueryForm 未完成单据查询: 本店在总部未完成的单据 (未记账的盘点单、零售单、调拨出库单、补货单、
	/// 销售批发出库单、物理调整单, 未验收的调拨入库单、销售退货入库单; 已作废的不列).
	/// 查询与总部的 UnachieveBillQueryDA 相同.
	/// </summary>
	public class UnachieveBillQueryForm : WareSalesTotalQueryBaseForm
	{
		/// <summary>
		/// Each branch keeps only bills that are not abolished and still open. For most kinds that
		/// means not charged; for the two incoming kinds (transfers in by Dest and sales returns)
		/// it means not accepted. The store is matched against Store, Orig or Dest depending on
		/// which side of the bill it sits. All branches return the same nine columns so the union
		/// is valid. The inner join to TDefEmp leaves out bills whose Opr has no employee row, and
		/// union drops rows that are exact duplicates.
		/// </summary>
		private const string mSelectSql = "select '盘点单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText   from TBusPand a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Store = @Store  union   select '零售单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusRetail a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Store = @Store  union   select '调拨入库单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusTran a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Accepted = '0' and a.Abolished = '0' and a.Dest = @Store  union  select '调拨出库单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusTran a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Orig = @Store  union   select '补货单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0   then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusTran a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Dest = @Store  union  select '销售批发出库单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusSale a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Orig = @Store  union  select '销售退货入库单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusSalRet a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Accepted = '0' and a.Abolished = '0' and a.Dest = @Store  union   select '物理调整单' as BillType  ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusAdj a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Store = @Store ";
		/// <summary>
		/// Last result loaded; null after a failed load.
		/// </summary>
		private DataTable _data = null;

		public UnachieveBillQueryForm()
		{
			// No filter controls are added, so the query button sits at the left and works as a
			// refresh.
			this.btnQuery.Location = new System.Drawing.Point(16, 14);
			this.btnQuery.Text = "刷新";
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "UnachieveBillQueryForm";
			this.Text = "未完成单据查询";
			this.Load += new System.EventHandler(this.UnachieveBillQueryForm_Load);
		}

		private void UnachieveBillQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			// This mapping name equals the table name LoadData passes to HqTable, so the column
			// styles match the bound view.
			ListGrid.MappingName = "UnachieveBillQuery";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("BillType", "单据类型", 110);
			ListGrid.AddTextColumn("MasterId", "单据号", 130);
			ListGrid.AddTextColumn("BillDate", "单据日期", 90);
			ListGrid.AddTextColumn("EmpName", "制单人", 80);
			ListGrid.AddTextColumn("CheckedText", "审核", 50);
			ListGrid.AddTextColumn("AcceptedText", "验收", 50);
			ListGrid.AddTextColumn("ChargedText", "记账", 50);
			ListGrid.AddTextColumn("AbolishedText", "作废", 50);
			ListGrid.AddTextColumn("Remark", "备注", 150);
			// Data loads as soon as the form opens, after the columns have been set up.
			LoadData();
		}

		/// <summary>
		/// 本店的查询语句 (店号作为文字值代入).
		/// </summary>
		public static string GetQuerySql(string store)
		{
			// All eight @Store placeholders, one per branch, are replaced as text by the SqlText
			// form of the store id in single quotes, so the statement carries no parameters.
			return mSelectSql.Replace("@Store", "'" + OnLineQueryHelper.SqlText(store) + "'");
		}

		private void LoadData()
		{
			this.Cursor = Cursors.WaitCursor;
			_data = OnLineQueryHelper.HqTable(GetQuerySql(GlobalVars.StoreId), "UnachieveBillQuery");
			this.Cursor = Cursors.Default;
			// On failure the grid keeps its previous rows and the info label its previous count.
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			ListGrid.BindGrid(_data.DefaultView);
			// The count covers all rows of the union, so it counts bills of all kinds together.
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    未完成单据: " + _data.Rows.Count.ToString();
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			LoadData();
		}
	}
}
