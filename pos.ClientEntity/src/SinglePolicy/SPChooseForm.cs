/*
 * Modal dialog that lists candidate per-item policies in a grid and reports which one the cashier
 * picked. The caller passes the candidate table to the constructor and calls ShowDialog. On Load
 * the grid columns are defined and bound to the table's default view. The OK handler maps the
 * selected grid row back to a DataRow by its id, and the caller reads SelectedRow and
 * SelectedValid after the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GarvaLix.WinControls;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientEntity.SinglePolicy
{
	/// <summary>
    /// 选择单品策略窗体
	/// </summary>
	public class SPChooseForm : System.Windows.Forms.Form
    {
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
		/// <summary>
        /// 用于存储当前数据集的DataTable
		/// </summary>
        private DataTable _tableList;
		/// <summary>
        /// 存储当前选择的数据行
		/// </summary>
        private DataRow _retRow;
		/// <summary>
		/// 前端显示网格
		/// </summary>
        private GarvaLix.WinControls.ExtraGrid spGrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		/// <summary>
		/// 设计师生成的必须变量
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Stays false unless OK is pressed with at least one visible row, so a cancelled dialog
        /// reports no valid choice.
        /// </summary>
        private bool _selectValid = false; //用于存储有效性标志

        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public SPChooseForm()
        {
            // Without a table argument the form binds to an empty table, so the grid shows no rows
            // unless TableList is set before Load.
            InitializeComponent();
            _tableList = new DataTable();
            _retRow = null;
        }

        /// <summary>
        /// 构造函数重载
        /// </summary>
        /// <param name="table">要维护的单品策略数据集</param>
        public SPChooseForm(DataTable table)
        {
            InitializeComponent();
            // The caller's table is used directly, not copied; the returned row belongs to it.
            _tableList = table;
            _retRow = null;
        } 
        #endregion

        #region 页面数据绑定函数

        /// <summary>
        /// 初始化网格控件
        /// </summary>
        private void MyInitGrid() 
        {
            // The id column is added first, so grid column 0 holds the id that btnOK_Click matches
            // on.
            spGrid.MappingName = "tc_posdiscount";
            spGrid.AddTextColumn("id", "策略ID", 50);
            spGrid.AddTextColumn("name", "名称", 140);
            spGrid.AddTextColumn("Describe", "描述", 180);
            spGrid.AddTextColumn("Message", "说明", 130);
            MyBindGrid();
        }

        /// <summary>
        /// 绑定网格控件和数据集
        /// </summary>
        private void MyBindGrid()
        {
            DataView dv_list = _tableList.DefaultView;
            // Prevents the grid from offering a blank new row.
            dv_list.AllowNew = false;
            spGrid.BindGrid(dv_list);
        } 
        #endregion

        #region 返回结果处理函数

        /// <summary>
        /// 确定选择按钮,用户接受选择的单品策略
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // An empty grid leaves the choice invalid. Because the button's DialogResult is OK,
            // the dialog still closes with OK, and the caller relies on SelectedValid to tell the
            // cases apart.
            if (spGrid.VisibleRowCount == 0)
            {
                _selectValid = false;
                this.Cursor = Cursors.Default;
                return;
            }
            spGrid.Select(spGrid.CurrentRowIndex);
            foreach (DataRow row in _tableList.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                // Rows are matched by comparing id text. If no id matches, _retRow stays null even
                // though the choice is marked valid.
                if (row["id"].ToString() == spGrid[spGrid.CurrentRowIndex, 0].ToString())
                {
                    _retRow = row;
                    break;
                }
            }
            _selectValid = true;
            this.Cursor = Cursors.Default;
        }

        
        /// <summary>
        /// 取消选择单品,用户取消继续当前操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // The button's Cancel DialogResult and the form's CancelButton setting also make
            // Escape end the dialog as cancelled.
            this.Close();
        } 
        #endregion

        #region 资源释放

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        } 
        #endregion

        #region 只读属性

        /// <summary>
        /// 用于返回最后选择的数据行
        /// </summary>
        public DataRow SelectedRow
        {
            get { return _retRow; }
        }

        /// <summary>
        /// 用于返回最后选择的状态，有效还是无效
        /// </summary>
        public bool SelectedValid
        {
            get { return _selectValid; }
        }

        /// <summary>
        /// 用于传入准备选择的数据集
        /// </summary>
        public DataTable TableList
        {
            get { return _tableList; }
            set { _tableList = value; }
        } 
        #endregion

        #region 由Windows窗体设计器生成的代码

		/// <summary>
		/// The OK and Cancel buttons carry DialogResult values, so clicking either ends ShowDialog
		/// with that result after its handler runs.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.spGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            ((System.ComponentModel.ISupportInitialize)(this.spGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(272, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择使用的单品策略：";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(184, 432);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(336, 432);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.AliceBlue;
            this.dataGridTableStyle1.DataGrid = this.spGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.RowHeaderWidth = 20;
            // 
            // spGrid
            // 
            this.spGrid.CaptionVisible = false;
            this.spGrid.CurTableStyle = this.dataGridTableStyle1;
            this.spGrid.DataMember = "";
            this.spGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.spGrid.HoldBackColor = true;
            this.spGrid.HoldForeColor = true;
            this.spGrid.HoldRanDbClick = true;
            this.spGrid.IsUseAlterColor = true;
            this.spGrid.Location = new System.Drawing.Point(8, 40);
            this.spGrid.MappingName = "";
            this.spGrid.Name = "spGrid";
            this.spGrid.ShowRowHeaderNo = true;
            this.spGrid.SingleSelect = false;
            this.spGrid.Size = new System.Drawing.Size(680, 376);
            this.spGrid.TabIndex = 4;
            this.spGrid.TableStyles.Clear();
            this.spGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.spGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.RowHeaderWidth = 25;
            // 
            // SPChooseForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(692, 466);
            this.ControlBox = false;
            this.Controls.Add(this.spGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SPChooseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择单品策略";
            this.Load += new System.EventHandler(this.SPChooseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spGrid)).EndInit();
            this.ResumeLayout(false);
		} 
        #endregion

        /// <summary>
        /// Grid setup runs at Load rather than in the constructor, so a TableList assigned between
        /// construction and showing is the one bound.
        /// </summary>
        private void SPChooseForm_Load(object sender, EventArgs e)
        {
            MyInitGrid();
        }
    }
}
