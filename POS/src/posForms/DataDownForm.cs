/*
 * A dialog that downloads the checked kinds of base data for the configured store from head office
 * into the local database, either incrementally or in full. On start it first lets DbUpdateManager
 * prepare the local tables, then builds a DownIncre or DownAll object for the store and moves row
 * versions before downloading. Each checked entry is mapped by its display text to one download
 * call in DownItem, failures are counted rather than stopping the loop, and that count decides how
 * the row versions are finalized afterwards. Progress and results go to a list box with message
 * pumping, since everything runs on the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.ClientTransfer.DownData;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 数据下载: 从总部下载本店的基础资料到本地数据库, 增量(DownIncre)或全部(DownAll)
    /// </summary>
    public class DataDownForm : Form
    {
        /// <summary>
        /// 下载项目(界面上的顺序)
        /// </summary>
        public static readonly string[] ItemNames = new string[] {
            "货号", "款号", "颜色", "尺码", "属性", "款号价格", "库存",
            "店铺", "员工", "用户", "系统参数", "付款方式",
            "POS折扣政策", "VIP资料", "VIP类型", "VIP折扣", "代金券" };

        private Label lblStore;
        private RadioButton rbIncre;
        private RadioButton rbAll;
        private CheckedListBox clbItems;
        private CheckBox cbSelectAll;
        private ListBox lbLog;
        private ProgressBar progressBar1;
        private Button btnDown;
        private Button btnClose;

        public DataDownForm()
        {
            InitializeComponent();
            for (int i = 0; i < ItemNames.Length; i++)
            {
                // Every item starts checked, matching the select-all box, which also starts
                // checked.
                clbItems.Items.Add(ItemNames[i], true);
            }
            lblStore.Text = "门店: " + XmlAppConfig.StoreId;
        }

        /// <summary>
        /// 下载一项
        /// </summary>
        public static bool DownItem(_AllIncreBase down, string itemName)
        {
            // The cases must match ItemNames character for character, because the checked list's
            // display text is what gets passed in; adding an item needs both edits.
            switch (itemName)
            {
                case "货号": return down.GetTDefSku();
                case "款号": return down.GetTDefStyle();
                case "颜色": return down.GetTDefClr();
                case "尺码": return down.GetTDefSize();
                case "属性": return down.GetTDefAttrib();
                case "款号价格": return down.GetTAccStylePrice();
                case "库存": return down.GetTAccStock();
                case "店铺": return down.GetTDefStore();
                case "员工": return down.GetTDefEmp();
                case "用户": return down.GetTSysUser();
                case "系统参数": return down.GetTSysParm();
                case "付款方式": return down.GetTDefPayWay();
                case "POS折扣政策": return down.GetTDefPosDisNew();
                case "VIP资料": return down.GetTDefVip();
                case "VIP类型": return down.GetTDefVipType();
                case "VIP折扣": return down.GetTDefVipDis();
                case "代金券": return down.GetTDefVouchers();
            }
            // A name with no case throws; in btnDown_Click that exception is caught per item and
            // counted as a failure.
            throw new ArgumentException("没有这个下载项目: " + itemName, "itemName");
        }

        private void ShowLog(string text)
        {
            lbLog.Items.Add(text);
            // Scrolls so the newest line stays visible; DoEvents lets it paint while the download
            // keeps the UI thread busy.
            lbLog.TopIndex = lbLog.Items.Count - 1;
            Application.DoEvents();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (clbItems.CheckedItems.Count == 0)
            {
                MessageBox.Show("请选择要下载的数据.", "数据下载", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The same upper-cased store id is handed to whichever downloader is built below.
            string store = XmlAppConfig.StoreId.ToUpper();
            bool isAll = rbAll.Checked;

            this.Cursor = Cursors.WaitCursor;
            btnDown.Enabled = false;
            btnClose.Enabled = false;
            lbLog.Items.Clear();
            try
            {
                // 新建的本地数据库先建表
                ShowLog("正在检查本地数据库......");
                // A failed table update is only logged; the download still goes ahead.
                if (!DbUpdateManager.RunSql())
                {
                    ShowLog("本地数据库更新出错, 请查看日志.");
                }

                _AllIncreBase down;
                if (isAll)
                {
                    down = new DownAll(store);
                }
                else
                {
                    down = new DownIncre(store);
                }
                // 全部下载不移动时间戳(总是返回false); 增量下载移动失败就不能下载
                ShowLog("正在准备下载......");
                // For a full download the result is ignored and the run always continues; for an
                // incremental one false ends the run here, and the finally block still re-enables
                // the buttons.
                if (!down.UpdateRowVersBeforeDown() && !isAll)
                {
                    ShowLog("连接总部失败, 没有下载.");
                    MessageBox.Show("连接总部失败, 请检查网络后重试.", "数据下载", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                progressBar1.Minimum = 0;
                // One progress step per checked item, e.g. 17 checked items give a maximum of 17
                // and one step after each, whether it succeeded or not.
                progressBar1.Maximum = clbItems.CheckedItems.Count;
                progressBar1.Value = 0;
                int failed = 0;
                foreach (object item in clbItems.CheckedItems)
                {
                    string name = item.ToString();
                    ShowLog("正在下载" + name + "......");
                    bool ok;
                    try
                    {
                        ok = DownItem(down, name);
                    }
                    catch (Exception ex)
                    {
                        // Catching per item lets the remaining items still download after one
                        // throws.
                        ClientLogManager.WriteError(ex);
                        ok = false;
                    }
                    ShowLog(name + (ok ? " 下载成功." : " 下载失败!"));
                    if (!ok)
                        failed++;
                    progressBar1.Value++;
                }
                // Called once after the loop with true only when every checked item succeeded;
                // with 17 items and 2 failures it receives false and the message below reports 2.
                down.UpdateRowVersAfterDown(failed == 0);

                if (failed == 0)
                {
                    ShowLog("数据下载完毕.");
                    MessageBox.Show("数据下载完毕.", "数据下载", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    ShowLog("有 " + failed.ToString() + " 项下载失败.");
                    MessageBox.Show("有 " + failed.ToString() + " 项数据下载失败, 请重新下载.", "数据下载", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                // Runs on the early return after a failed connection as well.
                btnDown.Enabled = true;
                btnClose.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clbItems.Items.Count; i++)
            {
                // Sets every item to the box's state; checking or unchecking single items does not
                // change the box.
                clbItems.SetItemChecked(i, cbSelectAll.Checked);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblStore = new System.Windows.Forms.Label();
            this.rbIncre = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.clbItems = new System.Windows.Forms.CheckedListBox();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStore
            // 
            this.lblStore.Location = new System.Drawing.Point(12, 12);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(200, 20);
            // 
            // rbIncre
            // 
            this.rbIncre.Checked = true;
            this.rbIncre.Location = new System.Drawing.Point(220, 10);
            this.rbIncre.Name = "rbIncre";
            this.rbIncre.Size = new System.Drawing.Size(90, 22);
            this.rbIncre.TabIndex = 0;
            this.rbIncre.TabStop = true;
            this.rbIncre.Text = "增量下载";
            // 
            // rbAll
            // 
            this.rbAll.Location = new System.Drawing.Point(320, 10);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(90, 22);
            this.rbAll.TabIndex = 1;
            this.rbAll.Text = "全部下载";
            // 
            // clbItems
            // 
            this.clbItems.CheckOnClick = true;
            this.clbItems.Location = new System.Drawing.Point(12, 40);
            this.clbItems.Name = "clbItems";
            this.clbItems.Size = new System.Drawing.Size(150, 260);
            this.clbItems.TabIndex = 2;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Checked = true;
            this.cbSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSelectAll.Location = new System.Drawing.Point(12, 306);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(150, 22);
            this.cbSelectAll.TabIndex = 3;
            this.cbSelectAll.Text = "全选";
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // lbLog
            // 
            this.lbLog.Location = new System.Drawing.Point(172, 40);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(300, 260);
            this.lbLog.TabIndex = 4;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(172, 306);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 18);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(296, 336);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(85, 26);
            this.btnDown.TabIndex = 5;
            this.btnDown.Text = "开始下载(&S)";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(387, 336);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DataDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 374);
            this.Controls.Add(this.lblStore);
            this.Controls.Add(this.rbIncre);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.clbItems);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.lbLog);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataDownForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据下载";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
