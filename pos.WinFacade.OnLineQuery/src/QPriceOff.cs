/*
 * Reads the store's policies from local tc_posdiscount data through tc_posdiscountBL, optionally
 * filtered by type. BuildPolicyTable turns them into a display table and can drop rows that fail
 * the same validity test as at checkout. The query runs once on Load and again on each Query
 * click, and the grid headers are renamed after each binding.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ClientEntity.SinglePolicy;
using pos.ClientLogic;
using pos.Win32UICommon;

namespace pos.WinFacade
{
	/// <summary>
	/// QPriceOff POS策略查询: 本店下载到本机的促销策略 (本地 tc_posdiscount), 可按类型 (单品、组合、整单) 查,
	/// 可只看今天有效的 (日期、每月几号、星期都符合, 与收银时的判断相同).
	/// </summary>
	public class QPriceOff : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboType;
		private System.Windows.Forms.CheckBox chkValid;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Label lblInfo;

		/// <summary>
		/// 策略类型 (tc_posdiscount.Type) 的名称, 下标即类型; 0 为全部.
		/// </summary>
		private static readonly string[] mTypeNames = new string[] { "全部", "单品策略", "组合策略", "整单策略" };

		public QPriceOff()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.cboType = new System.Windows.Forms.ComboBox();
			this.chkValid = new System.Windows.Forms.CheckBox();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.grid = new System.Windows.Forms.DataGridView();
			this.lblInfo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 14);
			this.label1.Size = new System.Drawing.Size(64, 20);
			this.label1.Text = "策略类型：";
			this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboType.Items.AddRange(mTypeNames);
			this.cboType.Location = new System.Drawing.Point(74, 11);
			this.cboType.Name = "cboType";
			this.cboType.Size = new System.Drawing.Size(100, 20);
			this.cboType.SelectedIndex = 0;
			this.chkValid.Checked = true;
			this.chkValid.Location = new System.Drawing.Point(186, 11);
			this.chkValid.Name = "chkValid";
			this.chkValid.Size = new System.Drawing.Size(130, 22);
			this.chkValid.Text = "只显示今天有效的";
			this.btnQuery.Location = new System.Drawing.Point(322, 9);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 26);
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.btnClose.Location = new System.Drawing.Point(404, 9);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 26);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grid.Location = new System.Drawing.Point(8, 44);
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.Size = new System.Drawing.Size(764, 380);
			this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblInfo.Location = new System.Drawing.Point(8, 430);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(500, 20);
			this.ClientSize = new System.Drawing.Size(780, 456);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboType);
			this.Controls.Add(this.chkValid);
			this.Controls.Add(this.btnQuery);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.lblInfo);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "QPriceOff";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "POS策略查询";
			this.Load += new System.EventHandler(this.QPriceOff_Load);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 今天是否有效 (与收银时相同的判断); 日期或每月几号写错的策略算无效.
		/// </summary>
		public static bool IsValidToday(DataRow row)
		{
			// Fields are passed as text. A FormatException from CheckPolicyValid on bad date or
			// day text marks that policy invalid instead of breaking the whole list.
			try
			{
				return SinglePolicyHelp.CheckPolicyValid(Convert.ToString(row[tc_posdiscountData.m_Datebegin]), Convert.ToString(row[tc_posdiscountData.m_Dateend]),
					Convert.ToString(row[tc_posdiscountData.MonthDay]), Convert.ToString(row[tc_posdiscountData.Weeks]));
			}
			catch(FormatException)
			{
				return false;
			}
		}

		/// <summary>
		/// 显示用的策略表: 类型和执行方式写成文字; onlyValid 时只留今天有效的.
		/// </summary>
		public static DataTable BuildPolicyTable(DataTable policies, bool onlyValid)
		{
			DataTable t = new DataTable("tc_posdiscount");
			t.Columns.Add("id", typeof(string));
			t.Columns.Add("name", typeof(string));
			t.Columns.Add("TypeName", typeof(string));
			t.Columns.Add("ExeName", typeof(string));
			t.Columns.Add("Execontent", typeof(string));
			t.Columns.Add("Message", typeof(string));
			t.Columns.Add("ConditionDes", typeof(string));
			t.Columns.Add("Datebegin", typeof(string));
			t.Columns.Add("Dateend", typeof(string));
			t.Columns.Add("MonthDay", typeof(string));
			t.Columns.Add("Weeks", typeof(string));
			t.Columns.Add("Describe", typeof(string));
			foreach(DataRow p in policies.Rows)
			{
				// Deleted rows are skipped because their current values cannot be read.
				if(p.RowState == DataRowState.Deleted) continue;
				if(onlyValid && !IsValidToday(p)) continue;
				DataRow r = t.NewRow();
				foreach(DataColumn c in t.Columns)
				{
					// Only columns the source also has are copied, as text; TypeName and ExeName
					// are not in the source and are filled below.
					if(policies.Columns.Contains(c.ColumnName)) r[c.ColumnName] = Convert.ToString(p[c.ColumnName]);
				}
				int type = p[tc_posdiscountData.m_Type] == DBNull.Value ? 0 : Convert.ToInt32(p[tc_posdiscountData.m_Type]);
				// Example: Type 2 shows "组合策略", while a Type of 0, a null Type (read as 0) or 5
				// shows the number itself.
				r["TypeName"] = type > 0 && type < mTypeNames.Length ? mTypeNames[type] : type.ToString();
				r["ExeName"] = p[tc_posdiscountData.m_Exestyle] == DBNull.Value ? string.Empty : SinglePolicyHelp.GetDisTypeText(Convert.ToInt32(p[tc_posdiscountData.m_Exestyle]));
				t.Rows.Add(r);
			}
			return t;
		}

		private void LoadPolicies()
		{
			tc_posdiscountData data = null;
			try
			{
				tc_posdiscountBL bl = new tc_posdiscountBL();
				// Index 0 ("全部") reads all types for the store.
				data = cboType.SelectedIndex <= 0 ? bl.GetDataByStore(GlobalVars.StoreId) : bl.GetDataByStoreType(GlobalVars.StoreId, cboType.SelectedIndex);
			}
			catch(Exception ex)
			{
				MessageBox.Show("读取策略出错！" + ex.Message, "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DataTable t = BuildPolicyTable(data.Tables[tc_posdiscountData.mTablePosDis], chkValid.Checked);
			grid.DataSource = t;
			string[] heads = new string[] { "id", "策略ID", "name", "策略名", "TypeName", "类型", "ExeName", "执行方式", "Execontent", "执行内容",
				"Message", "策略说明", "ConditionDes", "条件", "Datebegin", "开始日期", "Dateend", "结束日期", "MonthDay", "每月几号", "Weeks", "星期", "Describe", "描述" };
			// Headers are given as (column name, header) pairs. Every name must be a column that
			// BuildPolicyTable creates, or the indexer fails.
			for(int i = 0; i < heads.Length; i += 2) grid.Columns[heads[i]].HeaderText = heads[i + 1];
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    策略数: " + t.Rows.Count.ToString();
		}

		private void QPriceOff_Load(object sender, System.EventArgs e) { LoadPolicies(); }
		private void btnQuery_Click(object sender, System.EventArgs e) { LoadPolicies(); }
		private void btnClose_Click(object sender, System.EventArgs e) { Close(); }
	}
}
