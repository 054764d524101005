namespace EldaLor.PrinterTool
{
    partial class CustomDesignForm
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
            this.pnlLeft = new EldaLor.UtilityLibrary.MyPanel();
            this.lstColumns = new EldaLor.UtilityLibrary.MyListBox();
            this.lblColumns = new EldaLor.UtilityLibrary.MyLabel();
            this.txtLayout = new EldaLor.UtilityLibrary.MyTextBox();
            this.pnlButtons = new EldaLor.UtilityLibrary.MyPanel();
            this.btnPreview = new EldaLor.UtilityLibrary.MyButton();
            this.btnSave = new EldaLor.UtilityLibrary.MyButton();
            this.btnClose = new EldaLor.UtilityLibrary.MyButton();
            this.pnlLeft.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.lstColumns);
            this.pnlLeft.Controls.Add(this.lblColumns);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(160, 380);
            this.pnlLeft.TabIndex = 0;
            // 
            // lstColumns
            // 
            this.lstColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstColumns.Name = "lstColumns";
            this.lstColumns.TabIndex = 1;
            this.lstColumns.DoubleClick += new System.EventHandler(this.lstColumns_DoubleClick);
            // 
            // lblColumns
            // 
            this.lblColumns.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(160, 20);
            this.lblColumns.TabIndex = 0;
            this.lblColumns.Text = "数据列(双击插入):";
            // 
            // txtLayout
            // 
            this.txtLayout.AcceptsReturn = true;
            this.txtLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLayout.Multiline = true;
            this.txtLayout.Name = "txtLayout";
            this.txtLayout.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLayout.TabIndex = 1;
            this.txtLayout.WordWrap = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnPreview);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(600, 40);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(330, 8);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 0;
            this.btnPreview.Text = "预览(&V)";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(420, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(510, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CustomDesignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.txtLayout);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlButtons);
            this.Name = "CustomDesignForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "模板设计";
            this.Load += new System.EventHandler(this.CustomDesignForm_Load);
            this.pnlLeft.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private EldaLor.UtilityLibrary.MyPanel pnlLeft;
        private EldaLor.UtilityLibrary.MyListBox lstColumns;
        private EldaLor.UtilityLibrary.MyLabel lblColumns;
        private EldaLor.UtilityLibrary.MyTextBox txtLayout;
        private EldaLor.UtilityLibrary.MyPanel pnlButtons;
        private EldaLor.UtilityLibrary.MyButton btnPreview;
        private EldaLor.UtilityLibrary.MyButton btnSave;
        private EldaLor.UtilityLibrary.MyButton btnClose;
    }
}
