/*
 * A Windows Forms window that hosts one MySkuTextBox at a fixed position. InitializeComponent
 * builds the layout, and Dispose releases the designer components container before the base form
 * is disposed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pos.ClientLogic
{
    public class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private MySkuTextBox mySkuTextBox1;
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
            // The components container is released only on an explicit Dispose call, and only if
            // something was placed in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout before the property assignments and ResumeLayout(false) plus PerformLayout
        /// afterwards apply the whole layout in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.mySkuTextBox1 = new pos.ClientLogic.MySkuTextBox();
            this.SuspendLayout();
            // 
            // mySkuTextBox1
            // 
            this.mySkuTextBox1.Location = new System.Drawing.Point(22, 184);
            this.mySkuTextBox1.Name = "mySkuTextBox1";
            this.mySkuTextBox1.Size = new System.Drawing.Size(234, 21);
            this.mySkuTextBox1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.mySkuTextBox1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
