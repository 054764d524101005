/*
 * Records and lists the store's daily visitor count in the head office table TCntCustCnt. Loading
 * the form and every date change call LoadMonth, which fetches the chosen month's rows for
 * GlobalVars.StoreId, binds them, sums them into lblSum and copies the chosen day's count into
 * numCnt. Saving replaces that day's row through SaveDay and then reloads the month so the grid
 * and total show the new value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.Win32UIOnOperate.SosFroms;

namespace pos.Win32UIOnOperate.TelnoTia
{
	/// <summary>
	/// TCustCntListForm 每日客流: 本店每天的进店人数, 存于总部 TCntCustCnt (一店一天一条);
	/// 列出所选月份各天的人数和合计.
	/// </summary>
	public class TCustCntListForm : System.Windows.Forms.Form
	{
		private DateTimePicker dateSys;
		private NumericUpDown numCnt;
		private DataGridView grid;
		private Label lblSum;

		public TCustCntListForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 38;
			SosHelper.AddLabel(top, "日期", 8, 8, 36);
			dateSys = new DateTimePicker();
			dateSys.Format = DateTimePickerFormat.Short;
			dateSys.Location = new Point(46, 8);
			dateSys.Size = new Size(110, 21);
			dateSys.ValueChanged += new EventHandler(dateSys_ValueChanged);
			top.Controls.Add(dateSys);
			SosHelper.AddLabel(top, "进店人数", 166, 8, 60);
			numCnt = new NumericUpDown();
			numCnt.Location = new Point(228, 8);
			numCnt.Size = new Size(80, 21);
			numCnt.Maximum = 999999;
			top.Controls.Add(numCnt);
			SosHelper.AddButton(top, "保存", 320, 6, new EventHandler(btnSave_Click));
			SosHelper.AddButton(top, "关闭", 400, 6, new EventHandler(btnClose_Click));
			Panel bottom = new Panel();
			bottom.Dock = DockStyle.Bottom;
			bottom.Height = 28;
			lblSum = SosHelper.AddLabel(bottom, "", 8, 2, 300);
			grid = SosHelper.NewGrid();
			this.Controls.Add(grid);
			this.Controls.Add(top);
			this.Controls.Add(bottom);
			this.ClientSize = new Size(500, 420);
			this.Font = new Font("宋体", 9F);
			this.Name = "TCustCntListForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "每日客流";
			this.Load += new EventHandler(dateSys_ValueChanged);
		}

		/// <summary>
		/// 所选日期那个月的客流; 当天已录入时带到输入框.
		/// </summary>
		private void LoadMonth()
		{
			// SysDate is matched as text by its yyyy-MM prefix, so it is stored as a string
			// starting with that pattern; all values are passed through SosHelper.Q first.
			DataTable t = SosHelper.HqTable("select SysDate,CustCnt from TCntCustCnt where Store='" + SosHelper.Q(GlobalVars.StoreId)
				+ "' and SysDate like '" + dateSys.Value.ToString("yyyy-MM") + "%' order by SysDate");
			// A null table leaves the grid, the total and the input box as they were.
			if(t == null) return;
			grid.DataSource = t;
			SosHelper.SetHeads(grid, "SysDate", "日期", "CustCnt", "进店人数");
			// The day is compared as a string, so it must be formatted the same way SaveDay writes
			// it, which the save handler ensures by using the same StrFormat call.
			string day = StrFormat.GetDateShortDateString(dateSys.Value);
			int sum = 0;
			foreach(DataRow r in t.Rows)
			{
				int n = r["CustCnt"] == DBNull.Value ? 0 : Convert.ToInt32(r["CustCnt"]);
				sum += n;
				// Clamped because assigning a Value above Maximum to a NumericUpDown throws; e.g.
				// a stored 1200000 shows as 999999.
				if(r["SysDate"].ToString() == day) numCnt.Value = Math.Min(numCnt.Maximum, n);
			}
			// Example: rows 120, null and 85 sum to 205, a null count adding 0.
			lblSum.Text = "本月合计: " + sum.ToString() + " 人";
		}

		/// <summary>
		/// 存一天的客流: 先删本店当天的旧记录再插入.
		/// </summary>
		public static bool SaveDay(string store, string sysdate, int cnt)
		{
			string where = " where Store='" + SosHelper.Q(store) + "' and SysDate='" + SosHelper.Q(sysdate) + "'";
			// The && makes the insert run only when the delete reported success, and the method
			// returns false as soon as either step fails.
			return SosHelper.HqExec("delete from TCntCustCnt" + where)
				&& SosHelper.HqExec("insert into TCntCustCnt (Store,SysDate,CustCnt) values ('" + SosHelper.Q(store) + "','"
					+ SosHelper.Q(sysdate) + "'," + cnt.ToString() + ")");
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// numCnt has no decimal places set, so the decimal to int cast keeps its whole value.
			bool ok = SaveDay(GlobalVars.StoreId, StrFormat.GetDateShortDateString(dateSys.Value), (int)numCnt.Value);
			MessageBox.Show(ok ? "保存成功！" : "保存失败！", "提示");
			LoadMonth();
		}

		private void dateSys_ValueChanged(object sender, EventArgs e) { LoadMonth(); }
		private void btnClose_Click(object sender, EventArgs e) { Close(); }
	}
}
