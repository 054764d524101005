namespace EldaLor.DExWinLibrary
{
    partial class PrintForm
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
            this.buttonClose = new EldaLor.UtilityLibrary.MyButton();
            this.buttonOK = new EldaLor.UtilityLibrary.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.myGroupBox2 = new EldaLor.UtilityLibrary.MyGroupBox();
            this.checkPrintColumnHeaders = new EldaLor.UtilityLibrary.MyCheckBox();
            this.checkPrintRowHeaders = new EldaLor.UtilityLibrary.MyCheckBox();
            this.checkPrintVertLines = new EldaLor.UtilityLibrary.MyCheckBox();
            this.checkPrintHorzLines = new EldaLor.UtilityLibrary.MyCheckBox();
            this.checkMergeRowFieldValues = new EldaLor.UtilityLibrary.MyCheckBox();
            this.checkMergeColumnFieldValues = new EldaLor.UtilityLibrary.MyCheckBox();
            this.cbChart = new EldaLor.UtilityLibrary.MyCheckBox();
            this.myGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(238, 294);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "关闭(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(93, 294);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "确定(&O)";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(39, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "确定直接打印？";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.cbChart);
            this.myGroupBox2.Controls.Add(this.checkPrintColumnHeaders);
            this.myGroupBox2.Controls.Add(this.checkPrintRowHeaders);
            this.myGroupBox2.Controls.Add(this.checkPrintVertLines);
            this.myGroupBox2.Controls.Add(this.checkPrintHorzLines);
            this.myGroupBox2.Controls.Add(this.checkMergeRowFieldValues);
            this.myGroupBox2.Controls.Add(this.checkMergeColumnFieldValues);
            this.myGroupBox2.Location = new System.Drawing.Point(41, 53);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(329, 222);
            this.myGroupBox2.TabIndex = 9;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "打印选项";
            // 
            // checkPrintColumnHeaders
            // 
            this.checkPrintColumnHeaders.AutoSize = true;
            this.checkPrintColumnHeaders.Location = new System.Drawing.Point(19, 169);
            this.checkPrintColumnHeaders.Name = "checkPrintColumnHeaders";
            this.checkPrintColumnHeaders.Size = new System.Drawing.Size(84, 16);
            this.checkPrintColumnHeaders.TabIndex = 5;
            this.checkPrintColumnHeaders.Text = "显示列标题";
            this.checkPrintColumnHeaders.UseVisualStyleBackColor = true;
            // 
            // checkPrintRowHeaders
            // 
            this.checkPrintRowHeaders.AutoSize = true;
            this.checkPrintRowHeaders.Location = new System.Drawing.Point(19, 137);
            this.checkPrintRowHeaders.Name = "checkPrintRowHeaders";
            this.checkPrintRowHeaders.Size = new System.Drawing.Size(84, 16);
            this.checkPrintRowHeaders.TabIndex = 4;
            this.checkPrintRowHeaders.Text = "显示行标题";
            this.checkPrintRowHeaders.UseVisualStyleBackColor = true;
            // 
            // checkPrintVertLines
            // 
            this.checkPrintVertLines.AutoSize = true;
            this.checkPrintVertLines.Location = new System.Drawing.Point(19, 106);
            this.checkPrintVertLines.Name = "checkPrintVertLines";
            this.checkPrintVertLines.Size = new System.Drawing.Size(84, 16);
            this.checkPrintVertLines.TabIndex = 3;
            this.checkPrintVertLines.Text = "打印垂直线";
            this.checkPrintVertLines.UseVisualStyleBackColor = true;
            // 
            // checkPrintHorzLines
            // 
            this.checkPrintHorzLines.AutoSize = true;
            this.checkPrintHorzLines.Location = new System.Drawing.Point(19, 76);
            this.checkPrintHorzLines.Name = "checkPrintHorzLines";
            this.checkPrintHorzLines.Size = new System.Drawing.Size(84, 16);
            this.checkPrintHorzLines.TabIndex = 2;
            this.checkPrintHorzLines.Text = "打印水平线";
            this.checkPrintHorzLines.UseVisualStyleBackColor = true;
            // 
            // checkMergeRowFieldValues
            // 
            this.checkMergeRowFieldValues.AutoSize = true;
            this.checkMergeRowFieldValues.Location = new System.Drawing.Point(19, 48);
            this.checkMergeRowFieldValues.Name = "checkMergeRowFieldValues";
            this.checkMergeRowFieldValues.Size = new System.Drawing.Size(84, 16);
            this.checkMergeRowFieldValues.TabIndex = 1;
            this.checkMergeRowFieldValues.Text = "合并相同行";
            this.checkMergeRowFieldValues.UseVisualStyleBackColor = true;
            // 
            // checkMergeColumnFieldValues
            // 
            this.checkMergeColumnFieldValues.AutoSize = true;
            this.checkMergeColumnFieldValues.Location = new System.Drawing.Point(19, 21);
            this.checkMergeColumnFieldValues.Name = "checkMergeColumnFieldValues";
            this.checkMergeColumnFieldValues.Size = new System.Drawing.Size(84, 16);
            this.checkMergeColumnFieldValues.TabIndex = 0;
            this.checkMergeColumnFieldValues.Text = "合并相同列";
            this.checkMergeColumnFieldValues.UseVisualStyleBackColor = true;
            // 
            // cbChart
            // 
            this.cbChart.AutoSize = true;
            this.cbChart.Location = new System.Drawing.Point(19, 200);
            this.cbChart.Name = "cbChart";
            this.cbChart.Size = new System.Drawing.Size(96, 16);
            this.cbChart.TabIndex = 6;
            this.cbChart.Text = "是否打印图表";
            this.cbChart.UseVisualStyleBackColor = true;
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(422, 343);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印确认";
            this.Load += new System.EventHandler(this.PrintForm_Load);
            this.Shown += new System.EventHandler(this.PrintForm_Shown);
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private EldaLor.UtilityLibrary.MyButton buttonClose;
        private EldaLor.UtilityLibrary.MyButton buttonOK;
        private System.Windows.Forms.Label label1;
        private EldaLor.UtilityLibrary.MyGroupBox myGroupBox2;
        private EldaLor.UtilityLibrary.MyCheckBox checkPrintColumnHeaders;
        private EldaLor.UtilityLibrary.MyCheckBox checkPrintRowHeaders;
        private EldaLor.UtilityLibrary.MyCheckBox checkPrintVertLines;
        private EldaLor.UtilityLibrary.MyCheckBox checkPrintHorzLines;
        private EldaLor.UtilityLibrary.MyCheckBox checkMergeRowFieldValues;
        private EldaLor.UtilityLibrary.MyCheckBox checkMergeColumnFieldValues;
        public EldaLor.UtilityLibrary.MyCheckBox cbChart;
    }
}
