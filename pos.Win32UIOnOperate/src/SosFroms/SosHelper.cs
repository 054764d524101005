/*
 * Shared helpers for the store forms. They run SQL text at head office through ProxyTTDbHelper,
 * run queries with parameters against the local ODBC database, number new bills, and build
 * standard panels, labels, buttons and grids. Head-office values are put into the SQL text after Q
 * doubles their quotes, while local values go through ? parameters. Head-office failures become
 * null or false, while errors from local queries pass to the caller.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// SosHelper 店务窗口共用: 总部 SQL (ProxyTTDbHelper, 值按单引号加倍转义), 本地带参数查询, 新单号, 表头文字.
	/// </summary>
	public class SosHelper
	{
		private SosHelper()
		{
		}

		/// <summary>
		/// 写进总部 SQL 文本的字符串值: 单引号加倍, null 为空串.
		/// </summary>
		public static string Q(string value)
		{
			// Example: a'b becomes a''b, which SQL reads back as a single quote.
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// 在总部执行查询, 返回第一个表; 失败时提示并返回 null.
		/// </summary>
		public static DataTable HqTable(string sql)
		{
			DataSet ds = null;
			try
			{
				ds = new ProxyTTDbHelper().ExecuteDataSet(sql);
			}
			catch
			{
				ds = null;
			}
			// An exception and a result with no tables are handled the same way.
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("查询数据失败！", "提示");
				return null;
			}
			return ds.Tables[0];
		}

		/// <summary>
		/// 在总部执行一条更新语句.
		/// </summary>
		public static bool HqExec(string sql)
		{
			try
			{
				// No message is shown here; callers report the failure themselves.
				return new ProxyTTDbHelper().ExecuteNonQuery(sql);
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 新单号: 店号 + 单据字母 + 8 位流水, 接着该店该类单据已有的最大号.
		/// </summary>
		public static string NewMasterId(string table, string store, string letter)
		{
			string prefix = store + letter;
			// The length filter keeps only ids with exactly eight characters after the prefix.
			// Example: prefix S01B with maximum S01B00000041 gives S01B00000042, and with no match
			// the number starts at S01B00000001.
			object max = new ProxyTTDbHelper().ExecuteScalar("select max(MasterId) from " + table + " where MasterId like '"
				+ Q(prefix) + "%' and len(MasterId)=" + (prefix.Length + 8).ToString());
			long next = 1;
			if(max != null && max != DBNull.Value)
			{
				long last;
				string s = max.ToString();
				// A tail that does not parse as a number leaves next at 1.
				if(s.Length > prefix.Length && long.TryParse(s.Substring(prefix.Length), out last)) next = last + 1;
			}
			return prefix + next.ToString("00000000");
		}

		/// <summary>
		/// 本地数据库查询, 值用 ? 参数按顺序给出.
		/// </summary>
		public static DataTable LocalTable(string sql, params object[] values)
		{
			DataTable t = new DataTable("Table1");
			using(OdbcConnection conn = new OdbcConnection(XmlAppConfig.OleDbConString))
			using(OdbcCommand cmd = new OdbcCommand(sql, conn))
			{
				// ODBC binds parameters by position, so the values must be in the order of the ?
				// marks. Null is sent as DBNull.
				foreach(object v in values) cmd.Parameters.Add(new OdbcParameter("?", v == null ? (object)DBNull.Value : v));
				using(OdbcDataAdapter da = new OdbcDataAdapter(cmd))
				{
					da.Fill(t);
				}
			}
			return t;
		}

		/// <summary>
		/// 按 {列名, 表头, ...} 设置表头; 不在列表中的列隐藏.
		/// </summary>
		public static void SetHeads(DataGridView grid, params string[] heads)
		{
			foreach(DataGridViewColumn c in grid.Columns) c.Visible = false;
			// 从后往前每列移到最前, 最后的顺序即列表的顺序
			for(int i = heads.Length - 2; i >= 0; i -= 2)
			{
				// Names not in the grid are skipped. Example: A, a, B, b moves B to the front and
				// then A, which leaves A before B.
				if(!grid.Columns.Contains(heads[i])) continue;
				grid.Columns[heads[i]].HeaderText = heads[i + 1];
				grid.Columns[heads[i]].Visible = true;
				grid.Columns[heads[i]].DisplayIndex = 0;
			}
		}

		/// <summary>
		/// 加一个按钮到面板.
		/// </summary>
		public static Button AddButton(Control parent, string text, int x, int y, EventHandler click)
		{
			Button b = new Button();
			b.Text = text;
			b.Location = new System.Drawing.Point(x, y);
			b.Size = new System.Drawing.Size(75, 26);
			b.Click += click;
			parent.Controls.Add(b);
			return b;
		}

		/// <summary>
		/// 加一个标签到面板.
		/// </summary>
		public static Label AddLabel(Control parent, string text, int x, int y, int width)
		{
			Label l = new Label();
			l.Text = text;
			// The 4-pixel offset lines the label text up with a control placed at the same y.
			l.Location = new System.Drawing.Point(x, y + 4);
			l.Size = new System.Drawing.Size(width, 18);
			parent.Controls.Add(l);
			return l;
		}

		/// <summary>
		/// 窗口上方的起止日期条 (默认本月一日到今天); 查询按钮由调用者加在 x=420 处.
		/// </summary>
		public static Panel NewDatePanel(out DateTimePicker dateFrom, out DateTimePicker dateTo)
		{
			Panel p = new Panel();
			p.Dock = DockStyle.Top;
			p.Height = 38;
			AddLabel(p, "日期从", 8, 8, 50);
			dateFrom = new DateTimePicker();
			dateFrom.Format = DateTimePickerFormat.Short;
			dateFrom.Location = new System.Drawing.Point(60, 8);
			dateFrom.Size = new System.Drawing.Size(120, 21);
			// Starts at the first day of the current month.
			dateFrom.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			p.Controls.Add(dateFrom);
			AddLabel(p, "到", 190, 8, 20);
			dateTo = new DateTimePicker();
			dateTo.Format = DateTimePickerFormat.Short;
			dateTo.Location = new System.Drawing.Point(214, 8);
			dateTo.Size = new System.Drawing.Size(120, 21);
			dateTo.Value = DateTime.Today;
			p.Controls.Add(dateTo);
			return p;
		}

		/// <summary>
		/// 只读整行选中的表格.
		/// </summary>
		public static DataGridView NewGrid()
		{
			DataGridView g = new DataGridView();
			g.AllowUserToAddRows = false;
			g.AllowUserToDeleteRows = false;
			g.Dock = DockStyle.Fill;
			g.MultiSelect = false;
			g.ReadOnly = true;
			// Callers that allow editing clear ReadOnly and switch to cell selection themselves.
			g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			return g;
		}
	}
}
