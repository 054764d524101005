namespace EldaLor.PrinterTool
{
    partial class PrintPreviewForm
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
            this.pnlTop = new EldaLor.UtilityLibrary.MyPanel();
            this.lblTemplate = new EldaLor.UtilityLibrary.MyLabel();
            this.cboTemplate = new EldaLor.UtilityLibrary.MyComboBox();
            this.btnPrint = new EldaLor.UtilityLibrary.MyButton();
            this.btnPrev = new EldaLor.UtilityLibrary.MyButton();
            this.btnNext = new EldaLor.UtilityLibrary.MyButton();
            this.lblPage = new EldaLor.UtilityLibrary.MyLabel();
            this.btnClose = new EldaLor.UtilityLibrary.MyButton();
            this.pnlPage = new EldaLor.UtilityLibrary.MyPanel();
            this.picPage = new System.Windows.Forms.PictureBox();
            this.pnlTop.SuspendLayout();
            this.pnlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblTemplate);
            this.pnlTop.Controls.Add(this.cboTemplate);
            this.pnlTop.Controls.Add(this.btnPrint);
            this.pnlTop.Controls.Add(this.btnPrev);
            this.pnlTop.Controls.Add(this.btnNext);
            this.pnlTop.Controls.Add(this.lblPage);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 36);
            this.pnlTop.TabIndex = 0;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(10, 12);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.TabIndex = 0;
            this.lblTemplate.Text = "模板:";
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.Location = new System.Drawing.Point(50, 8);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(160, 20);
            this.cboTemplate.TabIndex = 1;
            this.cboTemplate.SelectedIndexChanged += new System.EventHandler(this.cboTemplate_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(225, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(310, 6);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 3;
            this.btnPrev.Text = "上一页";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(390, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一页";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(480, 12);
            this.lblPage.Name = "lblPage";
            this.lblPage.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(815, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlPage
            // 
            this.pnlPage.AutoScroll = true;
            this.pnlPage.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlPage.Controls.Add(this.picPage);
            this.pnlPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.TabIndex = 1;
            // 
            // picPage
            // 
            this.picPage.BackColor = System.Drawing.Color.White;
            this.picPage.Location = new System.Drawing.Point(20, 10);
            this.picPage.Name = "picPage";
            this.picPage.Size = new System.Drawing.Size(827, 1169);
            this.picPage.TabStop = false;
            // 
            // PrintPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(900, 660);
            this.Controls.Add(this.pnlPage);
            this.Controls.Add(this.pnlTop);
            this.Name = "PrintPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印预览";
            this.Load += new System.EventHandler(this.PrintPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintPreviewForm_FormClosed);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPage)).EndInit();
            this.ResumeLayout(false);
        }

        private EldaLor.UtilityLibrary.MyPanel pnlTop;
        private EldaLor.UtilityLibrary.MyLabel lblTemplate;
        private EldaLor.UtilityLibrary.MyComboBox cboTemplate;
        private EldaLor.UtilityLibrary.MyButton btnPrint;
        private EldaLor.UtilityLibrary.MyButton btnPrev;
        private EldaLor.UtilityLibrary.MyButton btnNext;
        private EldaLor.UtilityLibrary.MyLabel lblPage;
        private EldaLor.UtilityLibrary.MyButton btnClose;
        private EldaLor.UtilityLibrary.MyPanel pnlPage;
        private System.Windows.Forms.PictureBox picPage;
    }
}
