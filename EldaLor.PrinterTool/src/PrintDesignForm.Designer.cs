namespace EldaLor.PrinterTool
{
    partial class PrintDesignForm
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
            this.lvTemplates = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colDefault = new System.Windows.Forms.ColumnHeader();
            this.colInternal = new System.Windows.Forms.ColumnHeader();
            this.pnlButtons = new EldaLor.UtilityLibrary.MyPanel();
            this.lblName = new EldaLor.UtilityLibrary.MyLabel();
            this.txtName = new EldaLor.UtilityLibrary.MyTextBox();
            this.btnNew = new EldaLor.UtilityLibrary.MyButton();
            this.btnDesign = new EldaLor.UtilityLibrary.MyButton();
            this.btnDefault = new EldaLor.UtilityLibrary.MyButton();
            this.btnPreview = new EldaLor.UtilityLibrary.MyButton();
            this.btnClose = new EldaLor.UtilityLibrary.MyButton();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvTemplates
            // 
            this.lvTemplates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colDefault,
            this.colInternal});
            this.lvTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTemplates.FullRowSelect = true;
            this.lvTemplates.HideSelection = false;
            this.lvTemplates.MultiSelect = false;
            this.lvTemplates.Name = "lvTemplates";
            this.lvTemplates.TabIndex = 0;
            this.lvTemplates.UseCompatibleStateImageBehavior = false;
            this.lvTemplates.View = System.Windows.Forms.View.Details;
            this.lvTemplates.DoubleClick += new System.EventHandler(this.lvTemplates_DoubleClick);
            // 
            // colName
            // 
            this.colName.Text = "模板名称";
            this.colName.Width = 220;
            // 
            // colDefault
            // 
            this.colDefault.Text = "默认";
            this.colDefault.Width = 60;
            // 
            // colInternal
            // 
            this.colInternal.Text = "内置";
            this.colInternal.Width = 60;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.lblName);
            this.pnlButtons.Controls.Add(this.txtName);
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Controls.Add(this.btnDesign);
            this.pnlButtons.Controls.Add(this.btnDefault);
            this.pnlButtons.Controls.Add(this.btnPreview);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(440, 76);
            this.pnlButtons.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 13);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "新模板名称:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(90, 9);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 21);
            this.txtName.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(280, 8);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "新建(&N)";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.Location = new System.Drawing.Point(10, 42);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(75, 23);
            this.btnDesign.TabIndex = 3;
            this.btnDesign.Text = "设计(&D)";
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(95, 42);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            this.btnDefault.TabIndex = 4;
            this.btnDefault.Text = "设为默认";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(180, 42);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "预览(&V)";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(280, 42);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PrintDesignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(370, 300);
            this.Controls.Add(this.lvTemplates);
            this.Controls.Add(this.pnlButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintDesignForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印模板设计";
            this.Load += new System.EventHandler(this.PrintDesignForm_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvTemplates;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colDefault;
        private System.Windows.Forms.ColumnHeader colInternal;
        private EldaLor.UtilityLibrary.MyPanel pnlButtons;
        private EldaLor.UtilityLibrary.MyLabel lblName;
        private EldaLor.UtilityLibrary.MyTextBox txtName;
        private EldaLor.UtilityLibrary.MyButton btnNew;
        private EldaLor.UtilityLibrary.MyButton btnDesign;
        private EldaLor.UtilityLibrary.MyButton btnDefault;
        private EldaLor.UtilityLibrary.MyButton btnPreview;
        private EldaLor.UtilityLibrary.MyButton btnClose;
    }
}
