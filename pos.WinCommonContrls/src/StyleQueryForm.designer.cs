using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pos.WinCommonContrls {
    partial class StyleQueryForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.styleQueryControl1 = new pos.WinCommonContrls.StyleQueryControl();
            this.buttonOk = new EldaLor.UtilityLibrary.MyButton();
            this.buttonClose = new EldaLor.UtilityLibrary.MyButton();
            this.SuspendLayout();
            // 
            // styleQueryControl1
            // 
            this.styleQueryControl1.Location = new System.Drawing.Point(2, 3);
            this.styleQueryControl1.MinimumSize = new System.Drawing.Size(600, 400);
            this.styleQueryControl1.Name = "styleQueryControl1";
            this.styleQueryControl1.SelectedStyles = "";
            this.styleQueryControl1.Size = new System.Drawing.Size(763, 489);
            this.styleQueryControl1.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(549, 498);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "确定(&O)";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(662, 498);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "关闭(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // StyleQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(773, 535);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.styleQueryControl1);
            this.Name = "StyleQueryForm";
            this.Text = "选择款号";
            this.Load += new System.EventHandler(this.StyleQueryForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private StyleQueryControl styleQueryControl1;
        private EldaLor.UtilityLibrary.MyButton buttonOk;
        private EldaLor.UtilityLibrary.MyButton buttonClose;
    }
}
