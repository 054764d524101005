/*
 * Lets the cashier pick one or more active staff from the local tc_stuff table as sales
 * assistants. Items are preselected from the current list and id, and on OK the first checked item
 * becomes the main assistant. Results are set only when OK succeeds, so IsValid stays false after
 * a cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 修改导购员(F3): 从本地员工表(tc_stuff)选择一个或多个导购员, 第一个为主导购
    /// </summary>
    public class ModifySalesForm : Form
    {
        private Label lblText;
        private CheckedListBox lstSales;
        private Button btnOk;
        private Button btnCancel;

        private bool _isvalid = false;
        private string _salesId = string.Empty;
        private string _salesName = string.Empty;
        /// <summary>
        /// Holds the caller's list only after OK; before that it is empty.
        /// </summary>
        private Dictionary<string, string> _saleList = new Dictionary<string, string>();
        /// <summary>
        /// Parallel to lstSales.Items: the id at each index belongs to the item at the same index.
        /// </summary>
        private readonly List<string> _ids = new List<string>();

        public ModifySalesForm(string salesId)
            : this(salesId, null)
        {
        }

        public ModifySalesForm(string salesId, Dictionary<string, string> saleList)
        {
            InitializeComponent();
            LoadSales(salesId, saleList);
        }

        public bool IsValid { get { return _isvalid; } }
        public string SalesId { get { return _salesId; } }
        public string SalesName { get { return _salesName; } }
        /// <summary>
        /// 选中的导购员: 编号 - 姓名
        /// </summary>
        public Dictionary<string, string> SaleList { get { return _saleList; } }

        private void LoadSales(string salesId, Dictionary<string, string> saleList)
        {
            DataSet ds = new tc_stuffBL().GetDataAll();
            if (ds == null || ds.Tables["tc_stuff"] == null)
            {
                lblText.Text = "读取员工数据出错.";
                return;
            }
            foreach (DataRow row in ds.Tables["tc_stuff"].Rows)
            {
                // Staff with a non-zero abolished flag are hidden; a null flag counts as active.
                if (row["abolished"] != DBNull.Value && Convert.ToInt32(row["abolished"]) != 0)
                    continue;
                string id = row["emp_id"].ToString().Trim();
                string name = row["emp_name"].ToString().Trim();
                _ids.Add(id);
                int index = lstSales.Items.Add(name + "(" + id + ")");
                // Checked when the id is in the given list or equals the given main id.
                bool check = (saleList != null && saleList.ContainsKey(id)) || id == salesId;
                lstSales.SetItemChecked(index, check);
            }
        }

        private void InitializeComponent()
        {
            this.lblText = new Label();
            this.lstSales = new CheckedListBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblText.Location = new Point(16, 12);
            this.lblText.Size = new Size(260, 18);
            this.lblText.Text = "请选择导购员(可多选)：";
            this.lstSales.CheckOnClick = true;
            this.lstSales.Location = new Point(16, 34);
            this.lstSales.Size = new Size(260, 196);
            this.lstSales.Name = "lstSales";
            this.btnOk.Location = new Point(110, 242);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(200, 242);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(292, 280);
            this.Controls.AddRange(new Control[] { this.lblText, this.lstSales, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifySalesForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改导购员";
            this.ResumeLayout(false);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            string firstId = string.Empty;
            string firstName = string.Empty;
            // CheckedIndices follows list order, so the main assistant is the first checked person
            // in the list, not necessarily the one passed in.
            foreach (int index in lstSales.CheckedIndices)
            {
                string id = _ids[index];
                string text = lstSales.Items[index].ToString();
                // Strips the "(id)" suffix added in LoadSales. For "张三(1001)", length 8 minus id
                // length 4 minus 2 leaves "张三".
                string name = text.Substring(0, text.Length - id.Length - 2);
                if (list.Count == 0)
                {
                    firstId = id;
                    firstName = name;
                }
                list[id] = name;
            }
            // With nothing checked, the dialog stays open and nothing is changed.
            if (list.Count == 0)
            {
                MessageBox.Show("请选择导购员.", "提示");
                return;
            }
            _salesId = firstId;
            _salesName = firstName;
            _saleList = list;
            _isvalid = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
