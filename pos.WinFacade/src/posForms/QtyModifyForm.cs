/*
 * Asks for a new quantity for the current line between -9999 and 9999. Zero is rejected and
 * negative numbers are allowed. QtyValue keeps the original quantity unless OK succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 修改数量(F7): 输入当前行的新数量, 不能为0
    /// </summary>
    public class QtyModifyForm : Form
    {
        private Label lblOld;
        private Label lblNew;
        private NumericUpDown udQty;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Returned unchanged when the dialog is cancelled, because the constructor stores the
        /// original quantity here.
        /// </summary>
        private int _qtyValue = 1;

        public QtyModifyForm(int qty)
        {
            InitializeComponent();
            _qtyValue = qty;
            lblOld.Text = "原数量：" + qty.ToString();
            // A quantity outside -9999..9999 makes NumericUpDown throw here.
            udQty.Value = qty;
        }

        /// <summary>
        /// 新数量
        /// </summary>
        public int QtyValue
        {
            get { return _qtyValue; }
        }

        private void InitializeComponent()
        {
            this.lblOld = new Label();
            this.lblNew = new Label();
            this.udQty = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.udQty)).BeginInit();
            this.SuspendLayout();
            this.lblOld.Location = new Point(24, 20);
            this.lblOld.Size = new Size(200, 20);
            this.lblNew.Location = new Point(24, 54);
            this.lblNew.Size = new Size(70, 20);
            this.lblNew.Text = "新数量：";
            this.udQty.Location = new Point(96, 51);
            this.udQty.Size = new Size(120, 21);
            this.udQty.Minimum = -9999;
            this.udQty.Maximum = 9999;
            this.udQty.Name = "udQty";
            this.btnOk.Location = new Point(44, 96);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(134, 96);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(254, 140);
            this.Controls.AddRange(new Control[] { this.lblOld, this.lblNew, this.udQty, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QtyModifyForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改数量";
            ((System.ComponentModel.ISupportInitialize)(this.udQty)).EndInit();
            this.ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The control shows no decimal places, so the value is a whole number and the cast
            // keeps it as is.
            int qty = (int)udQty.Value;
            if (qty == 0)
            {
                MessageBox.Show("数量不能为0.", "提示");
                udQty.Focus();
                return;
            }
            _qtyValue = qty;
            this.DialogResult = DialogResult.OK;
        }
    }
}
