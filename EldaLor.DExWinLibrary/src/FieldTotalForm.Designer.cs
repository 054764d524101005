namespace EldaLor.DExWinLibrary
{
    partial class FieldTotalForm
    {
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
            this.checkAll = new EldaLor.UtilityLibrary.MyCheckBox();
            this.buttonClose = new EldaLor.UtilityLibrary.MyButton();
            this.buttonOK = new EldaLor.UtilityLibrary.MyButton();
            this.myDataGridView1 = new EldaLor.UtilityLibrary.MyDataGridView();
            this.myPanel1 = new EldaLor.UtilityLibrary.MyPanel();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkAll
            // 
            this.checkAll.AutoSize = true;
            this.checkAll.Location = new System.Drawing.Point(13, 7);
            this.checkAll.Name = "checkAll";
            this.checkAll.Size = new System.Drawing.Size(48, 16);
            this.checkAll.TabIndex = 1;
            this.checkAll.Text = "全选";
            this.checkAll.UseVisualStyleBackColor = true;
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(358, 7);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "关闭(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(259, 7);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "确定(&O)";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Honeydew;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView1.AutoGenerateColumns = false;
            this.myDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.ibVirtual = false;
            this.myDataGridView1.IsImportAllwaysShow = false;
            this.myDataGridView1.Location = new System.Drawing.Point(6, 3);
            this.myDataGridView1.MyIsBindSourceUsed = true;
            this.myDataGridView1.MyIsShowHeaderLine = true;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.OwnerForm = null;
            this.myDataGridView1.RowHeadersWidth = 30;
            this.myDataGridView1.RowTemplate.Height = 23;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(440, 330);
            this.myDataGridView1.TabIndex = 5;
            // 
            // myPanel1
            // 
            this.myPanel1.Controls.Add(this.checkAll);
            this.myPanel1.Controls.Add(this.buttonClose);
            this.myPanel1.Controls.Add(this.buttonOK);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.IsShowHideButton = false;
            this.myPanel1.Location = new System.Drawing.Point(0, 339);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(450, 42);
            this.myPanel1.TabIndex = 6;
            // 
            // FieldTotalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(450, 381);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myDataGridView1);
            this.Name = "FieldTotalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置合计行是否显示";
            this.Load += new System.EventHandler(this.FieldTotalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private EldaLor.UtilityLibrary.MyCheckBox checkAll;
        private EldaLor.UtilityLibrary.MyButton buttonClose;
        private EldaLor.UtilityLibrary.MyButton buttonOK;
        private EldaLor.UtilityLibrary.MyDataGridView myDataGridView1;
        private EldaLor.UtilityLibrary.MyPanel myPanel1;
    }
}
