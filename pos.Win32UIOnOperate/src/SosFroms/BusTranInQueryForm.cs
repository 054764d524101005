/*
 * Queries transfer-in bills whose destination is the current store, as a dialog that is built once
 * and shown again. On the first Load it fills the date range, the acceptance choice and the list
 * of sending stores; later showings keep what the user picked. When OK is pressed, BuildSQL puts
 * the filters into one grouped SQL string and passes it to the transfer proxy. On success the form
 * only hides, so the caller can still read Data and IsError. On failure the dialog stays open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using pos.Win32UICommon;
using pos.WinFacade;
using pos.ClientLogic;
using pos.ClientConfig;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.SosFroms
{
	public class BusTranInQueryForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.DateTimePicker dateTo;
        private System.Windows.Forms.DateTimePicker dateFrom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private pos.PSWinControls.BillControles.StoreComboBox cbStores;
        private GarvaLix.WinControls.BillControles.BoolComboBox cbAccepted;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbBillDate;
        private System.Windows.Forms.RadioButton rbAcceptDate;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Proxy that runs the SQL built by BuildSQL; one instance is reused for every query from
        /// this form.
        /// </summary>
        private ProxyTBusTran mytran = new ProxyTBusTran();
        /// <summary>
        /// Set to true only after the store list has loaded, so a failed load runs again the next
        /// time the form is shown.
        /// </summary>
        public bool IsOpen = false;
        private bool _iserror = false;
        /// <summary>
        /// Holds the last text built by BuildSQL; btnOk_Click reads it straight after rebuilding
        /// it.
        /// </summary>
        private string _querySQL = string.Empty;
        /// <summary>
        /// Result of the last successful query, exposed through Data; a failed query leaves null or
        /// the previous result here.
        /// </summary>
        private DataSet _data = null;
        public BusTranInQueryForm()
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
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbStores = new pos.PSWinControls.BillControles.StoreComboBox();
            this.cbAccepted = new GarvaLix.WinControls.BillControles.BoolComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbBillDate = new System.Windows.Forms.RadioButton();
            this.rbAcceptDate = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTo
            // 
            this.dateTo.Location = new System.Drawing.Point(112, 112);
            this.dateTo.Name = "dateTo";
            this.dateTo.TabIndex = 20;
            // 
            // dateFrom
            // 
            this.dateFrom.Location = new System.Drawing.Point(112, 80);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.TabIndex = 19;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(280, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(200, 232);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 23);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 23);
            this.label4.TabIndex = 15;
            this.label4.Text = "验收状态：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 23);
            this.label3.TabIndex = 14;
            this.label3.Text = "发货店仓：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 13;
            this.label2.Text = "截至日期：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 12;
            this.label1.Text = "起始日期：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbStores
            // 
            this.cbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStores.Location = new System.Drawing.Point(112, 144);
            this.cbStores.Name = "cbStores";
            this.cbStores.Size = new System.Drawing.Size(200, 20);
            this.cbStores.TabIndex = 23;
            // 
            // cbAccepted
            // 
            this.cbAccepted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccepted.Items.AddRange(new object[] {
            "是",
            "否"});
            this.cbAccepted.Location = new System.Drawing.Point(112, 176);
            this.cbAccepted.Name = "cbAccepted";
            this.cbAccepted.Size = new System.Drawing.Size(121, 20);
            this.cbAccepted.TabIndex = 24;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 208);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 8);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbAcceptDate);
            this.groupBox2.Controls.Add(this.rbBillDate);
            this.groupBox2.Location = new System.Drawing.Point(24, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(288, 56);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择日期类型：";
            // 
            // rbBillDate
            // 
            this.rbBillDate.Checked = true;
            this.rbBillDate.Location = new System.Drawing.Point(16, 24);
            this.rbBillDate.Name = "rbBillDate";
            this.rbBillDate.TabIndex = 0;
            this.rbBillDate.TabStop = true;
            this.rbBillDate.Text = "单据日期";
            // 
            // rbAcceptDate
            // 
            this.rbAcceptDate.Location = new System.Drawing.Point(136, 24);
            this.rbAcceptDate.Name = "rbAcceptDate";
            this.rbAcceptDate.Size = new System.Drawing.Size(120, 24);
            this.rbAcceptDate.TabIndex = 1;
            this.rbAcceptDate.Text = "验收(收货)日期 ";
            // 
            // BusTranInQueryForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(370, 272);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbStores);
            this.Controls.Add(this.cbAccepted);
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BusTranInQueryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调拨入库单/查询";
            this.Load += new System.EventHandler(this.BusTranInQueryForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region 事件
        private void BusTranInQueryForm_Load(object sender, System.EventArgs e)
        {
            // The guard keeps the user's earlier filters when the same instance is shown again,
            // because Load runs on each new showing.
            if(!IsOpen)
            {
                // The start date is today moved by ListDayCount days; with ListDayCount = -7 the
                // range begins seven days ago and ends today.
                dateFrom.Value = System.DateTime.Now.AddDays(XmlPosConfig.ListDayCount);
                dateTo.Value = System.DateTime.Now;
                cbAccepted.AddDataIncAll();
                DataSet ds = null;
                try 
                {
                    // Loads the stores that feed cbStores; on an exception or missing table the
                    // method returns before IsOpen is set, so the next Load tries again.
                    ds = OnLineGlobals.MyUserStore.GetDataByCon(ConSel.Different,ConSel.Same,ConSel.Same,ConSel.Same,ConSel.Same);
                }
                catch
                {
                    MessageBox.Show("查询数据失败返回！");
                    return;
                }
                if (ds== null || ds.Tables["FGetStoreByUser"] == null)
                {
                    MessageBox.Show("获取数据失败.");
                    return;
                }
                // Shows StoreName and uses Store as the value; BuildSQL compares that value with
                // AllStoreValue to decide whether to filter by sender.
                cbStores.SetListIncAll(ds.Tables["FGetStoreByUser"],"StoreName","Store");
                IsOpen = true;
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Cleared on every click, so IsError always describes the latest attempt only.
            _iserror = false;
            BuildSQL();
            try 
            {
                _data = mytran.GetDataBySQL(_querySQL);
            }
            catch
            {
                MessageBox.Show("查询数据失败返回！");
                _iserror = true;
                // btnOk has DialogResult OK, which would close the dialog; setting None here keeps
                // it open after a failed query so the user can retry.
                DialogResult = DialogResult.None;
                return;
            }

            // A null result counts as a failure, like an exception; otherwise the form is hidden,
            // not closed, so its state and Data stay readable.
            if (_data == null)
            {
                MessageBox.Show("查询数据失败.");
                _iserror = true;
                DialogResult = DialogResult.None;
            }
            else
                this.Hide();
        }

        /// <summary>
        /// True when the last OK click raised an error or returned no DataSet.
        /// </summary>
        public bool IsError
        {
            get
                {return _iserror;}
        }
        #endregion
        #region 方法
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; null
        /// becomes an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public string BuildSQL()
        {
           
            // STATUS reads the flags in order: Checked 0 gives 原始, then Charged 0 gives 审核, then
            // Accepted 0 gives 记账, otherwise 验收. The SUMs add detail quantities, and the amounts
            // multiply them by the style DPrice, reached through sku and style. The back client
            // shows all bills that are not abolished; every other client sees charged bills only.
            _querySQL = string.Format(
                " select  " 
                + " CASE WHEN a.Checked = 0 THEN '原始' "
                + " ELSE (CASE WHEN a.charged=0 THEN '审核' "
                + " ELSE (CASE WHEN a.accepted = 0 THEN '记账' else '验收' end ) end) END STATUS, " 
                + " a.MasterId,a.BillDate,a.InDate,a.TranType,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate,  "
                + " a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,a.RefNo,a.Picker, "
                + " a.PickDate,a.Picked,b.StoreName as OrigName,c.StoreName as DestName,d.TranTypeName,sum(e.QtyTran) as TQtyTran , "
                + " sum(e.QtyOut) as TQtyOut , sum(e.QtyIn) as TQtyIn, sum(e.QtyTran*f.DPrice) as AmountTran , "
                + " sum(e.QtyIn * f.DPrice) as AmountIn,sum(e.QtyOut *f.DPrice) as AmountOut, "
                + " eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName, "
                + " case a.Abolished when 0 then '否' else '是' end as AbolishedText ,a.Carrier,a.Carrier_No,a.Carrier_Services "
                + " from TBusTran a "
                + "  inner join TBusTranDt e on e.MasterId = a.MasterId "
                + " inner join TDefStore b on a.Orig = b.Store " 
                + " inner join TDefStore c on a.Dest = c.Store " 
                + " inner join VDefTranType d on a.TranType = d.TranType " 
                + "  inner join TDefSku g on g.Sku = e.Sku " 
                + " inner join TDefStyle f on f.Style = g.Style "
                + " left join TDefEmp eopr on eopr.EmpId = a.Opr  "
                + "  left join TDefEmp fcheck on fcheck.EmpId = a.Checker  "
                + "  left join TDefEmp gcharge on gcharge.EmpId = a.Charger  "
                + "  left join TDefEmp haccept on haccept.EmpId = a.Accepter  " 
                + " where a.Dest='" + SqlText(GlobalVars.StoreId) + "' and {0} "
                ,GlobalVars.CurrentClient == ClientType.BackClient ?  
                "a.Abolished = 0 " :  
                "a.Charged = 1 ");

            // The radio button chooses the date column. Both ends are inclusive and compared as
            // short date strings.
            if (rbAcceptDate.Checked)
            {
                _querySQL += " and a.InDate>='" + StrFormat.GetDateShortDateString(dateFrom.Value) 
                    + "' and a.InDate<='"+ StrFormat.GetDateShortDateString(dateTo.Value) + "' ";
            }
            else
            {
                _querySQL += " and a.BillDate>='" + StrFormat.GetDateShortDateString(dateFrom.Value) 
                    + "' and a.BillDate<='"+ StrFormat.GetDateShortDateString(dateTo.Value) + "' ";
            }

            // The sender filter is added only when a real store is chosen, not the all entry.
            if (cbStores.SelectedValue.ToString() != cbStores.AllStoreValue)
            {
                _querySQL += " and a.Orig='" + SqlText(cbStores.SelectedValue.ToString()) + "' ";
            }
            // The acceptance filter is skipped when the selected value equals AllValue, so that
            // entry returns both accepted and unaccepted bills.
            if (int.Parse(cbAccepted.SelectedValue.ToString()) != cbAccepted.AllValue)
            {
                _querySQL += " and a.Accepted='" + cbAccepted.SelectedValue.ToString() + "' ";
            }
            // The SUM aggregates need every selected column that is not summed to be listed here.
            // Adding a column to the select list without adding it here makes the query fail.
            _querySQL +=" group by a.MasterId,a.BillDate,a.TranType,a.Orig,a.Dest,a.Opr,a.OpDate,a.Checker,a.CheckDate,a.Accepter,a.AcceptDate,  "
				       +" a.Charger,a.ChargeDate,a.Checked,a.Accepted,a.Charged,a.Abolished,a.Remark,a.TransState,a.RefNo,a.Picker,   "
				       +" a.PickDate,a.Picked,b.StoreName  ,c.StoreName  ,d.TranTypeName,   "
				       +" eopr.EmpName  ,fcheck.EmpName  ,gcharge.EmpName  ,haccept.EmpName,a.InDate ,a.Carrier,a.Carrier_No,a.Carrier_Services ";
            // Newest bill numbers come first; the method both stores the text in _querySQL and
            // returns it.
            _querySQL += " order by a.MasterId desc ";
            return _querySQL;
        }
        #endregion

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        public DataSet Data
        {
            get {return _data;}
        }
    }
}
