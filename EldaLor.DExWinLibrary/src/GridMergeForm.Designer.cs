namespace EldaLor.DExWinLibrary {
    partial class GridMergeForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.myLabel1 = new EldaLor.UtilityLibrary.MyLabel();
            this.myCheckedListBox1 = new EldaLor.UtilityLibrary.MyCheckedListBox();
            this.buttonOK = new EldaLor.UtilityLibrary.MyButton();
            this.buttonCancel = new EldaLor.UtilityLibrary.MyButton();
            this.myCheckBox1 = new EldaLor.UtilityLibrary.MyCheckBox();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(12, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(101, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "选择要合并的列：";
            // 
            // myCheckedListBox1
            // 
            this.myCheckedListBox1.CheckOnClick = true;
            this.myCheckedListBox1.FormattingEnabled = true;
            this.myCheckedListBox1.Location = new System.Drawing.Point(12, 30);
            this.myCheckedListBox1.Name = "myCheckedListBox1";
            this.myCheckedListBox1.Size = new System.Drawing.Size(228, 276);
            this.myCheckedListBox1.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(57, 338);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "确定(&O)";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(165, 338);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "取消(&C)";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.Location = new System.Drawing.Point(12, 312);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new System.Drawing.Size(48, 16);
            this.myCheckBox1.TabIndex = 5;
            this.myCheckBox1.Text = "全选";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            this.myCheckBox1.CheckedChanged += new System.EventHandler(this.myCheckBox1_CheckedChanged);
            // 
            // GridMergeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(252, 378);
            this.Controls.Add(this.myCheckBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.myCheckedListBox1);
            this.Controls.Add(this.myLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridMergeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "合并单元格";
            this.Load += new System.EventHandler(this.GridMergeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EldaLor.UtilityLibrary.MyLabel myLabel1;
        private EldaLor.UtilityLibrary.MyCheckedListBox myCheckedListBox1;
        private EldaLor.UtilityLibrary.MyButton buttonOK;
        private EldaLor.UtilityLibrary.MyButton buttonCancel;
        private EldaLor.UtilityLibrary.MyCheckBox myCheckBox1;
    }
}
