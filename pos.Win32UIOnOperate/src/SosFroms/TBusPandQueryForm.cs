/*
 * A query dialog for stocktake bills ("盘点单") of the current store. The user picks a date range
 * plus posting and abolished filters; BuildSQL turns these into SQL text, and
 * ProxyTBusPand.GetDataBySQL runs it. Load fills the defaults only on the first showing of an
 * instance. The OK click clears the error flag, builds the SQL, runs the query, then either hides
 * the form or keeps it open with IsError set. The caller reads IsError and Data afterwards, and
 * _querySQL and _data carry the state between these steps.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.WinWSProxy;
using pos.Win32UICommon;
using pos.ClientLogic;
using pos.ClientConfig;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusPandQueryForm 的摘要说明。
	/// </summary>
	public class TBusPandQueryForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DateTimePicker dateTo;
		private System.Windows.Forms.DateTimePicker dateFrom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblChecked;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblCharged;
        private System.Windows.Forms.GroupBox groupBox1;
        private GarvaLix.WinControls.BillControles.BoolComboBox cbAccepted;
        private GarvaLix.WinControls.BillControles.BoolComboBox cbChecked;
        private GarvaLix.WinControls.BillControles.BoolComboBox cbAbolished;
        private GarvaLix.WinControls.BillControles.BoolComboBox cbCharged;
        private Label lblStores;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// One proxy per form instance, reused by every OK click.
		/// </summary>
		private ProxyTBusPand mypand = new ProxyTBusPand();
		/// <summary>
		/// Public, so a caller can set it back to false to make the next Load restore the default
		/// dates and filters.
		/// </summary>
		public bool IsOpen = false; //是否打开
		private bool _iserror = false;
		/// <summary>
		/// Holds the text from the latest BuildSQL call, which btnOk_Click then sends to the proxy.
		/// </summary>
		private string _querySQL = string.Empty;
		/// <summary>
		/// Replaced on every OK click: a DataSet on success, null on failure.
		/// </summary>
		private System.Data.DataSet _data = null;

		public TBusPandQueryForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the proxy in mypand is not.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lblChecked = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblCharged = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbAbolished = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.cbCharged = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.cbChecked = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.cbAccepted = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.lblStores = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTo
            // 
            this.dateTo.Location = new System.Drawing.Point(112, 48);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(280, 21);
            this.dateTo.TabIndex = 20;
            // 
            // dateFrom
            // 
            this.dateFrom.Location = new System.Drawing.Point(112, 16);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(280, 21);
            this.dateFrom.TabIndex = 19;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(344, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(264, 224);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 23);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(208, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 16;
            this.label5.Text = "验收状态：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // lblChecked
            // 
            this.lblChecked.Location = new System.Drawing.Point(24, 64);
            this.lblChecked.Name = "lblChecked";
            this.lblChecked.Size = new System.Drawing.Size(72, 23);
            this.lblChecked.TabIndex = 15;
            this.lblChecked.Text = "审核状态：";
            this.lblChecked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChecked.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 23);
            this.label3.TabIndex = 14;
            this.label3.Text = "店仓名称：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 13;
            this.label2.Text = "截至日期：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 12;
            this.label1.Text = "起始日期：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(208, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 23);
            this.label8.TabIndex = 27;
            this.label8.Text = "作废状态：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCharged
            // 
            this.lblCharged.Location = new System.Drawing.Point(24, 24);
            this.lblCharged.Name = "lblCharged";
            this.lblCharged.Size = new System.Drawing.Size(72, 23);
            this.lblCharged.TabIndex = 26;
            this.lblCharged.Text = "记账状态：";
            this.lblCharged.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cbAbolished);
            this.groupBox1.Controls.Add(this.cbCharged);
            this.groupBox1.Controls.Add(this.lblCharged);
            this.groupBox1.Controls.Add(this.cbChecked);
            this.groupBox1.Controls.Add(this.lblChecked);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbAccepted);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(16, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 104);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "状态设定";
            // 
            // cbAbolished
            // 
            this.cbAbolished.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbolished.Location = new System.Drawing.Point(288, 24);
            this.cbAbolished.Name = "cbAbolished";
            this.cbAbolished.Size = new System.Drawing.Size(76, 20);
            this.cbAbolished.TabIndex = 33;
            // 
            // cbCharged
            // 
            this.cbCharged.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCharged.Location = new System.Drawing.Point(104, 24);
            this.cbCharged.Name = "cbCharged";
            this.cbCharged.Size = new System.Drawing.Size(76, 20);
            this.cbCharged.TabIndex = 32;
            // 
            // cbChecked
            // 
            this.cbChecked.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChecked.Location = new System.Drawing.Point(104, 64);
            this.cbChecked.Name = "cbChecked";
            this.cbChecked.Size = new System.Drawing.Size(76, 20);
            this.cbChecked.TabIndex = 30;
            this.cbChecked.Visible = false;
            // 
            // cbAccepted
            // 
            this.cbAccepted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccepted.Location = new System.Drawing.Point(288, 64);
            this.cbAccepted.Name = "cbAccepted";
            this.cbAccepted.Size = new System.Drawing.Size(76, 20);
            this.cbAccepted.TabIndex = 31;
            this.cbAccepted.Visible = false;
            // 
            // lblStores
            // 
            this.lblStores.Location = new System.Drawing.Point(112, 80);
            this.lblStores.Name = "lblStores";
            this.lblStores.Size = new System.Drawing.Size(280, 23);
            this.lblStores.TabIndex = 31;
            this.lblStores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBusPandQueryForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(418, 255);
            this.Controls.Add(this.lblStores);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TBusPandQueryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点单/查询";
            this.Load += new System.EventHandler(this.TBusPandQueryForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void TBusPandQueryForm_Load(object sender, EventArgs e)
		{
			// IsOpen guards the defaults so showing the same instance again keeps the user's
			// previous dates and filters instead of resetting them.
			if(!IsOpen)
			{
                #region 赋值
                // Shown for information only; the SQL filter uses GlobalVars.StoreId, not this
                // name.
                lblStores.Text = GlobalVars.StoreName.ToString();

                //为截日期赋值
                dateFrom.Value = DateTime.Now.AddDays(XmlPosConfig.ListDayCount);
                // The range ends now, and dateFrom starts ListDayCount days from now. For example,
                // a ListDayCount of -7 covers the last seven days.
                dateTo.Value = DateTime.Now;

                //加载数据
                cbChecked.AddDataIncAll();
                // Checked and Accepted are loaded too, although their boxes are hidden and
                // BuildSQL never reads them.
                cbCharged.AddDataIncAll();
                cbAccepted.AddDataIncAll();
                // BuildSQL parses the selected values of cbCharged and cbAbolished as integers, so
                // both lists must be filled before OK can be clicked.
                cbAbolished.AddDataIncAll();
                #endregion
				// Set only after every default is assigned, so later Load events skip the whole
				// block.
				IsOpen = true;
			}
			
		}

		/// <summary>
		/// Runs on each OK click, so a second try rebuilds the SQL from the values the user has
		/// just corrected.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// 清除错误标志，生成SQL
			_iserror = false;
			// BuildSQL reads the current control values, so it must run after the user has
			// finished editing and before the query is sent.
			BuildSQL();
			//连接数据库

			try
			{
				// Any exception from the remote call shows a message, sets IsError and resets
				// DialogResult to None so the dialog stays open for another try.
				_data = mypand.GetDataBySQL(_querySQL);
			}
			catch
			{
				MessageBox.Show("查询数据失败返回！");
				this.Cursor = Cursors.Default;
				// Clears any DataSet left from an earlier successful click.
				_data = null;
				_iserror = true;
				// The button's DialogResult.OK is applied to the form before Click handlers run,
				// so this overwrite is what cancels the close.
				this.DialogResult = DialogResult.None;
				return;
			}
			// A null result sets IsError and resets DialogResult to None so the dialog stays open
			// for another try; on success the form is only hidden, so Data stays readable
			// afterwards.
			if (_data ==null){
				// Reached when the proxy returns without an exception but gives back no DataSet.
				MessageBox.Show("查询数据失败.");
				_iserror = true;
				this.DialogResult = DialogResult.None;
			}
            else
                this.Hide();

		}

		/// <summary>
		/// 检查数据是否成功查找的属性，为True时查找失败
		/// </summary>
		public bool IsError 
		{
			// Reflects only the latest OK click, because btnOk_Click resets it before each query.
			get { return _iserror; }
		}

		/// <summary>
		/// 生成查询的SQL语句，并返回该语句
		/// 对于有些非正常查询可以覆盖该方法
		/// </summary>
        public string BuildSQL()
        {
            // Single quotes are doubled because the store id is spliced into a quoted SQL literal;
            // a null store id becomes an empty string instead of throwing.
            string storeId = (GlobalVars.StoreId ?? string.Empty).Replace("'", "''");
            //基本语句
            _querySQL = "select a.MasterId,a.BillDate,a.Store,a.PandType,a.Opr,a.OpDate,a.Checker,a.CheckDate, " +
                        "a.Accepter,a.AcceptDate,a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished, " +
                        "a.Remark,a.TransState,a.RefNo,a.Picker,a.PickDate,a.Picked,b.StoreName as PandStoreName,d.PandTypeName, " +
                        " eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName, " +
                        "sum(e.PreQty) as TPreQty,sum(e.DocQty) as TDocQty,sum(e.Qty) as TQty, " +
                        "sum(f.Price*e.Qty) as TMarginPrice, "+
                        "case a.Abolished when 0 then '否' else '是' end as AbolishedText "+
                        "from TBusPand a " +
                        " left join TBusPandDt e on a.MasterId = e.MasterId " +
                        "left join TDefStore b on a.Store = b.Store " +
                        "left join TDefSku h on h.Sku = e.Sku "+
                        "left join TDefStyle g on g.Style = h.Style " +
                        "left join TAccStylePrice f on b.BuyerId = f.BuyerId and f.Style = g.Style " +
                        "left join VDefPandType d on a.PandType = d.PandType " +
                        " left join TDefEmp eopr on eopr.EmpId = a.Opr " +
                        " left join TDefEmp fcheck on fcheck.EmpId = a.Checker " +
                        " left join TDefEmp gcharge on gcharge.EmpId = a.Charger " +
                        " left join TDefEmp haccept on haccept.EmpId = a.Accepter " +
                        "  where (a.Store='" + storeId + "' or a.Store='" + storeId + "Z') ";
            //附加查询条件
            //日期
            _querySQL = _querySQL + " and a.BillDate>='" + StrFormat.GetDateShortDateString(dateFrom.Value) +
                "' and a.BillDate<='" + StrFormat.GetDateShortDateString(dateTo.Value) + "' ";

            
            // int.Parse throws if the selected value is not an integer string; when it equals
            // AllValue no Charged filter is added, so all posting states match.
            if(int.Parse(cbCharged.SelectedValue.ToString()) != cbCharged.AllValue)
            {
                // The selected value is compared as a quoted literal. If the user picks a value of
                // 1, " and a.Charged='1' " is appended.
                _querySQL = _querySQL + " and a.Charged='" + cbCharged.SelectedValue.ToString() + "' ";
            }
            // Same rule as the Charged filter: the All choice adds no Abolished condition.
            if(int.Parse(cbAbolished.SelectedValue.ToString()) != cbAbolished.AllValue)
            {
                // Filters the raw Abolished column, while the select list also shows it as
                // AbolishedText: 0 becomes "否" and anything else "是".
                _querySQL = _querySQL + " and a.Abolished='" + cbAbolished.SelectedValue.ToString() + "' ";
            }
            //组和子句
            _querySQL += "group by a.MasterId,a.BillDate,a.Store,a.PandType,a.Opr,a.OpDate,a.Checker,a.CheckDate, " +
                        "a.Accepter,a.AcceptDate,a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished, " +
                        "a.Remark,a.TransState,a.RefNo,a.Picker,a.PickDate,a.Picked,b.StoreName,d.PandTypeName, " +
                        " eopr.EmpName ,fcheck.EmpName ,gcharge.EmpName ,haccept.EmpName , a.Abolished  ";
            //排序
            _querySQL += " order by a.MasterId desc ";

            // The store condition matches both the id and the id with "Z" appended; for store S01,
            // both S01 and S01Z bills are returned. Each row is one bill, with its TBusPandDt
            // detail quantities summed per MasterId. Left joins keep bills that have no detail
            // lines, and their sums come back null. TMarginPrice sums Price × Qty, with the price
            // looked up by the store's BuyerId and the SKU's style.
            return _querySQL;
        }

		/// <summary>
		/// Holds the last successful result; it is null before the first query and after a failed
		/// one.
		/// </summary>
		public System.Data.DataSet Data
		{
			// Returns the form's own DataSet reference, so reading it twice gives the same object
			// until the next OK click.
			get{return _data;}
		}

	}
}
