/*
 * Dialog for scanning barcodes one after another. Each Enter adds the typed code and the chosen
 * quantity to two parallel lists and a matching list view. OK raises SaveEvent with array copies
 * of both lists, then sets DialogResult.OK. The three collections share indexes, so every add,
 * merge and delete must touch the same position in all of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace pos.WinFacade
{
    /// <summary>
    /// 连续录入(F11): 连续扫描条码并输入数量, 确定后一次加入零售单
    /// </summary>
    public class LocalMultiInputNewForm : Form
    {
        private Label lblSku;
        private TextBox txtSku;
        private Label lblQty;
        private NumericUpDown udQty;
        private ListView lvSkus;
        private Button btnDelete;
        private Button btnOk;
        private Button btnCancel;

        private readonly List<string> _skus = new List<string>();
        private readonly List<int> _counts = new List<int>();

        /// <summary>
        /// 确定时发出: 录入的条码和各自的数量
        /// </summary>
        public event EventHandler<SaveEventArgs> SaveEvent;

        public LocalMultiInputNewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 录入的条码
        /// </summary>
        public string[] SelectedSkus { get { return _skus.ToArray(); } }
        /// <summary>
        /// 各条码的数量
        /// </summary>
        public int[] SelectedCount { get { return _counts.ToArray(); } }

        private void InitializeComponent()
        {
            this.lblSku = new Label();
            this.txtSku = new TextBox();
            this.lblQty = new Label();
            this.udQty = new NumericUpDown();
            this.lvSkus = new ListView();
            this.btnDelete = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.udQty)).BeginInit();
            this.SuspendLayout();
            this.lblSku.Location = new Point(12, 16);
            this.lblSku.Size = new Size(48, 18);
            this.lblSku.Text = "条码：";
            this.txtSku.Location = new Point(60, 13);
            this.txtSku.Size = new Size(170, 21);
            this.txtSku.Name = "txtSku";
            this.txtSku.KeyPress += new KeyPressEventHandler(this.txtSku_KeyPress);
            this.lblQty.Location = new Point(242, 16);
            this.lblQty.Size = new Size(48, 18);
            this.lblQty.Text = "数量：";
            this.udQty.Location = new Point(290, 13);
            this.udQty.Size = new Size(70, 21);
            this.udQty.Minimum = 1;
            this.udQty.Maximum = 9999;
            this.udQty.Value = 1;
            this.lvSkus.FullRowSelect = true;
            this.lvSkus.GridLines = true;
            this.lvSkus.HideSelection = false;
            this.lvSkus.Location = new Point(12, 44);
            this.lvSkus.Size = new Size(348, 200);
            this.lvSkus.View = View.Details;
            this.lvSkus.Columns.Add("条码", 240);
            this.lvSkus.Columns.Add("数量", 80);
            this.btnDelete.Location = new Point(12, 254);
            this.btnDelete.Size = new Size(75, 25);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnOk.Location = new Point(200, 254);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(285, 254);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(374, 292);
            this.Controls.AddRange(new Control[] { this.lblSku, this.txtSku, this.lblQty, this.udQty, this.lvSkus, this.btnDelete, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocalMultiInputNewForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "连续录入";
            ((System.ComponentModel.ISupportInitialize)(this.udQty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 回车加入一个条码; 同一条码累加数量
        /// </summary>
        private void txtSku_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handled here, and it is marked handled so the key goes no further.
            if (e.KeyChar != (char)13)
                return;
            e.Handled = true;
            string sku = txtSku.Text.Trim();
            if (sku.Length == 0)
                return;
            int qty = (int)udQty.Value;
            // A case-insensitive match merges a repeat scan into the first entry. Scanning abc
            // with 2 and then ABC with 3 leaves one row, abc, with quantity 5. A new code keeps
            // its own casing.
            int index = _skus.FindIndex(delegate (string s) { return string.Compare(s, sku, true) == 0; });
            if (index >= 0)
            {
                _counts[index] += qty;
                lvSkus.Items[index].SubItems[1].Text = _counts[index].ToString();
            }
            else
            {
                _skus.Add(sku);
                _counts.Add(qty);
                lvSkus.Items.Add(new ListViewItem(new string[] { sku, qty.ToString() }));
            }
            txtSku.Text = string.Empty;
            // Resetting the quantity to 1 and refocusing prepares the box for the next scan.
            udQty.Value = 1;
            txtSku.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvSkus.SelectedIndices.Count == 0)
                return;
            // Only the first selected row is removed, and that index is used in all three
            // collections.
            int index = lvSkus.SelectedIndices[0];
            _skus.RemoveAt(index);
            _counts.RemoveAt(index);
            lvSkus.Items.RemoveAt(index);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty list shows a notice and keeps the dialog open.
            if (_skus.Count == 0)
            {
                MessageBox.Show("没有录入条码.", "提示");
                txtSku.Focus();
                return;
            }
            EventHandler<SaveEventArgs> handler = SaveEvent;
            if (handler != null)
                handler(this, new SaveEventArgs(SelectedSkus, SelectedCount));
            this.DialogResult = DialogResult.OK;
        }
    }
}
