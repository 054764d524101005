/*
 * Dialog base that docks a colored bar across the top and copies the form's Text into its bold
 * white label. Derived forms only set Text, and the bar follows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldaLor.BaseModule
{
    /// <summary>
    /// 带标题栏的对话框基类: 窗体上方的标题栏显示窗体的标题(Text)
    /// </summary>
    public class TitleForm : Form
    {
        private Panel panelTitle;
        private Label lblTitle;

        public TitleForm()
        {
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            //
            // lblTitle
            //
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("宋体", 10.5F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.Padding = new Padding(8, 0, 0, 0);
            //
            // panelTitle
            //
            this.panelTitle.BackColor = Color.FromArgb(91, 154, 152);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = DockStyle.Top;
            // The bar has a fixed height of 26 pixels. The label fills it, and an 8-pixel left
            // padding indents the caption.
            this.panelTitle.Height = 26;
            this.panelTitle.Name = "panelTitle";
            //
            // TitleForm
            //
            this.Controls.Add(this.panelTitle);
            this.Name = "TitleForm";
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // This runs on every Text change, including one made during a derived form's own
            // initialization, so the label always matches the caption.
            this.lblTitle.Text = this.Text;
        }
    }
}
