namespace pos.Win32UITeamSale
{
    partial class BillPayForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label7 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblTotalPay = new System.Windows.Forms.Label();
            this.radioTypeMulti = new System.Windows.Forms.RadioButton();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.groupBoxDetail = new System.Windows.Forms.GroupBox();
            this.myDataGridPayway = new EldaLor.UtilityLibrary.MyDataGridView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.myComboxPayWay = new System.Windows.Forms.ComboBox();
            this.radioTypeOne = new System.Windows.Forms.RadioButton();
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.myTextTotalAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblShow = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myTextRetAmount = new System.Windows.Forms.TextBox();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MyTextPayAmount = new System.Windows.Forms.NumericUpDown();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.groupBoxDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridPayway)).BeginInit();
            this.groupBoxType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyTextPayAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 177);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 24);
            this.label7.TabIndex = 8;
            this.label7.Text = "总额：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(157, 212);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(72, 26);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "删除(F12)";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTotalPay
            // 
            this.lblTotalPay.Location = new System.Drawing.Point(118, 177);
            this.lblTotalPay.Name = "lblTotalPay";
            this.lblTotalPay.Size = new System.Drawing.Size(140, 26);
            this.lblTotalPay.TabIndex = 9;
            this.lblTotalPay.Text = "0";
            this.lblTotalPay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioTypeMulti
            // 
            this.radioTypeMulti.AutoSize = true;
            this.radioTypeMulti.Location = new System.Drawing.Point(169, 24);
            this.radioTypeMulti.Name = "radioTypeMulti";
            this.radioTypeMulti.Size = new System.Drawing.Size(95, 16);
            this.radioTypeMulti.TabIndex = 1;
            this.radioTypeMulti.Text = "多种付款方式";
            this.radioTypeMulti.UseVisualStyleBackColor = true;
            this.radioTypeMulti.CheckedChanged += new System.EventHandler(this.radioTypeMulti_CheckedChanged);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 2;
            this.menuItem5.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.menuItem5.Text = "全删（F12）";
            // 
            // groupBoxDetail
            // 
            this.groupBoxDetail.Controls.Add(this.myDataGridPayway);
            this.groupBoxDetail.Controls.Add(this.lblTotalPay);
            this.groupBoxDetail.Controls.Add(this.btnAdd);
            this.groupBoxDetail.Controls.Add(this.label7);
            this.groupBoxDetail.Controls.Add(this.btnClear);
            this.groupBoxDetail.Location = new System.Drawing.Point(334, 90);
            this.groupBoxDetail.Name = "groupBoxDetail";
            this.groupBoxDetail.Size = new System.Drawing.Size(264, 250);
            this.groupBoxDetail.TabIndex = 11;
            this.groupBoxDetail.TabStop = false;
            this.groupBoxDetail.Text = "付款情况列表";
            // 
            // myDataGridPayway
            // 
            this.myDataGridPayway.AllowUserToAddRows = false;
            this.myDataGridPayway.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Honeydew;
            this.myDataGridPayway.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridPayway.AutoGenerateColumns = false;
            this.myDataGridPayway.BackgroundColor = System.Drawing.SystemColors.Window;
            this.myDataGridPayway.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridPayway.ibVirtual = false;
            this.myDataGridPayway.IsImportAllwaysShow = false;
            this.myDataGridPayway.Location = new System.Drawing.Point(10, 17);
            this.myDataGridPayway.MyIsBindSourceUsed = true;
            this.myDataGridPayway.MyIsShowHeaderLine = true;
            this.myDataGridPayway.Name = "myDataGridPayway";
            this.myDataGridPayway.OwnerForm = null;
            this.myDataGridPayway.RowHeadersWidth = 30;
            this.myDataGridPayway.RowTemplate.Height = 23;
            this.myDataGridPayway.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridPayway.Size = new System.Drawing.Size(248, 151);
            this.myDataGridPayway.TabIndex = 10;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new System.Drawing.Point(42, 212);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(74, 26);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "添加(F11)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 3;
            this.menuItem6.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.menuItem6.Text = "changType";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "付款方式：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myComboxPayWay
            // 
            this.myComboxPayWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboxPayWay.Location = new System.Drawing.Point(122, 60);
            this.myComboxPayWay.Name = "myComboxPayWay";
            this.myComboxPayWay.Size = new System.Drawing.Size(165, 20);
            this.myComboxPayWay.TabIndex = 0;
            this.myComboxPayWay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myComboxPayWay_KeyPress);
            // 
            // radioTypeOne
            // 
            this.radioTypeOne.AutoSize = true;
            this.radioTypeOne.Checked = true;
            this.radioTypeOne.Location = new System.Drawing.Point(40, 24);
            this.radioTypeOne.Name = "radioTypeOne";
            this.radioTypeOne.Size = new System.Drawing.Size(95, 16);
            this.radioTypeOne.TabIndex = 0;
            this.radioTypeOne.TabStop = true;
            this.radioTypeOne.Text = "一种付款方式";
            this.radioTypeOne.UseVisualStyleBackColor = true;
            this.radioTypeOne.CheckedChanged += new System.EventHandler(this.radioTypeOne_CheckedChanged);
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.radioTypeMulti);
            this.groupBoxType.Controls.Add(this.radioTypeOne);
            this.groupBoxType.Location = new System.Drawing.Point(23, 23);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(305, 60);
            this.groupBoxType.TabIndex = 12;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "付款方式种类(F8切换)";
            // 
            // myTextTotalAmount
            // 
            this.myTextTotalAmount.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextTotalAmount.ForeColor = System.Drawing.Color.Red;
            this.myTextTotalAmount.Location = new System.Drawing.Point(122, 24);
            this.myTextTotalAmount.Name = "myTextTotalAmount";
            this.myTextTotalAmount.ReadOnly = true;
            this.myTextTotalAmount.Size = new System.Drawing.Size(165, 24);
            this.myTextTotalAmount.TabIndex = 7;
            this.myTextTotalAmount.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(13, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = "应付款：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.Location = new System.Drawing.Point(151, 360);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 24);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(251, 360);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 24);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblShow
            // 
            this.lblShow.BackColor = System.Drawing.SystemColors.Control;
            this.lblShow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblShow.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblShow.Location = new System.Drawing.Point(14, 188);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(276, 37);
            this.lblShow.TabIndex = 6;
            this.lblShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 24);
            this.label4.TabIndex = 5;
            this.label4.Text = "应找零：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myTextRetAmount
            // 
            this.myTextRetAmount.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTextRetAmount.ForeColor = System.Drawing.Color.Red;
            this.myTextRetAmount.Location = new System.Drawing.Point(122, 133);
            this.myTextRetAmount.Name = "myTextRetAmount";
            this.myTextRetAmount.ReadOnly = true;
            this.myTextRetAmount.Size = new System.Drawing.Size(165, 24);
            this.myTextRetAmount.TabIndex = 12;
            this.myTextRetAmount.TabStop = false;
            // 
            // btnDiscount
            // 
            this.btnDiscount.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDiscount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDiscount.Location = new System.Drawing.Point(23, 360);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(79, 24);
            this.btnDiscount.TabIndex = 9;
            this.btnDiscount.Text = "抹零(F9)";
            this.btnDiscount.Visible = false;
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 0;
            this.menuItem2.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.menuItem2.Text = "总额折扣/抹零";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.menuItem4.Text = "添加（F11）";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = -1;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem4,
            this.menuItem5,
            this.menuItem6});
            this.menuItem1.Text = "temp";
            this.menuItem1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.myTextTotalAmount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.myComboxPayWay);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.MyTextPayAmount);
            this.groupBox1.Controls.Add(this.lblShow);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.myTextRetAmount);
            this.groupBox1.Location = new System.Drawing.Point(23, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 251);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 32);
            this.label6.TabIndex = 2;
            this.label6.Text = "付款：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MyTextPayAmount
            // 
            this.MyTextPayAmount.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MyTextPayAmount.Location = new System.Drawing.Point(122, 92);
            this.MyTextPayAmount.Name = "MyTextPayAmount";
            this.MyTextPayAmount.Size = new System.Drawing.Size(165, 24);
            this.MyTextPayAmount.TabIndex = 1;
            this.MyTextPayAmount.ValueChanged += new System.EventHandler(this.MyTextPayAmount_ValueChanged);
            this.MyTextPayAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyTextPayAmount_KeyPress);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3});
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 0;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem7,
            this.menuItem8,
            this.menuItem9,
            this.menuItem10});
            this.menuItem3.Text = "temp";
            this.menuItem3.Visible = false;
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 0;
            this.menuItem7.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.menuItem7.Text = "总额折扣/抹零";
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 1;
            this.menuItem8.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.menuItem8.Text = "添加（F11）";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 2;
            this.menuItem9.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.menuItem9.Text = "全删（F12）";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 3;
            this.menuItem10.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.menuItem10.Text = "changType";
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // BillPayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(614, 393);
            this.Controls.Add(this.groupBoxDetail);
            this.Controls.Add(this.groupBoxType);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDiscount);
            this.Controls.Add(this.groupBox1);
            this.Menu = this.mainMenu1;
            this.Name = "BillPayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款";
            this.Load += new System.EventHandler(this.BillRetailPayForm_Load);
            this.groupBoxDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridPayway)).EndInit();
            this.groupBoxType.ResumeLayout(false);
            this.groupBoxType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MyTextPayAmount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblTotalPay;
        private System.Windows.Forms.RadioButton radioTypeMulti;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.GroupBox groupBoxDetail;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox myComboxPayWay;
        private System.Windows.Forms.RadioButton radioTypeOne;
        private System.Windows.Forms.GroupBox groupBoxType;
        public System.Windows.Forms.TextBox myTextTotalAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblShow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox myTextRetAmount;
        private System.Windows.Forms.Button btnDiscount;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown MyTextPayAmount;
        private EldaLor.UtilityLibrary.MyDataGridView myDataGridPayway;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem10;

    }
}
