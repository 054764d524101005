namespace pos.Win32UITeamSale
{
    partial class TCustDeliverEditForm
    {
        private EldaLor.UtilityLibrary.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPageStyle;
        private EldaLor.UtilityLibrary.MyPanel myPanel2;
        private EldaLor.UtilityLibrary.MyPanel PanelGrid;
        private EldaLor.UtilityLibrary.MyDataGridView gridStyle;
        private EldaLor.UtilityLibrary.MyPanel MyPanel1;
        private EldaLor.UtilityLibrary.MyButton btnQuit;
        private EldaLor.UtilityLibrary.MyButton btnOK;
        public EldaLor.UtilityLibrary.MyPanel PanelInput;
        public EldaLor.UtilityLibrary.MyButton btnDel;
        public EldaLor.UtilityLibrary.MyPanel PanelSale;
        private EldaLor.UtilityLibrary.MyLabel lblDis;
        public EldaLor.UtilityLibrary.MyTextBox txtRemain;
        private EldaLor.UtilityLibrary.MyLabel lblRemain;
        public EldaLor.UtilityLibrary.MyTextBox txtTotal;
        private EldaLor.UtilityLibrary.MyLabel lblTotal;
        private EldaLor.UtilityLibrary.MyLabel myLabel2;
        private EldaLor.UtilityLibrary.MyLabel lblSupDis;
        public EldaLor.UtilityLibrary.MyTextBox txtExpenditure;
        private EldaLor.UtilityLibrary.MyLabel lblExpenditure;
        public EldaLor.UtilityLibrary.MyTextBox txtTotalAmount;
        private EldaLor.UtilityLibrary.MyLabel lblTotalAmount;
        public EldaLor.UtilityLibrary.MyCheckBox chkCanChange;
        public EldaLor.UtilityLibrary.MyCheckBox chkCanSaleProm;
        public EldaLor.UtilityLibrary.MyComboBox combCardType;
        private EldaLor.UtilityLibrary.MyLabel lblCardType;
        private EldaLor.UtilityLibrary.MyPanel PanelHead;
        private System.Windows.Forms.TabPage tabPageSize;
        private EldaLor.UtilityLibrary.MyPanel PanelStdSize;
        private EldaLor.UtilityLibrary.MyGroupBox myGroupBox1;
        private EldaLor.UtilityLibrary.MyTextBox txtSizeGrp;
        private EldaLor.UtilityLibrary.MyDataGridView gridStdSize;
        private EldaLor.UtilityLibrary.MyPanel PanelSpecSize;
        private EldaLor.UtilityLibrary.MyLabel myLabel1;
        private EldaLor.UtilityLibrary.MyDataGridView gridSpecSize;
        private System.Windows.Forms.TabPage tabPageCard;
        public EldaLor.UtilityLibrary.MyTextBox txtDeptId;
        public EldaLor.UtilityLibrary.MyLabel lblDeptId;
        public EldaLor.UtilityLibrary.MyComboBox combSex;
        public EldaLor.UtilityLibrary.MyLabel lblSex;
        public EldaLor.UtilityLibrary.MyTextBox txtConsumerName;
        public EldaLor.UtilityLibrary.MyLabel lblConsumerName;
        public EldaLor.UtilityLibrary.MyLabel lblCardNo;
        private EldaLor.UtilityLibrary.MyNumericTextBox textSupDis;
        public EldaLor.UtilityLibrary.MyDateTimePicker timeMakeDate;
        public EldaLor.UtilityLibrary.MyLabel myLabel12;
        public EldaLor.UtilityLibrary.MyLabel myLabel18;
        public EldaLor.UtilityLibrary.MyCheckBox cbCanSaleProm;
        public EldaLor.UtilityLibrary.MyLabel myLabel13;
        public EldaLor.UtilityLibrary.MyCheckBox cbCanChange;
        public EldaLor.UtilityLibrary.MyCheckBox cbSurvey;
        public EldaLor.UtilityLibrary.MyLabel myLabel14;
        public EldaLor.UtilityLibrary.MyCheckBox cbIsPrint;
        public EldaLor.UtilityLibrary.MyLabel myLabel15;
        public EldaLor.UtilityLibrary.MyLabel myLabel10;
        public EldaLor.UtilityLibrary.MyTextBox textMakeCard;
        public EldaLor.UtilityLibrary.MyTextBox textPactNo;
        public EldaLor.UtilityLibrary.MyTextBox textConsumerNo;
        public EldaLor.UtilityLibrary.MyLabel myLabel3;
        public EldaLor.UtilityLibrary.MyLabel myLabel4;
        public EldaLor.UtilityLibrary.MyTextBox textMobil;
        public EldaLor.UtilityLibrary.MyTextBox textTotalAmount;
        public EldaLor.UtilityLibrary.MyDateTimePicker timeEndDate;
        public EldaLor.UtilityLibrary.MyLabel myLabel5;
        public EldaLor.UtilityLibrary.MyLabel myLabel6;
        public EldaLor.UtilityLibrary.MyTextBox textExpenditure;
        public EldaLor.UtilityLibrary.MyLabel myLabel7;
        public EldaLor.UtilityLibrary.MyLabel myLabel20;
        public EldaLor.UtilityLibrary.MyLabel myLabel8;
        public EldaLor.UtilityLibrary.MyLabel myLabel19;
        public EldaLor.UtilityLibrary.MyLabel myLabel11;
        public EldaLor.UtilityLibrary.MyComboBox cbbStatus;
        public EldaLor.UtilityLibrary.MyTextBox textAddr;
        public EldaLor.UtilityLibrary.MyLabel myLabel21;
        public EldaLor.UtilityLibrary.MyLabel myLabel9;
        public EldaLor.UtilityLibrary.MyTextBox textCardNo;
        public EldaLor.UtilityLibrary.MyLabel myLabel16;
        public EldaLor.UtilityLibrary.MyLabel myLabel17;
        public EldaLor.UtilityLibrary.MyTextBox textDept;
        public EldaLor.UtilityLibrary.MyTextBox textCardName;
        public EldaLor.UtilityLibrary.MyComboBox cbbCardType;
        public EldaLor.UtilityLibrary.MyLabel myLabel22;
        public EldaLor.UtilityLibrary.MyLabel myLabel23;
        public EldaLor.UtilityLibrary.MyTextBox textReadMe;
        public EldaLor.UtilityLibrary.MyTextBox textCardInfo;
        public pos.ClientLogic.MySkuTextBox tbSku;
        private System.Windows.Forms.Label label2;
        private EldaLor.UtilityLibrary.MyTextBox txtCardNo;
        protected EldaLor.UtilityLibrary.MyNumericUpDown txtFactSupDis;
        public EldaLor.UtilityLibrary.MyTextBox txtDisAll;
        private EldaLor.UtilityLibrary.MyLabel myLabel24;
        private EldaLor.UtilityLibrary.MyNumericTextBox txtDisAmt;
        protected EldaLor.UtilityLibrary.MyNumericUpDown txtSupDis;
        private EldaLor.UtilityLibrary.MyLabel myLabel25;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myTabControl1 = new EldaLor.UtilityLibrary.MyTabControl();
            this.tabPageStyle = new System.Windows.Forms.TabPage();
            this.myPanel2 = new EldaLor.UtilityLibrary.MyPanel();
            this.PanelGrid = new EldaLor.UtilityLibrary.MyPanel();
            this.gridStyle = new EldaLor.UtilityLibrary.MyDataGridView();
            this.MyPanel1 = new EldaLor.UtilityLibrary.MyPanel();
            this.btnQuit = new EldaLor.UtilityLibrary.MyButton();
            this.btnOK = new EldaLor.UtilityLibrary.MyButton();
            this.PanelInput = new EldaLor.UtilityLibrary.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.tbSku = new pos.ClientLogic.MySkuTextBox();
            this.btnDel = new EldaLor.UtilityLibrary.MyButton();
            this.PanelSale = new EldaLor.UtilityLibrary.MyPanel();
            this.txtRemain = new EldaLor.UtilityLibrary.MyTextBox();
            this.txtDisAmt = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.lblDis = new EldaLor.UtilityLibrary.MyLabel();
            this.txtFactSupDis = new EldaLor.UtilityLibrary.MyNumericUpDown();
            this.txtSupDis = new EldaLor.UtilityLibrary.MyNumericUpDown();
            this.txtDisAll = new EldaLor.UtilityLibrary.MyTextBox();
            this.lblRemain = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel24 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtTotal = new EldaLor.UtilityLibrary.MyTextBox();
            this.chkCanSaleProm = new EldaLor.UtilityLibrary.MyCheckBox();
            this.chkCanChange = new EldaLor.UtilityLibrary.MyCheckBox();
            this.lblTotal = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel2 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtExpenditure = new EldaLor.UtilityLibrary.MyTextBox();
            this.lblExpenditure = new EldaLor.UtilityLibrary.MyLabel();
            this.lblSupDis = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel25 = new EldaLor.UtilityLibrary.MyLabel();
            this.txtTotalAmount = new EldaLor.UtilityLibrary.MyTextBox();
            this.lblTotalAmount = new EldaLor.UtilityLibrary.MyLabel();
            this.PanelHead = new EldaLor.UtilityLibrary.MyPanel();
            this.txtCardNo = new EldaLor.UtilityLibrary.MyTextBox();
            this.txtDeptId = new EldaLor.UtilityLibrary.MyTextBox();
            this.combSex = new EldaLor.UtilityLibrary.MyComboBox();
            this.lblDeptId = new EldaLor.UtilityLibrary.MyLabel();
            this.txtConsumerName = new EldaLor.UtilityLibrary.MyTextBox();
            this.lblSex = new EldaLor.UtilityLibrary.MyLabel();
            this.lblConsumerName = new EldaLor.UtilityLibrary.MyLabel();
            this.lblCardNo = new EldaLor.UtilityLibrary.MyLabel();
            this.lblCardType = new EldaLor.UtilityLibrary.MyLabel();
            this.combCardType = new EldaLor.UtilityLibrary.MyComboBox();
            this.tabPageSize = new System.Windows.Forms.TabPage();
            this.PanelStdSize = new EldaLor.UtilityLibrary.MyPanel();
            this.myGroupBox1 = new EldaLor.UtilityLibrary.MyGroupBox();
            this.txtSizeGrp = new EldaLor.UtilityLibrary.MyTextBox();
            this.gridStdSize = new EldaLor.UtilityLibrary.MyDataGridView();
            this.PanelSpecSize = new EldaLor.UtilityLibrary.MyPanel();
            this.myLabel1 = new EldaLor.UtilityLibrary.MyLabel();
            this.gridSpecSize = new EldaLor.UtilityLibrary.MyDataGridView();
            this.tabPageCard = new System.Windows.Forms.TabPage();
            this.textReadMe = new EldaLor.UtilityLibrary.MyTextBox();
            this.textCardInfo = new EldaLor.UtilityLibrary.MyTextBox();
            this.textSupDis = new EldaLor.UtilityLibrary.MyNumericTextBox();
            this.timeMakeDate = new EldaLor.UtilityLibrary.MyDateTimePicker();
            this.myLabel12 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel18 = new EldaLor.UtilityLibrary.MyLabel();
            this.cbCanSaleProm = new EldaLor.UtilityLibrary.MyCheckBox();
            this.myLabel13 = new EldaLor.UtilityLibrary.MyLabel();
            this.cbCanChange = new EldaLor.UtilityLibrary.MyCheckBox();
            this.cbSurvey = new EldaLor.UtilityLibrary.MyCheckBox();
            this.myLabel14 = new EldaLor.UtilityLibrary.MyLabel();
            this.cbIsPrint = new EldaLor.UtilityLibrary.MyCheckBox();
            this.myLabel15 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel10 = new EldaLor.UtilityLibrary.MyLabel();
            this.textMakeCard = new EldaLor.UtilityLibrary.MyTextBox();
            this.textPactNo = new EldaLor.UtilityLibrary.MyTextBox();
            this.textConsumerNo = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel3 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel4 = new EldaLor.UtilityLibrary.MyLabel();
            this.textMobil = new EldaLor.UtilityLibrary.MyTextBox();
            this.textTotalAmount = new EldaLor.UtilityLibrary.MyTextBox();
            this.timeEndDate = new EldaLor.UtilityLibrary.MyDateTimePicker();
            this.myLabel5 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel6 = new EldaLor.UtilityLibrary.MyLabel();
            this.textExpenditure = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel7 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel20 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel8 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel19 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel11 = new EldaLor.UtilityLibrary.MyLabel();
            this.cbbStatus = new EldaLor.UtilityLibrary.MyComboBox();
            this.textAddr = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel21 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel9 = new EldaLor.UtilityLibrary.MyLabel();
            this.textCardNo = new EldaLor.UtilityLibrary.MyTextBox();
            this.myLabel16 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel17 = new EldaLor.UtilityLibrary.MyLabel();
            this.textDept = new EldaLor.UtilityLibrary.MyTextBox();
            this.textCardName = new EldaLor.UtilityLibrary.MyTextBox();
            this.cbbCardType = new EldaLor.UtilityLibrary.MyComboBox();
            this.myLabel23 = new EldaLor.UtilityLibrary.MyLabel();
            this.myLabel22 = new EldaLor.UtilityLibrary.MyLabel();
            this.myTabControl1.SuspendLayout();
            this.tabPageStyle.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.PanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStyle)).BeginInit();
            this.MyPanel1.SuspendLayout();
            this.PanelInput.SuspendLayout();
            this.PanelSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactSupDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupDis)).BeginInit();
            this.PanelHead.SuspendLayout();
            this.tabPageSize.SuspendLayout();
            this.PanelStdSize.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStdSize)).BeginInit();
            this.PanelSpecSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpecSize)).BeginInit();
            this.tabPageCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // myTabControl1
            // 
            this.myTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myTabControl1.Controls.Add(this.tabPageStyle);
            this.myTabControl1.Controls.Add(this.tabPageSize);
            this.myTabControl1.Controls.Add(this.tabPageCard);
            this.myTabControl1.Location = new System.Drawing.Point(5, 4);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(640, 493);
            this.myTabControl1.TabIndex = 2;
            this.myTabControl1.SelectedIndexChanged += new System.EventHandler(this.myTabControl1_SelectedIndexChanged);
            // 
            // tabPageStyle
            // 
            this.tabPageStyle.Controls.Add(this.myPanel2);
            this.tabPageStyle.Controls.Add(this.PanelSale);
            this.tabPageStyle.Controls.Add(this.PanelHead);
            this.tabPageStyle.Location = new System.Drawing.Point(4, 21);
            this.tabPageStyle.Name = "tabPageStyle";
            this.tabPageStyle.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStyle.Size = new System.Drawing.Size(632, 468);
            this.tabPageStyle.TabIndex = 0;
            this.tabPageStyle.Text = "款号信息";
            this.tabPageStyle.UseVisualStyleBackColor = true;
            // 
            // myPanel2
            // 
            this.myPanel2.Controls.Add(this.PanelGrid);
            this.myPanel2.Controls.Add(this.MyPanel1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.IsShowHideButton = false;
            this.myPanel2.Location = new System.Drawing.Point(3, 167);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(626, 298);
            this.myPanel2.TabIndex = 6;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Controls.Add(this.gridStyle);
            this.PanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrid.IsShowHideButton = false;
            this.PanelGrid.Location = new System.Drawing.Point(0, 0);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(626, 263);
            this.PanelGrid.TabIndex = 2;
            // 
            // gridStyle
            // 
            this.gridStyle.AllowUserToAddRows = false;
            this.gridStyle.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
            this.gridStyle.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridStyle.AutoGenerateColumns = false;
            this.gridStyle.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridStyle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridStyle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStyle.ibVirtual = false;
            this.gridStyle.IsImportAllwaysShow = false;
            this.gridStyle.Location = new System.Drawing.Point(0, 0);
            this.gridStyle.MyIsBindSourceUsed = true;
            this.gridStyle.MyIsShowHeaderLine = true;
            this.gridStyle.Name = "gridStyle";
            this.gridStyle.OwnerForm = null;
            this.gridStyle.RowHeadersWidth = 30;
            this.gridStyle.RowTemplate.Height = 23;
            this.gridStyle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridStyle.Size = new System.Drawing.Size(626, 263);
            this.gridStyle.TabIndex = 1;
            this.gridStyle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridStyle_CellValidating);
            // 
            // MyPanel1
            // 
            this.MyPanel1.Controls.Add(this.btnQuit);
            this.MyPanel1.Controls.Add(this.btnOK);
            this.MyPanel1.Controls.Add(this.PanelInput);
            this.MyPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MyPanel1.IsShowHideButton = false;
            this.MyPanel1.Location = new System.Drawing.Point(0, 263);
            this.MyPanel1.Name = "MyPanel1";
            this.MyPanel1.Size = new System.Drawing.Size(626, 35);
            this.MyPanel1.TabIndex = 1;
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(522, 6);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 23);
            this.btnQuit.TabIndex = 5;
            this.btnQuit.Text = "退出(&Q)";
            this.btnQuit.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(409, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PanelInput
            // 
            this.PanelInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelInput.Controls.Add(this.label2);
            this.PanelInput.Controls.Add(this.tbSku);
            this.PanelInput.Controls.Add(this.btnDel);
            this.PanelInput.IsShowHideButton = false;
            this.PanelInput.Location = new System.Drawing.Point(0, 0);
            this.PanelInput.Name = "PanelInput";
            this.PanelInput.Size = new System.Drawing.Size(373, 35);
            this.PanelInput.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(27, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 8;
            this.label2.Text = "条码：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSku
            // 
            this.tbSku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbSku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSku.Location = new System.Drawing.Point(80, 7);
            this.tbSku.MaxLength = 25;
            this.tbSku.Name = "tbSku";
            this.tbSku.Size = new System.Drawing.Size(176, 21);
            this.tbSku.TabIndex = 7;
            this.tbSku.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSku_KeyPress);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.Location = new System.Drawing.Point(283, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // PanelSale
            // 
            this.PanelSale.Controls.Add(this.txtRemain);
            this.PanelSale.Controls.Add(this.txtDisAmt);
            this.PanelSale.Controls.Add(this.lblDis);
            this.PanelSale.Controls.Add(this.txtFactSupDis);
            this.PanelSale.Controls.Add(this.txtSupDis);
            this.PanelSale.Controls.Add(this.txtDisAll);
            this.PanelSale.Controls.Add(this.lblRemain);
            this.PanelSale.Controls.Add(this.myLabel24);
            this.PanelSale.Controls.Add(this.txtTotal);
            this.PanelSale.Controls.Add(this.chkCanSaleProm);
            this.PanelSale.Controls.Add(this.chkCanChange);
            this.PanelSale.Controls.Add(this.lblTotal);
            this.PanelSale.Controls.Add(this.myLabel2);
            this.PanelSale.Controls.Add(this.txtExpenditure);
            this.PanelSale.Controls.Add(this.lblExpenditure);
            this.PanelSale.Controls.Add(this.lblSupDis);
            this.PanelSale.Controls.Add(this.myLabel25);
            this.PanelSale.Controls.Add(this.txtTotalAmount);
            this.PanelSale.Controls.Add(this.lblTotalAmount);
            this.PanelSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSale.IsShowHideButton = false;
            this.PanelSale.Location = new System.Drawing.Point(3, 70);
            this.PanelSale.Name = "PanelSale";
            this.PanelSale.Size = new System.Drawing.Size(626, 97);
            this.PanelSale.TabIndex = 5;
            // 
            // txtRemain
            // 
            this.txtRemain.IsUsedEnterNext = false;
            this.txtRemain.Location = new System.Drawing.Point(86, 39);
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.Size = new System.Drawing.Size(121, 21);
            this.txtRemain.TabIndex = 16;
            // 
            // txtDisAmt
            // 
            this.txtDisAmt.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.PositiveDecimal;
            this.txtDisAmt.Location = new System.Drawing.Point(495, 66);
            this.txtDisAmt.Name = "txtDisAmt";
            this.txtDisAmt.Size = new System.Drawing.Size(121, 21);
            this.txtDisAmt.TabIndex = 42;
            this.txtDisAmt.Text = "0";
            this.txtDisAmt.Leave += new System.EventHandler(this.txtDisAmt_Leave);
            // 
            // lblDis
            // 
            this.lblDis.AutoSize = true;
            this.lblDis.Location = new System.Drawing.Point(424, 44);
            this.lblDis.Name = "lblDis";
            this.lblDis.Size = new System.Drawing.Size(65, 12);
            this.lblDis.TabIndex = 17;
            this.lblDis.Text = "应补金额：";
            // 
            // txtFactSupDis
            // 
            this.txtFactSupDis.DecimalPlaces = 5;
            this.txtFactSupDis.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtFactSupDis.Location = new System.Drawing.Point(291, 66);
            this.txtFactSupDis.Margin = new System.Windows.Forms.Padding(0);
            this.txtFactSupDis.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtFactSupDis.Name = "txtFactSupDis";
            this.txtFactSupDis.Size = new System.Drawing.Size(104, 21);
            this.txtFactSupDis.TabIndex = 41;
            this.txtFactSupDis.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtFactSupDis.ValueChanged += new System.EventHandler(this.txtSupDis_ValueChanged);
            // 
            // txtSupDis
            // 
            this.txtSupDis.DecimalPlaces = 5;
            this.txtSupDis.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txtSupDis.Location = new System.Drawing.Point(86, 66);
            this.txtSupDis.Margin = new System.Windows.Forms.Padding(0);
            this.txtSupDis.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSupDis.Name = "txtSupDis";
            this.txtSupDis.Size = new System.Drawing.Size(104, 21);
            this.txtSupDis.TabIndex = 41;
            this.txtSupDis.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSupDis.ValueChanged += new System.EventHandler(this.txtSupDis_ValueChanged);
            // 
            // txtDisAll
            // 
            this.txtDisAll.IsUsedEnterNext = false;
            this.txtDisAll.Location = new System.Drawing.Point(495, 39);
            this.txtDisAll.Name = "txtDisAll";
            this.txtDisAll.Size = new System.Drawing.Size(121, 21);
            this.txtDisAll.TabIndex = 18;
            // 
            // lblRemain
            // 
            this.lblRemain.AutoSize = true;
            this.lblRemain.Location = new System.Drawing.Point(15, 45);
            this.lblRemain.Name = "lblRemain";
            this.lblRemain.Size = new System.Drawing.Size(65, 12);
            this.lblRemain.TabIndex = 15;
            this.lblRemain.Text = "可用余额：";
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.ForeColor = System.Drawing.Color.BlueViolet;
            this.myLabel24.Location = new System.Drawing.Point(424, 70);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.Size = new System.Drawing.Size(65, 12);
            this.myLabel24.TabIndex = 17;
            this.myLabel24.Text = "实补金额：";
            // 
            // txtTotal
            // 
            this.txtTotal.IsUsedEnterNext = false;
            this.txtTotal.Location = new System.Drawing.Point(291, 39);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(121, 21);
            this.txtTotal.TabIndex = 14;
            // 
            // chkCanSaleProm
            // 
            this.chkCanSaleProm.AutoSize = true;
            this.chkCanSaleProm.Location = new System.Drawing.Point(439, 11);
            this.chkCanSaleProm.Name = "chkCanSaleProm";
            this.chkCanSaleProm.Size = new System.Drawing.Size(72, 16);
            this.chkCanSaleProm.TabIndex = 3;
            this.chkCanSaleProm.Text = "参加活动";
            this.chkCanSaleProm.UseVisualStyleBackColor = true;
            // 
            // chkCanChange
            // 
            this.chkCanChange.AutoSize = true;
            this.chkCanChange.Location = new System.Drawing.Point(531, 10);
            this.chkCanChange.Name = "chkCanChange";
            this.chkCanChange.Size = new System.Drawing.Size(72, 16);
            this.chkCanChange.TabIndex = 4;
            this.chkCanChange.Text = "锁定款号";
            this.chkCanChange.UseVisualStyleBackColor = true;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(220, 45);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(65, 12);
            this.lblTotal.TabIndex = 13;
            this.lblTotal.Text = "提货金额：";
            // 
            // myLabel2
            // 
            this.myLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myLabel2.Location = new System.Drawing.Point(3, 33);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(620, 3);
            this.myLabel2.TabIndex = 12;
            // 
            // txtExpenditure
            // 
            this.txtExpenditure.IsUsedEnterNext = false;
            this.txtExpenditure.Location = new System.Drawing.Point(291, 6);
            this.txtExpenditure.Name = "txtExpenditure";
            this.txtExpenditure.Size = new System.Drawing.Size(121, 21);
            this.txtExpenditure.TabIndex = 8;
            // 
            // lblExpenditure
            // 
            this.lblExpenditure.AutoSize = true;
            this.lblExpenditure.Location = new System.Drawing.Point(220, 10);
            this.lblExpenditure.Name = "lblExpenditure";
            this.lblExpenditure.Size = new System.Drawing.Size(65, 12);
            this.lblExpenditure.TabIndex = 7;
            this.lblExpenditure.Text = "已领金额：";
            // 
            // lblSupDis
            // 
            this.lblSupDis.AutoSize = true;
            this.lblSupDis.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblSupDis.Location = new System.Drawing.Point(220, 70);
            this.lblSupDis.Name = "lblSupDis";
            this.lblSupDis.Size = new System.Drawing.Size(65, 12);
            this.lblSupDis.TabIndex = 9;
            this.lblSupDis.Text = "实补折扣：";
            // 
            // myLabel25
            // 
            this.myLabel25.AutoSize = true;
            this.myLabel25.Location = new System.Drawing.Point(15, 70);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new System.Drawing.Size(65, 12);
            this.myLabel25.TabIndex = 9;
            this.myLabel25.Text = "补差折扣：";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.IsUsedEnterNext = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(86, 6);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(121, 21);
            this.txtTotalAmount.TabIndex = 6;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(15, 9);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(65, 12);
            this.lblTotalAmount.TabIndex = 5;
            this.lblTotalAmount.Text = "卡面金额：";
            // 
            // PanelHead
            // 
            this.PanelHead.Controls.Add(this.txtCardNo);
            this.PanelHead.Controls.Add(this.txtDeptId);
            this.PanelHead.Controls.Add(this.combSex);
            this.PanelHead.Controls.Add(this.lblDeptId);
            this.PanelHead.Controls.Add(this.txtConsumerName);
            this.PanelHead.Controls.Add(this.lblSex);
            this.PanelHead.Controls.Add(this.lblConsumerName);
            this.PanelHead.Controls.Add(this.lblCardNo);
            this.PanelHead.Controls.Add(this.lblCardType);
            this.PanelHead.Controls.Add(this.combCardType);
            this.PanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelHead.IsShowHideButton = false;
            this.PanelHead.Location = new System.Drawing.Point(3, 3);
            this.PanelHead.Name = "PanelHead";
            this.PanelHead.Size = new System.Drawing.Size(626, 67);
            this.PanelHead.TabIndex = 2;
            // 
            // txtCardNo
            // 
            this.txtCardNo.IsUsedEnterNext = false;
            this.txtCardNo.Location = new System.Drawing.Point(87, 11);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(120, 21);
            this.txtCardNo.TabIndex = 78;
            this.txtCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNo_KeyPress);
            // 
            // txtDeptId
            // 
            this.txtDeptId.IsUsedEnterNext = false;
            this.txtDeptId.Location = new System.Drawing.Point(480, 39);
            this.txtDeptId.Name = "txtDeptId";
            this.txtDeptId.Size = new System.Drawing.Size(141, 21);
            this.txtDeptId.TabIndex = 75;
            // 
            // combSex
            // 
            this.combSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combSex.FormattingEnabled = true;
            this.combSex.Location = new System.Drawing.Point(292, 38);
            this.combSex.MaxDropDownItems = 16;
            this.combSex.MyReadOnly = true;
            this.combSex.Name = "combSex";
            this.combSex.Size = new System.Drawing.Size(47, 20);
            this.combSex.TabIndex = 73;
            // 
            // lblDeptId
            // 
            this.lblDeptId.AutoSize = true;
            this.lblDeptId.Location = new System.Drawing.Point(407, 43);
            this.lblDeptId.Name = "lblDeptId";
            this.lblDeptId.Size = new System.Drawing.Size(65, 12);
            this.lblDeptId.TabIndex = 74;
            this.lblDeptId.Text = "所属部门：";
            // 
            // txtConsumerName
            // 
            this.txtConsumerName.IsUsedEnterNext = false;
            this.txtConsumerName.Location = new System.Drawing.Point(87, 40);
            this.txtConsumerName.Name = "txtConsumerName";
            this.txtConsumerName.Size = new System.Drawing.Size(120, 21);
            this.txtConsumerName.TabIndex = 71;
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(244, 42);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(41, 12);
            this.lblSex.TabIndex = 72;
            this.lblSex.Text = "性别：";
            // 
            // lblConsumerName
            // 
            this.lblConsumerName.AutoSize = true;
            this.lblConsumerName.Location = new System.Drawing.Point(35, 44);
            this.lblConsumerName.Name = "lblConsumerName";
            this.lblConsumerName.Size = new System.Drawing.Size(41, 12);
            this.lblConsumerName.TabIndex = 70;
            this.lblConsumerName.Text = "姓名：";
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.ForeColor = System.Drawing.Color.Red;
            this.lblCardNo.Location = new System.Drawing.Point(35, 17);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(41, 12);
            this.lblCardNo.TabIndex = 69;
            this.lblCardNo.Text = "卡号：";
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new System.Drawing.Point(232, 14);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(53, 12);
            this.lblCardType.TabIndex = 1;
            this.lblCardType.Text = "卡类型：";
            // 
            // combCardType
            // 
            this.combCardType.FormattingEnabled = true;
            this.combCardType.Location = new System.Drawing.Point(291, 11);
            this.combCardType.MaxDropDownItems = 16;
            this.combCardType.MyReadOnly = true;
            this.combCardType.Name = "combCardType";
            this.combCardType.Size = new System.Drawing.Size(121, 20);
            this.combCardType.TabIndex = 2;
            // 
            // tabPageSize
            // 
            this.tabPageSize.Controls.Add(this.PanelStdSize);
            this.tabPageSize.Controls.Add(this.PanelSpecSize);
            this.tabPageSize.Location = new System.Drawing.Point(4, 21);
            this.tabPageSize.Name = "tabPageSize";
            this.tabPageSize.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSize.Size = new System.Drawing.Size(632, 468);
            this.tabPageSize.TabIndex = 1;
            this.tabPageSize.Text = "尺码信息";
            this.tabPageSize.UseVisualStyleBackColor = true;
            // 
            // PanelStdSize
            // 
            this.PanelStdSize.Controls.Add(this.myGroupBox1);
            this.PanelStdSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelStdSize.IsShowHideButton = false;
            this.PanelStdSize.Location = new System.Drawing.Point(3, 135);
            this.PanelStdSize.Name = "PanelStdSize";
            this.PanelStdSize.Size = new System.Drawing.Size(626, 330);
            this.PanelStdSize.TabIndex = 1;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.txtSizeGrp);
            this.myGroupBox1.Controls.Add(this.gridStdSize);
            this.myGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGroupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.myGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(626, 330);
            this.myGroupBox1.TabIndex = 1;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "标准尺码";
            this.myGroupBox1.Visible = false;
            // 
            // txtSizeGrp
            // 
            this.txtSizeGrp.BackColor = System.Drawing.SystemColors.Control;
            this.txtSizeGrp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSizeGrp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSizeGrp.IsUsedEnterNext = false;
            this.txtSizeGrp.Location = new System.Drawing.Point(9, 20);
            this.txtSizeGrp.Multiline = true;
            this.txtSizeGrp.Name = "txtSizeGrp";
            this.txtSizeGrp.Size = new System.Drawing.Size(64, 121);
            this.txtSizeGrp.TabIndex = 3;
            this.txtSizeGrp.Text = "尺码组：";
            this.txtSizeGrp.Visible = false;
            // 
            // gridStdSize
            // 
            this.gridStdSize.AllowUserToAddRows = false;
            this.gridStdSize.AllowUserToOrderColumns = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Honeydew;
            this.gridStdSize.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridStdSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridStdSize.AutoGenerateColumns = false;
            this.gridStdSize.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridStdSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStdSize.ibVirtual = false;
            this.gridStdSize.IsImportAllwaysShow = false;
            this.gridStdSize.Location = new System.Drawing.Point(79, 17);
            this.gridStdSize.MyIsBindSourceUsed = true;
            this.gridStdSize.MyIsShowHeaderLine = true;
            this.gridStdSize.Name = "gridStdSize";
            this.gridStdSize.OwnerForm = null;
            this.gridStdSize.ReadOnly = true;
            this.gridStdSize.RowHeadersWidth = 30;
            this.gridStdSize.RowTemplate.Height = 23;
            this.gridStdSize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridStdSize.Size = new System.Drawing.Size(544, 310);
            this.gridStdSize.TabIndex = 2;
            this.gridStdSize.Visible = false;
            // 
            // PanelSpecSize
            // 
            this.PanelSpecSize.Controls.Add(this.myLabel1);
            this.PanelSpecSize.Controls.Add(this.gridSpecSize);
            this.PanelSpecSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSpecSize.IsShowHideButton = false;
            this.PanelSpecSize.Location = new System.Drawing.Point(3, 3);
            this.PanelSpecSize.Name = "PanelSpecSize";
            this.PanelSpecSize.Size = new System.Drawing.Size(626, 132);
            this.PanelSpecSize.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.ForeColor = System.Drawing.Color.Red;
            this.myLabel1.Location = new System.Drawing.Point(8, 7);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Text = "量体尺码：";
            // 
            // gridSpecSize
            // 
            this.gridSpecSize.AllowUserToAddRows = false;
            this.gridSpecSize.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Honeydew;
            this.gridSpecSize.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridSpecSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSpecSize.AutoGenerateColumns = false;
            this.gridSpecSize.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridSpecSize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridSpecSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSpecSize.ibVirtual = false;
            this.gridSpecSize.IsImportAllwaysShow = false;
            this.gridSpecSize.Location = new System.Drawing.Point(79, 0);
            this.gridSpecSize.MyIsBindSourceUsed = true;
            this.gridSpecSize.MyIsShowHeaderLine = true;
            this.gridSpecSize.Name = "gridSpecSize";
            this.gridSpecSize.OwnerForm = null;
            this.gridSpecSize.RowHeadersWidth = 30;
            this.gridSpecSize.RowTemplate.Height = 23;
            this.gridSpecSize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSpecSize.Size = new System.Drawing.Size(547, 132);
            this.gridSpecSize.TabIndex = 2;
            // 
            // tabPageCard
            // 
            this.tabPageCard.Controls.Add(this.textReadMe);
            this.tabPageCard.Controls.Add(this.textCardInfo);
            this.tabPageCard.Controls.Add(this.textSupDis);
            this.tabPageCard.Controls.Add(this.timeMakeDate);
            this.tabPageCard.Controls.Add(this.myLabel12);
            this.tabPageCard.Controls.Add(this.myLabel18);
            this.tabPageCard.Controls.Add(this.cbCanSaleProm);
            this.tabPageCard.Controls.Add(this.myLabel13);
            this.tabPageCard.Controls.Add(this.cbCanChange);
            this.tabPageCard.Controls.Add(this.cbSurvey);
            this.tabPageCard.Controls.Add(this.myLabel14);
            this.tabPageCard.Controls.Add(this.cbIsPrint);
            this.tabPageCard.Controls.Add(this.myLabel15);
            this.tabPageCard.Controls.Add(this.myLabel10);
            this.tabPageCard.Controls.Add(this.textMakeCard);
            this.tabPageCard.Controls.Add(this.textPactNo);
            this.tabPageCard.Controls.Add(this.textConsumerNo);
            this.tabPageCard.Controls.Add(this.myLabel3);
            this.tabPageCard.Controls.Add(this.myLabel4);
            this.tabPageCard.Controls.Add(this.textMobil);
            this.tabPageCard.Controls.Add(this.textTotalAmount);
            this.tabPageCard.Controls.Add(this.timeEndDate);
            this.tabPageCard.Controls.Add(this.myLabel5);
            this.tabPageCard.Controls.Add(this.myLabel6);
            this.tabPageCard.Controls.Add(this.textExpenditure);
            this.tabPageCard.Controls.Add(this.myLabel7);
            this.tabPageCard.Controls.Add(this.myLabel20);
            this.tabPageCard.Controls.Add(this.myLabel8);
            this.tabPageCard.Controls.Add(this.myLabel19);
            this.tabPageCard.Controls.Add(this.myLabel11);
            this.tabPageCard.Controls.Add(this.cbbStatus);
            this.tabPageCard.Controls.Add(this.textAddr);
            this.tabPageCard.Controls.Add(this.myLabel21);
            this.tabPageCard.Controls.Add(this.myLabel9);
            this.tabPageCard.Controls.Add(this.textCardNo);
            this.tabPageCard.Controls.Add(this.myLabel16);
            this.tabPageCard.Controls.Add(this.myLabel17);
            this.tabPageCard.Controls.Add(this.textDept);
            this.tabPageCard.Controls.Add(this.textCardName);
            this.tabPageCard.Controls.Add(this.cbbCardType);
            this.tabPageCard.Controls.Add(this.myLabel23);
            this.tabPageCard.Controls.Add(this.myLabel22);
            this.tabPageCard.Location = new System.Drawing.Point(4, 21);
            this.tabPageCard.Name = "tabPageCard";
            this.tabPageCard.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCard.Size = new System.Drawing.Size(632, 468);
            this.tabPageCard.TabIndex = 2;
            this.tabPageCard.Text = "制卡信息";
            this.tabPageCard.UseVisualStyleBackColor = true;
            // 
            // textReadMe
            // 
            this.textReadMe.IsUsedEnterNext = true;
            this.textReadMe.Location = new System.Drawing.Point(14, 365);
            this.textReadMe.Multiline = true;
            this.textReadMe.Name = "textReadMe";
            this.textReadMe.Size = new System.Drawing.Size(607, 66);
            this.textReadMe.TabIndex = 150;
            // 
            // textCardInfo
            // 
            this.textCardInfo.IsUsedEnterNext = true;
            this.textCardInfo.Location = new System.Drawing.Point(14, 260);
            this.textCardInfo.Multiline = true;
            this.textCardInfo.Name = "textCardInfo";
            this.textCardInfo.Size = new System.Drawing.Size(607, 82);
            this.textCardInfo.TabIndex = 149;
            // 
            // textSupDis
            // 
            this.textSupDis.InputType = EldaLor.UtilityLibrary.MyNumericTextBox.NumericTextBoxType.Decimal;
            this.textSupDis.Location = new System.Drawing.Point(267, 105);
            this.textSupDis.Name = "textSupDis";
            this.textSupDis.Size = new System.Drawing.Size(104, 21);
            this.textSupDis.TabIndex = 190;
            this.textSupDis.Text = "0";
            // 
            // timeMakeDate
            // 
            this.timeMakeDate.Location = new System.Drawing.Point(498, 213);
            this.timeMakeDate.Name = "timeMakeDate";
            this.timeMakeDate.Size = new System.Drawing.Size(117, 21);
            this.timeMakeDate.TabIndex = 181;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(421, 101);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(89, 12);
            this.myLabel12.TabIndex = 185;
            this.myLabel12.Text = "是否参与活动：";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.Location = new System.Drawing.Point(421, 216);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(65, 12);
            this.myLabel18.TabIndex = 189;
            this.myLabel18.Text = "制卡时间：";
            // 
            // cbCanSaleProm
            // 
            this.cbCanSaleProm.AutoSize = true;
            this.cbCanSaleProm.Location = new System.Drawing.Point(516, 100);
            this.cbCanSaleProm.Name = "cbCanSaleProm";
            this.cbCanSaleProm.Size = new System.Drawing.Size(15, 14);
            this.cbCanSaleProm.TabIndex = 176;
            this.cbCanSaleProm.UseVisualStyleBackColor = true;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(421, 121);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(89, 12);
            this.myLabel13.TabIndex = 186;
            this.myLabel13.Text = "是否锁定款号：";
            // 
            // cbCanChange
            // 
            this.cbCanChange.AutoSize = true;
            this.cbCanChange.Location = new System.Drawing.Point(516, 120);
            this.cbCanChange.Name = "cbCanChange";
            this.cbCanChange.Size = new System.Drawing.Size(15, 14);
            this.cbCanChange.TabIndex = 177;
            this.cbCanChange.UseVisualStyleBackColor = true;
            // 
            // cbSurvey
            // 
            this.cbSurvey.AutoSize = true;
            this.cbSurvey.Location = new System.Drawing.Point(516, 140);
            this.cbSurvey.Name = "cbSurvey";
            this.cbSurvey.Size = new System.Drawing.Size(15, 14);
            this.cbSurvey.TabIndex = 178;
            this.cbSurvey.UseVisualStyleBackColor = true;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(421, 141);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(77, 12);
            this.myLabel14.TabIndex = 187;
            this.myLabel14.Text = "是否已量体：";
            // 
            // cbIsPrint
            // 
            this.cbIsPrint.AutoSize = true;
            this.cbIsPrint.Location = new System.Drawing.Point(516, 160);
            this.cbIsPrint.Name = "cbIsPrint";
            this.cbIsPrint.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrint.TabIndex = 179;
            this.cbIsPrint.UseVisualStyleBackColor = true;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(421, 161);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(77, 12);
            this.myLabel15.TabIndex = 188;
            this.myLabel15.Text = "是否已打印：";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(421, 187);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(53, 12);
            this.myLabel10.TabIndex = 184;
            this.myLabel10.Text = "制卡人：";
            // 
            // textMakeCard
            // 
            this.textMakeCard.IsUsedEnterNext = true;
            this.textMakeCard.Location = new System.Drawing.Point(498, 184);
            this.textMakeCard.Name = "textMakeCard";
            this.textMakeCard.Size = new System.Drawing.Size(117, 21);
            this.textMakeCard.TabIndex = 180;
            // 
            // textPactNo
            // 
            this.textPactNo.IsUsedEnterNext = true;
            this.textPactNo.Location = new System.Drawing.Point(498, 67);
            this.textPactNo.Name = "textPactNo";
            this.textPactNo.Size = new System.Drawing.Size(117, 21);
            this.textPactNo.TabIndex = 175;
            // 
            // textConsumerNo
            // 
            this.textConsumerNo.IsUsedEnterNext = true;
            this.textConsumerNo.Location = new System.Drawing.Point(457, 34);
            this.textConsumerNo.Name = "textConsumerNo";
            this.textConsumerNo.Size = new System.Drawing.Size(158, 21);
            this.textConsumerNo.TabIndex = 174;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(421, 71);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 183;
            this.myLabel3.Text = "合同编号：";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(421, 38);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 182;
            this.myLabel4.Text = "客户：";
            // 
            // textMobil
            // 
            this.textMobil.IsUsedEnterNext = true;
            this.textMobil.Location = new System.Drawing.Point(91, 71);
            this.textMobil.Name = "textMobil";
            this.textMobil.Size = new System.Drawing.Size(105, 21);
            this.textMobil.TabIndex = 155;
            // 
            // textTotalAmount
            // 
            this.textTotalAmount.IsUsedEnterNext = true;
            this.textTotalAmount.Location = new System.Drawing.Point(90, 138);
            this.textTotalAmount.Name = "textTotalAmount";
            this.textTotalAmount.Size = new System.Drawing.Size(105, 21);
            this.textTotalAmount.TabIndex = 158;
            // 
            // timeEndDate
            // 
            this.timeEndDate.Location = new System.Drawing.Point(91, 206);
            this.timeEndDate.Name = "timeEndDate";
            this.timeEndDate.Size = new System.Drawing.Size(109, 21);
            this.timeEndDate.TabIndex = 161;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Red;
            this.myLabel5.Location = new System.Drawing.Point(26, 41);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(41, 12);
            this.myLabel5.TabIndex = 163;
            this.myLabel5.Text = "卡号：";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(204, 74);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(41, 12);
            this.myLabel6.TabIndex = 166;
            this.myLabel6.Text = "部门：";
            // 
            // textExpenditure
            // 
            this.textExpenditure.IsUsedEnterNext = true;
            this.textExpenditure.Location = new System.Drawing.Point(267, 139);
            this.textExpenditure.Name = "textExpenditure";
            this.textExpenditure.Size = new System.Drawing.Size(103, 21);
            this.textExpenditure.TabIndex = 159;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(26, 75);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(53, 12);
            this.myLabel7.TabIndex = 165;
            this.myLabel7.Text = "手机号：";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.Location = new System.Drawing.Point(26, 142);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(65, 12);
            this.myLabel20.TabIndex = 172;
            this.myLabel20.Text = "卡面金额：";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(204, 41);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(41, 12);
            this.myLabel8.TabIndex = 164;
            this.myLabel8.Text = "姓名：";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.Location = new System.Drawing.Point(26, 212);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(53, 12);
            this.myLabel19.TabIndex = 171;
            this.myLabel19.Text = "有效期：";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(204, 108);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(65, 12);
            this.myLabel11.TabIndex = 167;
            this.myLabel11.Text = "补差折扣：";
            // 
            // cbbStatus
            // 
            this.cbbStatus.FormattingEnabled = true;
            this.cbbStatus.Location = new System.Drawing.Point(269, 207);
            this.cbbStatus.MaxDropDownItems = 16;
            this.cbbStatus.MyReadOnly = true;
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Size = new System.Drawing.Size(102, 20);
            this.cbbStatus.TabIndex = 162;
            // 
            // textAddr
            // 
            this.textAddr.IsUsedEnterNext = true;
            this.textAddr.Location = new System.Drawing.Point(91, 173);
            this.textAddr.Name = "textAddr";
            this.textAddr.Size = new System.Drawing.Size(280, 21);
            this.textAddr.TabIndex = 160;
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.Location = new System.Drawing.Point(204, 142);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(65, 12);
            this.myLabel21.TabIndex = 173;
            this.myLabel21.Text = "已领金额：";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(26, 177);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 12);
            this.myLabel9.TabIndex = 168;
            this.myLabel9.Text = "提货地址：";
            // 
            // textCardNo
            // 
            this.textCardNo.IsUsedEnterNext = true;
            this.textCardNo.Location = new System.Drawing.Point(91, 37);
            this.textCardNo.Name = "textCardNo";
            this.textCardNo.Size = new System.Drawing.Size(105, 21);
            this.textCardNo.TabIndex = 153;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(26, 108);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(53, 12);
            this.myLabel16.TabIndex = 169;
            this.myLabel16.Text = "卡类型：";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.Location = new System.Drawing.Point(220, 212);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(41, 12);
            this.myLabel17.TabIndex = 170;
            this.myLabel17.Text = "状态：";
            // 
            // textDept
            // 
            this.textDept.IsUsedEnterNext = true;
            this.textDept.Location = new System.Drawing.Point(268, 71);
            this.textDept.Name = "textDept";
            this.textDept.Size = new System.Drawing.Size(103, 21);
            this.textDept.TabIndex = 156;
            // 
            // textCardName
            // 
            this.textCardName.IsUsedEnterNext = true;
            this.textCardName.Location = new System.Drawing.Point(268, 37);
            this.textCardName.Name = "textCardName";
            this.textCardName.Size = new System.Drawing.Size(103, 21);
            this.textCardName.TabIndex = 154;
            // 
            // cbbCardType
            // 
            this.cbbCardType.FormattingEnabled = true;
            this.cbbCardType.Location = new System.Drawing.Point(91, 105);
            this.cbbCardType.MaxDropDownItems = 16;
            this.cbbCardType.MyReadOnly = true;
            this.cbbCardType.Name = "cbbCardType";
            this.cbbCardType.Size = new System.Drawing.Size(105, 20);
            this.cbbCardType.TabIndex = 157;
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.Location = new System.Drawing.Point(12, 243);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(65, 12);
            this.myLabel23.TabIndex = 151;
            this.myLabel23.Text = "卡面信息：";
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.Location = new System.Drawing.Point(12, 348);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(65, 12);
            this.myLabel22.TabIndex = 152;
            this.myLabel22.Text = "使用须知：";
            // 
            // TCustDeliverEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(648, 503);
            this.Controls.Add(this.myTabControl1);
            this.Name = "TCustDeliverEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团购客户提货";
            this.Load += new System.EventHandler(this.TCustDeliverEditForm_Load);
            this.myTabControl1.ResumeLayout(false);
            this.tabPageStyle.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.PanelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStyle)).EndInit();
            this.MyPanel1.ResumeLayout(false);
            this.PanelInput.ResumeLayout(false);
            this.PanelInput.PerformLayout();
            this.PanelSale.ResumeLayout(false);
            this.PanelSale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactSupDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupDis)).EndInit();
            this.PanelHead.ResumeLayout(false);
            this.PanelHead.PerformLayout();
            this.tabPageSize.ResumeLayout(false);
            this.PanelStdSize.ResumeLayout(false);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStdSize)).EndInit();
            this.PanelSpecSize.ResumeLayout(false);
            this.PanelSpecSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSpecSize)).EndInit();
            this.tabPageCard.ResumeLayout(false);
            this.tabPageCard.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
