/*
 * Runs the server-side analysis for one stock-take bill and shows the summary totals. Load copies
 * the store name, the bill id and the selection scope from PandGlobal into fields, then sets a
 * once-only flag. The Activated or Shown handler clears that flag and makes the proxy calls: it
 * records the selection type, runs the analysis, then fetches the totals. The progress bar moves
 * in fixed steps and does not report real server progress. Closing walks up a chain of owner
 * forms, closes each one, and asks the last owner to refresh.
 */
using System;
using System.Text;
using System.Windows.Forms;

using pos.WinWSProxy;
using pos.ClientLogic;
using pos.Win32UICommon;

namespace pos.Win32UIOnOperate
{
    /// <summary>
    /// 盘点分析窗口
    /// </summary>
    public class NewTBusPandLocalNewAnalyseForm : Form
    {
        #region 公共属性

        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool IsZengpin = false;

        #endregion

        #region 私有字段

        /// <summary>
        /// 单据编号
        /// </summary>
        private string _billid = string.Empty;
        /// <summary>
        /// 是否第一次进入的标识
        /// </summary>
        private bool _isfirstload = false;
        /// <summary>
        /// Defaults to Part and is replaced from PandGlobal at Load. Only the All value makes the
        /// two selection fields below matter.
        /// </summary>
        private LocalPandType _pandtype = LocalPandType.Part;
        /// <summary>
        /// Copied from PandGlobal only when the type is All. For any other type it keeps its
        /// default and is never read.
        /// </summary>
        private bool _isSelAll = true;
        private string[] _selstyles = null;

        #endregion

        #region 构造方法

        /// <summary>
        /// 盘点分析窗口构造函数
        /// </summary>
        public NewTBusPandLocalNewAnalyseForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 盘点分析窗口构造函数（指定单据编号）
        /// </summary>
        /// <param name="billid">单据编号</param>
        public NewTBusPandLocalNewAnalyseForm(string billid)
            : this()
        {
            // Load shows this id in lblMasterId, and every later proxy call reads the id back from
            // that label's trimmed text.
            this._billid = billid;
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.Label lblStoreName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMasterId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTotalCYQty;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ProgressBar pbarAnalyse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTotalPreQty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotalDocQty;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnViewDt;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStoreName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblMasterId = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTotalCYQty = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pbarAnalyse = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotalPreQty = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotalDocQty = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnViewDt = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(104, 24);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(160, 23);
            this.lblStoreName.TabIndex = 15;
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 14;
            this.label2.Text = "当前店仓：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(24, 64);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(456, 23);
            this.lblMsg.TabIndex = 13;
            this.lblMsg.Text = "正在服务器端分析盘点数据，请耐心等待......";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMasterId
            // 
            this.lblMasterId.Location = new System.Drawing.Point(368, 24);
            this.lblMasterId.Name = "lblMasterId";
            this.lblMasterId.Size = new System.Drawing.Size(160, 23);
            this.lblMasterId.TabIndex = 17;
            this.lblMasterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(280, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 23);
            this.label4.TabIndex = 16;
            this.label4.Text = "单据编号：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalCYQty
            // 
            this.lblTotalCYQty.Location = new System.Drawing.Point(104, 120);
            this.lblTotalCYQty.Name = "lblTotalCYQty";
            this.lblTotalCYQty.Size = new System.Drawing.Size(120, 23);
            this.lblTotalCYQty.TabIndex = 28;
            this.lblTotalCYQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(24, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 23);
            this.label7.TabIndex = 27;
            this.label7.Text = "差异总数：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbarAnalyse
            // 
            this.pbarAnalyse.Location = new System.Drawing.Point(128, 104);
            this.pbarAnalyse.Name = "pbarAnalyse";
            this.pbarAnalyse.Size = new System.Drawing.Size(384, 23);
            this.pbarAnalyse.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 23);
            this.label3.TabIndex = 25;
            this.label3.Text = "分析进度估计：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalPreQty
            // 
            this.lblTotalPreQty.Location = new System.Drawing.Point(104, 80);
            this.lblTotalPreQty.Name = "lblTotalPreQty";
            this.lblTotalPreQty.Size = new System.Drawing.Size(120, 23);
            this.lblTotalPreQty.TabIndex = 24;
            this.lblTotalPreQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 23;
            this.label5.Text = "实盘总数：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalDocQty
            // 
            this.lblTotalDocQty.Location = new System.Drawing.Point(104, 40);
            this.lblTotalDocQty.Name = "lblTotalDocQty";
            this.lblTotalDocQty.Size = new System.Drawing.Size(120, 23);
            this.lblTotalDocQty.TabIndex = 22;
            this.lblTotalDocQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 23);
            this.label6.TabIndex = 21;
            this.label6.Text = "账面总数：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClose.Location = new System.Drawing.Point(520, 376);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 24);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrev.Location = new System.Drawing.Point(448, 376);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(64, 23);
            this.btnPrev.TabIndex = 29;
            this.btnPrev.Text = "上一步";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnViewDt);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblTotalPreQty);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblTotalDocQty);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblTotalCYQty);
            this.groupBox1.Location = new System.Drawing.Point(16, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 200);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分析结果：";
            // 
            // btnViewDt
            // 
            this.btnViewDt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnViewDt.Location = new System.Drawing.Point(96, 160);
            this.btnViewDt.Name = "btnViewDt";
            this.btnViewDt.Size = new System.Drawing.Size(96, 23);
            this.btnViewDt.TabIndex = 29;
            this.btnViewDt.Text = "查看差异明细";
            this.btnViewDt.Click += new System.EventHandler(this.btnViewDt_Click);
            // 
            // NewTBusPandLocalNewAnalyseForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(608, 422);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.pbarAnalyse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblMasterId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblStoreName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "NewTBusPandLocalNewAnalyseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点分析";
            this.Load += new System.EventHandler(this.NewTBusPandLocalNewAnalyseForm_Load);
            this.Activated += new System.EventHandler(this.NewTBusPandLocalNewAnalyseForm_Activated);
            // Mono raises Activated only through a window manager; Shown starts the same once-only load.
            this.Shown += new System.EventHandler(this.NewTBusPandLocalNewAnalyseForm_Activated);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 事件

        /// <summary>
        /// 初始化窗口数据
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void NewTBusPandLocalNewAnalyseForm_Load(object sender, EventArgs e)
        {
            this.lblStoreName.Text = InternalConfig.GetGlobalStoreName(IsZengpin);
            this.lblMasterId.Text = this._billid;
            this._pandtype = PandGlobal.Pandtype;
            if (this._pandtype == LocalPandType.All)
            {
                this._isSelAll = PandGlobal.IsSelAll;
                this._selstyles = PandGlobal.Selstyles;
            }
            pbarAnalyse.Minimum = 0;
            pbarAnalyse.Maximum = 100;
            pbarAnalyse.Value = 0;
            // Lets the form paint its labels and the empty progress bar before the blocking server
            // calls that follow.
            System.Windows.Forms.Application.DoEvents();
            // Both Activated and Shown are wired to the analysis handler. This flag makes the
            // analysis run only once per form, however often either event fires.
            _isfirstload = true;
            // The button that opens the difference details is turned off when the client type is
            // HPOS.
            btnViewDt.Enabled = (GlobalVars.CurrentClient != ClientType.HPOS);
        }
        /// <summary>
        /// 加载分析数据
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void NewTBusPandLocalNewAnalyseForm_Activated(object sender, System.EventArgs e)
        {
            if (_isfirstload)
            {
                // The flag is cleared first, so a re-activation caused by the message boxes below
                // cannot start a second analysis.
                _isfirstload = false;
                btnClose.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // This is only an estimate. From the 0 set at Load it becomes 20, the step below
                // raises it to 50, and it jumps to 100 on success.
                if (pbarAnalyse.Value < 80) pbarAnalyse.Value += 20;
                System.Windows.Forms.Application.DoEvents();

                pos.WinWSProxy.ProxyTBusPand proxyTBusPand = new pos.WinWSProxy.ProxyTBusPand();
                // The mapping is: any type other than All gives 4, All with every style selected
                // gives 1, and All with chosen styles gives 2. The index type below repeats the
                // same mapping.
                int selType = 4;
                if (_pandtype == LocalPandType.All)
                {
                    if (_isSelAll)
                        selType = 1;
                    else
                        selType = 2;
                }
                // The selection type is sent before the analysis, and its return value is ignored.
                proxyTBusPand.UpdateNewPandType(this.lblMasterId.Text.Trim(), selType);
                bool result = false;
                int indexType = 4;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (pbarAnalyse.Value < 50) pbarAnalyse.Value += 30;
                if (_pandtype == LocalPandType.All)
                {
                    if (_isSelAll)
                    {
                        indexType = 1;
                    }
                    else
                    {
                        indexType = 2;
                        // Builds a comma list with a trailing comma, so {"A","B"} becomes "A,B,".
                        // It stays empty when every style is selected, when the array is null, or
                        // when the type is not All.
                        if (_selstyles != null)
                        {
                            for (int i = 0; i < _selstyles.Length;i++ )
                            {
                                sb.Append(_selstyles[i]);
                                sb.Append(",");
                            }
                        }
                    }
                }
                // Uses the store id that matches IsZengpin, the same choice Load made for the
                // store name.
                result = proxyTBusPand.ServerAnalyseData(this.lblMasterId.Text.Trim(),
                    InternalConfig.GetGlobalStoreId(IsZengpin), indexType, sb.ToString());

                if (!result)
                {
                    System.Windows.Forms.MessageBox.Show("分析数据失败，请重试！", "POS", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // On failure the handler goes back as if Previous were pressed, which closes
                    // this form and shows the owner again. The cursor is reset afterwards.
                    this.btnPrev_Click(sender, e);
                    this.Cursor = Cursors.Default;
                    return;
                }
                pbarAnalyse.Value = pbarAnalyse.Maximum;
                this.lblMsg.Text = "盘点分析完成，盘点数据已保存。正在取汇总数据信息...";
                System.Windows.Forms.Application.DoEvents();
                //刷新汇总信息
                int sPandtotalqty = 0;
                int sPanddtlqty = 0;
                int sChadtlqty = 0;
                // Reaching this call means the analysis succeeded and the bill is saved. If
                // fetching the summary fails, only Close is re-enabled, and the total labels stay
                // blank.
                if (!proxyTBusPand.GetSumBillData(this.lblMasterId.Text.Trim(), out sPandtotalqty, out sPanddtlqty, out sChadtlqty))
                {
                    System.Windows.Forms.MessageBox.Show("获取汇总差异数据失败。\n盘点单据已保存，可以关闭从主界面上的盘点差异查看盘点差异！"
                        , "POS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnClose.Enabled = true;
                    this.Cursor = Cursors.Default;
                    return;
                }
                // The difference count goes to the difference label, the detail count to the
                // book-total label, and the overall count to the actual-count label.
                this.lblTotalCYQty.Text = sChadtlqty.ToString();
                this.lblTotalDocQty.Text = sPanddtlqty.ToString();
                this.lblTotalPreQty.Text = sPandtotalqty.ToString();

                this.lblMsg.Text = "盘点分析完成，盘点数据已保存。";
                // Previous is disabled after a successful analysis, so from here the user can only
                // close the form or view the details.
                btnPrev.Enabled = false;
                btnClose.Enabled = true;
                System.Windows.Forms.Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// 返回上一步
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            // This needs Owner to be set. The form closes first, then its owner is shown and
            // brought to the front.
            this.Close();
            this.Owner.Show();
            this.Owner.Activate();
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // This needs a fixed chain of owners: a NewTBusPandLocalShowForm, then its
            // NewTBusPandLocalInputForm owner, then one more form. Each close flag is set before
            // that form is closed, and the outermost form is stored in editForm before the input
            // form closes. Refreshing editForm's owner is wrapped in a catch that ignores any
            // exception, including a failed cast.
            this.Close();
            ((NewTBusPandLocalShowForm)this.Owner).showclose = true;
            this.Owner.Close();
            ((NewTBusPandLocalInputForm)this.Owner.Owner).inputclose = true;
            Form editForm = this.Owner.Owner.Owner;
            this.Owner.Owner.Close();
            editForm.Close();
            try
            {
                ((SosFroms.TBusPandForm)editForm.Owner).btnRefresh_Click(sender, e);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 查看差异明细
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void btnViewDt_Click(object sender, System.EventArgs e)
        {
            // Opens the difference form for the current bill without blocking, so this form stays
            // usable.
            SosFroms.TBusPandMarginForm f = new pos.Win32UIOnOperate.SosFroms.TBusPandMarginForm(this.lblMasterId.Text.Trim());
            f.Show();
        }
        #endregion
    }
}
