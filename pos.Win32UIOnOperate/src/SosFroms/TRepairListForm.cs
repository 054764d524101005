/*
 * Lists the repair orders the current store registered between the two panel dates, newest number
 * first, and lets staff register a new order or mark one as collected. The query turns State into
 * a text column: STATE_RETURNED shows 已取件 and any other value shows 已登记. Registering goes through
 * a modal dialog built in code. SaveRepair then takes a number from NewMasterId with prefix "W"
 * and inserts the row with State STATE_NEW. Collecting sets State to STATE_RETURNED. Both actions
 * finish by calling LoadData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.Win32UIOnOperate.SosFroms;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TRepairListForm 维修服务: 本店登记的维修单 (总部 TBusService); 登记新维修单, 顾客取件时记为已取件.
	/// </summary>
	public class TRepairListForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 维修单状态: 已登记 / 已取件
		/// </summary>
		public const int STATE_NEW = 0;
		/// <summary>
		/// STATE_RETURNED is the only value the query text and the collect button test for; every
		/// other state, including a null, counts as registered.
		/// </summary>
		public const int STATE_RETURNED = 1;

		private DateTimePicker dateFrom;
		private DateTimePicker dateTo;
		private DataGridView grid;

		public TRepairListForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Panel top = SosHelper.NewDatePanel(out dateFrom, out dateTo);
			SosHelper.AddButton(top, "查询", 344, 6, new EventHandler(btnQuery_Click));
			SosHelper.AddButton(top, "登记", 424, 6, new EventHandler(btnNew_Click));
			SosHelper.AddButton(top, "取件", 504, 6, new EventHandler(btnReturn_Click));
			SosHelper.AddButton(top, "关闭", 584, 6, new EventHandler(btnClose_Click));
			grid = SosHelper.NewGrid();
			this.Controls.Add(grid);
			this.Controls.Add(top);
			this.ClientSize = new Size(780, 460);
			this.Font = new Font("宋体", 9F);
			this.Name = "TRepairListForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "维修服务";
			this.Load += new EventHandler(btnQuery_Click);
		}

		private void LoadData()
		{
			// Both ends of the date range are inclusive, and BillDate is compared with the picker
			// dates formatted by StrFormat.GetDateShortDateString.
			DataTable t = SosHelper.HqTable("select MasterId,BillDate,CardNO,Sku,Qty,Price,PrePay,ReturnDate,TestResult,Remark,State,"
				+ " case State when " + STATE_RETURNED.ToString() + " then '已取件' else '已登记' end as StateText from TBusService"
				+ " where Store='" + SosHelper.Q(GlobalVars.StoreId) + "' and BillDate>='" + StrFormat.GetDateShortDateString(dateFrom.Value)
				+ "' and BillDate<='" + StrFormat.GetDateShortDateString(dateTo.Value) + "' order by MasterId desc");
			// A null table leaves the grid showing the previous result.
			if(t == null) return;
			grid.DataSource = t;
			SosHelper.SetHeads(grid, "MasterId", "单据号", "BillDate", "登记日期", "StateText", "状态", "CardNO", "卡号", "Sku", "条码", "Qty", "数量",
				"Price", "维修费", "PrePay", "预付", "ReturnDate", "约定取件日", "TestResult", "检查结果", "Remark", "备注");
		}

		/// <summary>
		/// 登记一张维修单, 返回单号; 失败时返回空串.
		/// </summary>
		public static string SaveRepair(string cardno, string sku, int qty, decimal price, decimal prepay, string returnDate, string testResult, string remark)
		{
			string store = GlobalVars.StoreId;
			string masterid;
			try
			{
				// If no number can be allocated, the method returns an empty string before any
				// insert, which callers treat as failure.
				masterid = SosHelper.NewMasterId("TBusService", store, "W");
			}
			catch
			{
				return string.Empty;
			}
			// Invariant culture writes decimals with a period whatever the machine locale, so 12.5
			// never becomes 12,5 inside the SQL text.
			System.Globalization.CultureInfo inv = System.Globalization.CultureInfo.InvariantCulture;
			// BillDate is always today rather than a picker value, and Amount is price times qty:
			// 2 items at 35.50 store 71.00.
			bool ok = SosHelper.HqExec("insert into TBusService (MasterId,BillDate,ReturnDate,Store,CardNO,Sku,Qty,Price,Amount,PrePay,TestResult,Recorder,Remark,State) values ('"
				+ SosHelper.Q(masterid) + "','" + StrFormat.GetDateShortDateString(DateTime.Today) + "','" + SosHelper.Q(returnDate) + "','" + SosHelper.Q(store) + "','"
				+ SosHelper.Q(cardno) + "','" + SosHelper.Q(sku) + "'," + qty.ToString() + "," + price.ToString(inv) + "," + (price * qty).ToString(inv) + ","
				+ prepay.ToString(inv) + ",'" + SosHelper.Q(testResult) + "','" + SosHelper.Q(GlobalVars.UserId) + "','" + SosHelper.Q(remark) + "'," + STATE_NEW.ToString() + ")");
			return ok ? masterid : string.Empty;
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			using(Form f = new Form())
			{
				f.Text = "登记维修单";
				f.Font = new Font("宋体", 9F);
				f.ClientSize = new Size(320, 290);
				f.StartPosition = FormStartPosition.CenterParent;
				// The box order matters below: index 0 card, 1 barcode, 2 test result, 3 remark,
				// matching the SaveRepair arguments.
				string[] names = new string[] { "卡号", "条码", "检查结果", "备注" };
				TextBox[] boxes = new TextBox[names.Length];
				for(int i = 0; i < names.Length; i++)
				{
					SosHelper.AddLabel(f, names[i], 10, 10 + i * 30, 70);
					boxes[i] = new TextBox();
					boxes[i].Location = new Point(90, 10 + i * 30);
					boxes[i].Size = new Size(210, 21);
					boxes[i].MaxLength = 50;
					f.Controls.Add(boxes[i]);
				}
				string[] numNames = new string[] { "数量", "维修费", "预付" };
				NumericUpDown[] nums = new NumericUpDown[numNames.Length];
				for(int i = 0; i < numNames.Length; i++)
				{
					SosHelper.AddLabel(f, numNames[i], 10, 130 + i * 30, 70);
					nums[i] = new NumericUpDown();
					nums[i].Location = new Point(90, 130 + i * 30);
					nums[i].Size = new Size(100, 21);
					nums[i].Maximum = 999999;
					// Index 0 is the quantity and takes whole numbers; the repair fee and the
					// prepayment allow two decimals.
					nums[i].DecimalPlaces = i == 0 ? 0 : 2;
					f.Controls.Add(nums[i]);
				}
				// A quantity of at least 1 keeps Amount from being zero because of an empty count;
				// the fee and prepayment keep the default minimum of 0.
				nums[0].Minimum = 1;
				SosHelper.AddLabel(f, "约定取件日", 10, 220, 76);
				DateTimePicker dateReturn = new DateTimePicker();
				dateReturn.Format = DateTimePickerFormat.Short;
				dateReturn.Location = new Point(90, 220);
				dateReturn.Size = new Size(120, 21);
				dateReturn.Value = DateTime.Today.AddDays(7);
				f.Controls.Add(dateReturn);
				Button ok = SosHelper.AddButton(f, "确定", 140, 255, null);
				ok.DialogResult = DialogResult.OK;
				Button cancel = SosHelper.AddButton(f, "取消", 225, 255, null);
				cancel.DialogResult = DialogResult.Cancel;
				f.AcceptButton = ok;
				f.CancelButton = cancel;
				// Cancelling leaves the method here, so the list is not reloaded.
				if(f.ShowDialog(this) != DialogResult.OK) return;
				// Only the barcode is required; an empty card number is saved as an empty string.
				if(boxes[1].Text.Trim().Length == 0)
				{
					MessageBox.Show("请输入条码！", "提示");
					return;
				}
				string masterid = SaveRepair(boxes[0].Text.Trim(), boxes[1].Text.Trim(), (int)nums[0].Value, nums[1].Value, nums[2].Value,
					StrFormat.GetDateShortDateString(dateReturn.Value), boxes[2].Text.Trim(), boxes[3].Text.Trim());
				// An empty master id means SaveRepair failed, either while allocating the number
				// or while inserting.
				MessageBox.Show(masterid.Length != 0 ? "维修单[" + masterid + "]已登记！" : "登记维修单失败！", "提示");
			}
			// This is reached only after a save attempt, because both earlier returns leave the
			// method from inside the using block.
			LoadData();
		}

		private void btnReturn_Click(object sender, EventArgs e)
		{
			if(grid.CurrentRow == null) return;
			DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
			// A null State counts as not collected, so such an order can still be marked.
			if(row["State"] != DBNull.Value && Convert.ToInt32(row["State"]) == STATE_RETURNED)
			{
				MessageBox.Show("该维修单已取件！", "提示");
				return;
			}
			string masterid = row["MasterId"].ToString();
			if(MessageBox.Show("确定维修单[" + masterid + "]已取件?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			// The update is keyed only on MasterId and does not repeat the store filter used by
			// the list.
			bool ok = SosHelper.HqExec("update TBusService set State=" + STATE_RETURNED.ToString() + " where MasterId='" + SosHelper.Q(masterid) + "'");
			MessageBox.Show(ok ? "已记为取件！" : "操作失败！", "提示");
			LoadData();
		}

		private void btnQuery_Click(object sender, EventArgs e) { LoadData(); }
		private void btnClose_Click(object sender, EventArgs e) { Close(); }
	}
}
