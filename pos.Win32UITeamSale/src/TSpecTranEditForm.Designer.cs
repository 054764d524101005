using EldaLor.UtilityLibrary;
namespace pos.Win32UITeamSale {
    using System.Windows.Forms;
    using System;

    public class TSpecTranEditForm : Form {
        #region 声明内部FORM控件
        private MyPanel myPanel1;
        private MyPanel myPanelFoot;
        private MyPanel myPanelButton;

        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private MyTextBox textBillNo;
        private MyLabel myLabel6;
        private MyLabel myLabel5;
        private MyLabel myLabel4;
        private MyLabel myLabel3;
        private MyTextBox textOrig;
        private MyTextBox textOutDate;
        private MyTextBox textDest;
        private MyDateTimePicker dateInDate;
        private MyTextBox textMemo;

        private MyDataGridView myDataGridView1;
        private MyPanel myPanelGrid;
        private MyButton buttonAccept;
        private MyButton buttonSave;
        private MyButton buttonAutoFill;
        private MyButton buttonRefresh;
        private MyButton buttonClose;
        #endregion

        public pos.ServerDataModel.TSpecTranMstrInData ndata = new pos.ServerDataModel.TSpecTranMstrInData();

        /// <summary>
        /// 当前表头状态。
        /// 取值 <c> pos.Win32UITeamSale.BillOperateState.View </c> 和<c> pos.Win32UITeamSale.BillOperateState.Accept </c>。
        /// </summary>
        public pos.Win32UITeamSale.BillOperateState CurrentState = pos.Win32UITeamSale.BillOperateState.View;

        private System.ComponentModel.IContainer components = null;

        #region Class Constructor
        public TSpecTranEditForm() {
            InitializeComponent();
        }
        #endregion

        #region FORM Event Handlers

        private void TSpecTranEditForm_Load(object sender, System.EventArgs e) {
            bool canAccept = pos.Win32UITeamSale.BillOperateState.Accept == CurrentState;
            this.buttonAutoFill.Enabled = canAccept;
            this.buttonSave.Enabled = canAccept;
            this.buttonAccept.Enabled = canAccept;
            this.textMemo.Enabled = canAccept;
            this.dateInDate.Enabled = canAccept;

            //设置表头文字
            SetTextFromDb();
            //设置grid列
            InitGrid();
            //刷新
            MethodRefresh();
        }

        /// <summary>
        /// 从数据集中设置表头文本框 
        /// </summary>
        private void SetTextFromDb() {
            if(ndata.TSpecTranMstr.Count > 0) {
                pos.ServerDataModel.TSpecTranMstrInData.TSpecTranMstrRow row = ndata.TSpecTranMstr[0];

                this.textBillNo.Text = row.BillNo;
                this.textOrig.Text = row.Orig;
                this.textDest.Text = row.Dest;
                this.textOutDate.Text = row.OutDate;
                this.dateInDate.Value = System.DateTime.Now;
                this.textMemo.Text = row.Memo;
            }
        }

        //刷新 调用服务器从数据库获取数据
        private void GetDetailDataFromServer() {
            if(ndata.TSpecTranMstr.Count > 0) {
                pos.ServerDataModel.TSpecTranMstrInData.TSpecTranMstrRow row = ndata.TSpecTranMstr[0];
                pos.WinWSProxy.ProxyTSpecTranMstr ps = new pos.WinWSProxy.ProxyTSpecTranMstr();

                System.Data.DataSet retDataSet = ps.GetDataDtByBillId_TSpecTranDet(row.BillNo);
                if(retDataSet != null && null != retDataSet.Tables[ndata.TSpecTranDet.TableName]) {
                    ndata.TSpecTranDet.Clear();
                    ndata.TSpecTranDet.Merge(retDataSet.Tables[ndata.TSpecTranDet.TableName]);
                }
            }
        }

        /// <summary>
        /// 设置表格样式
        /// </summary>
        private void InitGrid() {
            this.myDataGridView1.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            this.myDataGridView1.OwnerForm = this;

            this.myDataGridView1.DataBindings.Clear();
            this.myDataGridView1.Columns.Clear();
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.BillNoColumn.ColumnName,"单据编号",100);
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.CardnoColumn.ColumnName,"卡号",100);
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.SkuColumn.ColumnName,"条码",100);
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.QtyOutColumn.ColumnName,"出库数",70);
            bool canAccept = pos.Win32UITeamSale.BillOperateState.Accept == CurrentState;

            DataGridViewTextBoxColumn dc = myDataGridView1.AddTextBoxColumn( ndata.TSpecTranDet.QtyInColumn.ColumnName, "入库数", 70, (!canAccept));
            dc.HeaderCell.Style.ForeColor = System.Drawing.Color.Blue;
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.ConsumerNameColumn.ColumnName,"顾客姓名",80);
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.DeptIdColumn.ColumnName,"部门",70);
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.PriceColumn.ColumnName,"单价",80);
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.StyleColumn.ColumnName,"款号",80);
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.ClrColumn.ColumnName,"颜色",60);
            myDataGridView1.AddTextBoxColumn(ndata.TSpecTranDet.SizeColumn.ColumnName,"尺寸",60);

        }

        //设置数据集
        private void BindGrid() {
            myDataGridView1.MyDataSource.DataSource = ndata;
            myDataGridView1.MyDataSource.DataMember = ndata.TSpecTranDet.TableName;
        }

        //刷新
        private void buttonRefresh_Click(object sender, System.EventArgs e) {
            if(MsgBoxHelper.ShowInformation("确定刷新单据？\n所做修改如果没有保存，修改将会丢失。", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                MethodRefresh();
            }
        }

        //刷新
        private void MethodRefresh() {
            GetDetailDataFromServer();
            BindGrid();
            ndata.AcceptChanges();
        }

        //自动匹配
        private void buttonAutoFill_Click(object sender, System.EventArgs e) {
            for(int i = 0;i < ndata.TSpecTranDet.Count;i++) {
                ndata.TSpecTranDet[i].QtyIn = ndata.TSpecTranDet[i].QtyOut;
            }
        }

        //保存
        private void buttonSave_Click(object sender, System.EventArgs e) {
            if(pos.Win32UITeamSale.BillOperateState.Accept != this.CurrentState) {
                return;
            }
            if(0 == ndata.TSpecTranMstr.Count) {
                return;
            }

            if(MsgBoxHelper.ShowInformation("确定保存单据？", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                this.buttonSave.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                ndata.TSpecTranMstr[0].InDate = pos.Win32UICommon.StrFormat.GetDateShortDateString(dateInDate.Value);
                ndata.TSpecTranMstr[0].Memo = this.textMemo.Text.Trim();

                pos.WinWSProxy.ProxyTSpecTranMstr ps = new pos.WinWSProxy.ProxyTSpecTranMstr();
                bool ret = ps.SaveData_TSpecTranMstrAndDet(ndata);
                MsgBoxHelper.ShowInformation(ret ? "保存成功." : "保存失败.");
                if(ret) {
                    MethodRefresh();
                }

                this.buttonSave.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        //验收入库
        private void buttonAccept_Click(object sender, System.EventArgs e) {
            if(pos.Win32UITeamSale.BillOperateState.Accept != this.CurrentState) {
                return;
            }
            if(0 == ndata.TSpecTranMstr.Count) {
                return;
            }
            if(MsgBoxHelper.ShowInformation("确定验收单据？", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                this.buttonAccept.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                ndata.TSpecTranMstr[0].InDate = pos.Win32UICommon.StrFormat.GetDateShortDateString(dateInDate.Value);
                ndata.TSpecTranMstr[0].Memo = this.textMemo.Text.Trim();

                pos.WinWSProxy.ProxyTSpecTranMstr ps = new pos.WinWSProxy.ProxyTSpecTranMstr();
                bool ret = ps.SaveData_TSpecTranMstrAndDet(ndata);
                if(!ret) {
                    MsgBoxHelper.ShowInformation("保存失败.");

                    this.buttonAccept.Enabled = true;
                    this.Cursor = Cursors.Default;
                } else {
                    ndata.AcceptChanges();
                    ret = ps.AcceptBill(ndata.TSpecTranMstr[0].BillNo, pos.Win32UICommon.GlobalVars.UserId);
                    if(!ret) {
                        MsgBoxHelper.ShowInformation("验收失败.\n单据已保存.");

                        this.buttonAccept.Enabled = true;
                        this.Cursor = Cursors.Default;
                    } else {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }

            }
        }

        //关闭
        private void buttonClose_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region FORM Designer


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPanel1 = new EldaLor.UtilityLibrary.MyPanel();
            this.textMemo = new EldaLor.UtilityLibrary.MyTextBox();
            this.textDest = new EldaLor.UtilityLibrary.MyTextBox();
            this.dateInDate = new EldaLor.UtilityLibrary.MyDateTimePicker();
            this.textOrig = new EldaLor.UtilityLibrary.MyTextBox();
            this.textOutDate = new EldaLor.UtilityLibrary.MyTextBox();
            this.textBillNo = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel6 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel5 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel4 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel3 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel2 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel1 = new EldaLor.UtilityLibrary.MyLabel();
            this.myPanelFoot = new EldaLor.UtilityLibrary.MyPanel();
            this.myPanelButton = new EldaLor.UtilityLibrary.MyPanel();
            this.buttonClose = new EldaLor.UtilityLibrary.MyButton();
            this.buttonAccept = new EldaLor.UtilityLibrary.MyButton();
            this.buttonSave = new EldaLor.UtilityLibrary.MyButton();
            this.buttonAutoFill = new EldaLor.UtilityLibrary.MyButton();
            this.buttonRefresh = new EldaLor.UtilityLibrary.MyButton();
            this.myDataGridView1 = new EldaLor.UtilityLibrary.MyDataGridView();
            this.myPanelGrid = new EldaLor.UtilityLibrary.MyPanel();
            this.myPanel1.SuspendLayout();
            this.myPanelButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.myPanelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.textMemo);
            this.myPanel1.Controls.Add(this.textDest);
            this.myPanel1.Controls.Add(this.dateInDate);
            this.myPanel1.Controls.Add(this.textOrig);
            this.myPanel1.Controls.Add(this.textOutDate);
            this.myPanel1.Controls.Add(this.textBillNo);
            this.myPanel1.Controls.Add(this.myLabel6);
            this.myPanel1.Controls.Add(this.myLabel5);
            this.myPanel1.Controls.Add(this.myLabel4);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.IsShowHideButton = false;
            this.myPanel1.Location = new System.Drawing.Point(0, 43);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(792, 113);
            this.myPanel1.TabIndex = 0;
            // 
            // textMemo
            // 
            this.textMemo.IsUsedEnterNext = false;
            this.textMemo.Location = new System.Drawing.Point(84, 81);
            this.textMemo.Name = "textMemo";
            this.textMemo.Size = new System.Drawing.Size(649, 21);
            this.textMemo.TabIndex = 12;
            // 
            // textDest
            // 
            this.textDest.IsUsedEnterNext = false;
            this.textDest.Location = new System.Drawing.Point(579, 16);
            this.textDest.Name = "textDest";
            this.textDest.ReadOnly = true;
            this.textDest.Size = new System.Drawing.Size(154, 21);
            this.textDest.TabIndex = 11;
            // 
            // dateInDate
            // 
            this.dateInDate.Location = new System.Drawing.Point(327, 49);
            this.dateInDate.Name = "dateInDate";
            this.dateInDate.Size = new System.Drawing.Size(155, 21);
            this.dateInDate.TabIndex = 10;
            // 
            // textOrig
            // 
            this.textOrig.IsUsedEnterNext = false;
            this.textOrig.Location = new System.Drawing.Point(328, 16);
            this.textOrig.Name = "textOrig";
            this.textOrig.ReadOnly = true;
            this.textOrig.Size = new System.Drawing.Size(154, 21);
            this.textOrig.TabIndex = 9;
            // 
            // textOutDate
            // 
            this.textOutDate.IsUsedEnterNext = false;
            this.textOutDate.Location = new System.Drawing.Point(84, 49);
            this.textOutDate.Name = "textOutDate";
            this.textOutDate.ReadOnly = true;
            this.textOutDate.Size = new System.Drawing.Size(166, 21);
            this.textOutDate.TabIndex = 8;
            // 
            // textBillNo
            // 
            this.textBillNo.IsUsedEnterNext = false;
            this.textBillNo.Location = new System.Drawing.Point(83, 16);
            this.textBillNo.Name = "textBillNo";
            this.textBillNo.ReadOnly = true;
            this.textBillNo.Size = new System.Drawing.Size(167, 21);
            this.textBillNo.TabIndex = 7;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(13, 86);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(41, 12);
            this.myLabel6.TabIndex = 6;
            this.myLabel6.Text = "备注：";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(256, 52);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 5;
            this.myLabel5.Text = "入库日期：";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(13, 52);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 4;
            this.myLabel4.Text = "出库日期：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(499, 19);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 3;
            this.myLabel3.Text = "收货店仓：";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(256, 19);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "发货店仓：";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(13, 19);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "单据编号：";
            // 
            // myPanelFoot
            // 
            this.myPanelFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelFoot.IsShowHideButton = false;
            this.myPanelFoot.Location = new System.Drawing.Point(0, 556);
            this.myPanelFoot.Name = "myPanelFoot";
            this.myPanelFoot.Size = new System.Drawing.Size(792, 10);
            this.myPanelFoot.TabIndex = 1;
            // 
            // myPanelButton
            // 
            this.myPanelButton.Controls.Add(this.buttonClose);
            this.myPanelButton.Controls.Add(this.buttonAccept);
            this.myPanelButton.Controls.Add(this.buttonSave);
            this.myPanelButton.Controls.Add(this.buttonAutoFill);
            this.myPanelButton.Controls.Add(this.buttonRefresh);
            this.myPanelButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelButton.IsShowHideButton = false;
            this.myPanelButton.Location = new System.Drawing.Point(0, 0);
            this.myPanelButton.Name = "myPanelButton";
            this.myPanelButton.Size = new System.Drawing.Size(792, 43);
            this.myPanelButton.TabIndex = 2;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(380, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Location = new System.Drawing.Point(285, 9);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(75, 23);
            this.buttonAccept.TabIndex = 4;
            this.buttonAccept.Text = "验收入库";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(193, 9);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonAutoFill
            // 
            this.buttonAutoFill.Location = new System.Drawing.Point(103, 9);
            this.buttonAutoFill.Name = "buttonAutoFill";
            this.buttonAutoFill.Size = new System.Drawing.Size(75, 23);
            this.buttonAutoFill.TabIndex = 2;
            this.buttonAutoFill.Text = "自动匹配";
            this.buttonAutoFill.UseVisualStyleBackColor = true;
            this.buttonAutoFill.Click += new System.EventHandler(this.buttonAutoFill_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(12, 9);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "刷新数据";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.AutoGenerateColumns = false;
            this.myDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView1.ibVirtual = false;
            this.myDataGridView1.IsImportAllwaysShow = false;
            this.myDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.myDataGridView1.MyIsBindSourceUsed = true;
            this.myDataGridView1.MyIsShowHeaderLine = true;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.OwnerForm = null;
            this.myDataGridView1.RowHeadersWidth = 30;
            this.myDataGridView1.RowTemplate.Height = 23;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(792, 400);
            this.myDataGridView1.TabIndex = 1;
            // 
            // myPanelGrid
            // 
            this.myPanelGrid.Controls.Add(this.myDataGridView1);
            this.myPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelGrid.IsShowHideButton = false;
            this.myPanelGrid.Location = new System.Drawing.Point(0, 156);
            this.myPanelGrid.Name = "myPanelGrid";
            this.myPanelGrid.Size = new System.Drawing.Size(792, 400);
            this.myPanelGrid.TabIndex = 3;
            // 
            // TSpecTranEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.myPanelGrid);
            this.Controls.Add(this.myPanelFoot);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanelButton);
            this.Name = "TSpecTranEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团购调拨单明细";
            this.Load += new System.EventHandler(this.TSpecTranEditForm_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanelButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.myPanelGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
