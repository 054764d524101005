/*
 * Shows a copy of discount-policy rows, filtered to the ids in a supplied policy list, and lets
 * the cashier pick one. The two-argument constructor copies and filters the rows. Load then sets
 * the grid columns, binds the table's default view and selects the first row. OK stores the chosen
 * id in RetId for the caller to read after the dialog closes, while Cancel asks for confirmation
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using pos.ClientLogic;
using pos.ClientDataModel;
using pos.ClientConfig;
namespace pos.ClientEntity.TotalPolicy
{
    /// <summary>
    /// 多个整单策略可被共用，选择使用哪个整单策略的窗口
    /// </summary>
    public class TPChooseForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private System.Data.DataSet _policydata = new tc_posdiscountData(); //折扣策略数据源
        private TPolicyRecInfo[] _tplist = null;                            //折扣策略列表
        /// <summary>
        /// Stays empty unless OK is pressed with a row selected.
        /// </summary>
        public string RetId = string.Empty;                                 //返回选中的整单策略ID
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private GarvaLix.WinControls.ExtraGrid tpGrid;
        private System.ComponentModel.Container components = null;
        public TPChooseForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every entry in tplist must have a non-null TPId, because IsInList upper-cases it.
        /// </summary>
        public TPChooseForm(TPolicyRecInfo[] tplist, tc_posdiscountData tpdata)
            : this()
        {
            _tplist = tplist;
            // The copy lets rows be deleted for display without touching the caller's dataset.
            _policydata = tpdata.Copy();
            foreach (DataRow dr in _policydata.Tables["tc_posdiscount"].Rows)
            {
                // Rows already deleted are skipped, since reading a field of a deleted row throws.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Rows whose id is not in the list, or whose policy is flagged unusable, are
                    // removed from the grid.
                    if (!IsInList(dr["id"].ToString().Trim()))
                        dr.Delete();
                }
            }
        }

        /// <summary>
        /// Returns true only when the first entry whose id matches case-insensitively does not have
        /// IsHasDiscountRate set. For example, with entries A (flag false) and B (flag true), "a"
        /// gives true and "b" gives false.
        /// </summary>
        private bool IsInList(string id)
        {
            for (int i = 0; i < _tplist.Length; i++)
            {
                // Ids are compared case-insensitively; the first matching entry decides.
                if (_tplist[i].TPId.ToUpper() == id.ToUpper())
                {
                    // A policy that has IsHasDiscountRate set is kept out of the list.
                    if (!_tplist[i].IsHasDiscountRate) //有额度控制但达到最大折扣额的情况下，不能使用
                        return true;
                    else
                        return false;
                }
            }
            // An id that matches no entry is treated as not in the list, so its row is deleted.
            return false;
        }
        /// <summary>
        /// 释放所有资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// ControlBox is off and Escape is routed to btnCancel, so the dialog closes only through
        /// the two buttons and their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.tpGrid = new GarvaLix.WinControls.ExtraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.tpGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(408, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "此零售单存在多个整单策略可以使用，请选择一个：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(416, 424);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(520, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.tpGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            this.dataGridTableStyle1.RowHeaderWidth = 25;
            // 
            // tpGrid
            // 
            this.tpGrid.CaptionVisible = false;
            this.tpGrid.CurTableStyle = this.dataGridTableStyle1;
            this.tpGrid.DataMember = "";
            this.tpGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.tpGrid.HoldBackColor = true;
            this.tpGrid.HoldForeColor = true;
            this.tpGrid.HoldRanDbClick = true;
            this.tpGrid.IsUseAlterColor = true;
            this.tpGrid.Location = new System.Drawing.Point(24, 48);
            this.tpGrid.MappingName = "";
            this.tpGrid.Name = "tpGrid";
            this.tpGrid.ShowRowHeaderNo = true;
            this.tpGrid.SingleSelect = false;
            this.tpGrid.Size = new System.Drawing.Size(600, 352);
            this.tpGrid.TabIndex = 4;
            this.tpGrid.TableStyles.Clear();
            this.tpGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // TPChooseForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 462);
            this.ControlBox = false;
            this.Controls.Add(this.tpGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TPChooseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "整单策略选择";
            this.Load += new System.EventHandler(this.TPChooseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tpGrid)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// btnCancel's DialogResult is Cancel, so answering No must reset it to None or the form
        /// would still close.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // "No" is the default button, so a stray Enter does not drop all policies.
            if (MessageBox.Show("取消将不使用任何整单策略，确定取消？", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Close();
            }
            else
                this.DialogResult = DialogResult.None;
        }

        private void TPChooseForm_Load(object sender, System.EventArgs e)
        {
            InitPolicyGrid();
            BindPolicyGrid();
            // The first row is preselected so OK works without a click; with no rows nothing is
            // selected.
            if (tpGrid.VisibleRowCount > 0)
            {
                tpGrid.CurrentRowIndex = 0;
                tpGrid.Select(tpGrid.CurrentRowIndex);
            }
        }
        
        //初始化Grid
        private void InitPolicyGrid()
        {
            tpGrid.ReadOnly = true;
            // Matches the table name bound in BindPolicyGrid, so the column styles apply to that
            // table.
            tpGrid.MappingName = "tc_posdiscount";
            // Clearing first keeps the four columns from being added again if the form loads more
            // than once.
            tpGrid.CurTableStyle.GridColumnStyles.Clear();
            tpGrid.AddTextColumn("id", "策略ID", 50);
            tpGrid.AddTextColumn("name", "策略名", 120);
            tpGrid.AddShortDateColumns("Dateend", "有效期", 100);
            tpGrid.AddTextColumn("Message", "策略说明", 150);
        }
        //绑定Grid
        private void BindPolicyGrid()
        {
            // The default view shows only current rows, so rows deleted in the constructor are
            // hidden without being removed from the table.
            DataView dv = _policydata.Tables["tc_posdiscount"].DefaultView;
            dv.AllowNew = false;
            tpGrid.BindGrid(dv);
        }
        /// <summary>
        /// btnOK's DialogResult is OK, so the form closes with OK after this handler unless it
        /// resets the result.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // With no row selected, the form stays open and RetId keeps its previous value.
            if (tpGrid.VisibleRowCount == 0 || tpGrid.CurrentRowIndex < 0)
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            // Column 0 is the policy id column added first in InitPolicyGrid.
            RetId = tpGrid[tpGrid.CurrentRowIndex, 0].ToString();
        }


    }
}
