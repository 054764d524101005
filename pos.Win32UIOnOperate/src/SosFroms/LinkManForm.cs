/*
 * A dialog that lists users returned by a proxy query and lets the operator tick several of them,
 * one by one in a checkbox column or all at once with a select-all box. On Load, the grid's
 * columns are built and bound to an empty typed data set. The query result then replaces userdata,
 * every tick is reset to false, and the grid is rebound. The load handler, the select-all handler
 * and both getters all work through the shared userdata field. After the dialog closes, the
 * getters read the ticks from whichever data set that field references at that moment.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime;
using System.Data.SqlClient;

using pos.ClientDataAccess; 
using pos.Win32UICommon;
using pos.ClientTransfer;
using pos.WinWSProxy;
using pos.ServerDataModel;
namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// Summary description for LinkManForm.
	/// </summary>
	public class LinkManForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// These indices follow the order the columns are added in InitGrid.
		/// </summary>
		public const int ColSelectedNo   = 0;
		public const int ColUserIdNo    = 1;
		public const int ColUserNameNo   = 2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private GarvaLix.WinControls.ExtraGrid UserGrid;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox cbSelectAll;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Proxy used only by LinkManForm_Load to fetch the user list.
        /// </summary>
        ProxyTSysUser myUser = new ProxyTSysUser();
        /// <summary>
        /// Starts as an empty typed set so that InitGrid has a TSysUser table to bind before the
        /// query has run.
        /// </summary>
        System.Data.DataSet userdata = new pos.ServerDataModel.TSysUserData();
        /// <summary>
        /// Grid row last highlighted by UserGrid_CurrentCellChanged.
        /// </summary>
        private int _lastRowIndex = -1;
        public LinkManForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.UserGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.UserGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.AliceBlue;
            this.dataGridTableStyle1.DataGrid = this.UserGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            this.dataGridTableStyle1.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.UserGrid;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.MappingName = "";
            this.dataGridTableStyle13.RowHeaderWidth = 25;
            // 
            // UserGrid
            // 
            this.UserGrid.CaptionText = "请从列表中选择联系人：";
            this.UserGrid.CaptionVisible = false;
            this.UserGrid.CurTableStyle = this.dataGridTableStyle1;
            this.UserGrid.DataMember = "";
            this.UserGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.UserGrid.HoldBackColor = true;
            this.UserGrid.HoldForeColor = true;
            this.UserGrid.HoldRanDbClick = true;
            this.UserGrid.IsUseAlterColor = true;
            this.UserGrid.Location = new System.Drawing.Point(8, 32);
            this.UserGrid.MappingName = "";
            this.UserGrid.Name = "UserGrid";
            this.UserGrid.ShowRowHeaderNo = true;
            this.UserGrid.SingleSelect = false;
            this.UserGrid.Size = new System.Drawing.Size(368, 328);
            this.UserGrid.TabIndex = 0;
            // Mono refuses a second table style with the same (empty) mapping name, so only the grid's
            // current style is kept.
            this.UserGrid.TableStyles.Clear();
            this.UserGrid.TableStyles.Add(this.dataGridTableStyle1);
            this.UserGrid.CurrentCellChanged += new System.EventHandler(this.UserGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.UserGrid;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.MappingName = "";
            this.dataGridTableStyle12.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.UserGrid;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle11.MappingName = "";
            this.dataGridTableStyle11.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.UserGrid;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.MappingName = "";
            this.dataGridTableStyle10.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.UserGrid;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.MappingName = "";
            this.dataGridTableStyle9.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.UserGrid;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.MappingName = "";
            this.dataGridTableStyle8.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.UserGrid;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "";
            this.dataGridTableStyle7.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.UserGrid;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            this.dataGridTableStyle6.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.UserGrid;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            this.dataGridTableStyle5.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.UserGrid;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            this.dataGridTableStyle4.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.UserGrid;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "";
            this.dataGridTableStyle3.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.UserGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            this.dataGridTableStyle2.RowHeaderWidth = 25;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "请从列表中选择联系人：";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(240, 368);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(312, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbSelectAll.Location = new System.Drawing.Point(8, 368);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(88, 24);
            this.cbSelectAll.TabIndex = 4;
            this.cbSelectAll.Text = "全选";
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // LinkManForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(386, 399);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.UserGrid);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LinkManForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "联系人选择";
            this.Load += new System.EventHandler(this.LinkManForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UserGrid)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
        private void InitGrid()
        {
            // Matches the TSysUser table name that every method here uses to reach the user rows.
            UserGrid.MappingName = "TSysUser";
            // The column names must match the table's columns ("selected", "UserId", "UserName"),
            // because the getters and the select-all handler read them by these names.
            UserGrid.AddBoolColumn("selected", "标记", 30, false);
            UserGrid.AddTextColumn("UserId", "用户代号", 100);
            UserGrid.AddTextColumn("UserName", "用户名称", 150);
            BindUserGrid();
        }
        private void BindUserGrid()
        {
            // This reads userdata at call time, so the view follows whichever data set the field
            // currently references.
            System.Data.DataView dv = userdata.Tables["TSysUser"].DefaultView;
            // Hides the grid's append row so staff cannot add users here.
            dv.AllowNew = false;
            UserGrid.BindGrid(dv);
        }

        private void LinkManForm_Load(object sender, System.EventArgs e)
        {
            // InitGrid binds the initial empty data set first. If the query below fails, the grid
            // stays on that empty table and both getters return nothing.
            InitGrid();
            try
            {
                // The current GlobalVars.UserId is passed to the query. The result replaces the
                // whole data set rather than merging into the empty one.
                userdata = myUser.GetDataEptSelf(GlobalVars.UserId);
            }
            catch
            {
                MessageBox.Show("查询数据失败返回！");
                // The dialog stays open with the empty grid, so OK can still be pressed and the
                // getters then return no users.
                return;

            }
            // Every row is set to false so that the Equals(true) checks in the getters see a
            // boolean rather than DBNull. The returned table must have a "selected" column, or
            // this assignment throws.
            foreach(System.Data.DataRow dr in userdata.Tables["TSysUser"].Rows)
            {
                dr["selected"] = false;
            }
             
            // This rebinds because userdata now points at the data set returned by the query, not
            // the one InitGrid bound.
            BindUserGrid();
            // Calling the handler directly highlights the starting row on open. It only does
            // anything when rows are visible.
            UserGrid_CurrentCellChanged(sender, e);
        }
  
		private void UserGrid_CurrentCellChanged(object sender, EventArgs e)
		{
			// An empty grid has no current row to read or select, so nothing is done until rows
			// are visible.
			if(this.UserGrid.VisibleRowCount>0)
			{
                // The grid's current row number is reported even when only the column changed.
                int xRow = UserGrid.CurrentCell.RowNumber;
                // The row is reselected only when it actually changes. Moving between columns of
                // the same row does nothing, and -1 from the field ensures the first call always
                // selects.
                if (_lastRowIndex != xRow)
                {
                    UserGrid.CurrentRowIndex = xRow;
                    _lastRowIndex = xRow;
                    UserGrid.Select(xRow);
                }
			}
		}
        /// <summary>
        /// Counts first, then fills, so the array is exactly sized. Ticked rows with an empty
        /// UserName are skipped. For example, 3 ticked with one blank name gives 2 entries.
        /// </summary>
        public string[] GetLinkMan()
        {
            this.Cursor = Cursors.WaitCursor;
            int  i = 0;
            foreach (DataRow dr in userdata.Tables["TSysUser"].Rows)
            {
                // A boxed bool equals true only when the cell holds true. DBNull and false both
                // fail, so unticked rows are not counted.
                if (dr["selected"].Equals(true) && dr["UserName"].ToString().Length != 0)
                    i++;
            }
            // The array is sized by the first pass. With no ticked, named rows it has length zero
            // rather than being null.
            string[] strItems = new string[i];
            int j=0;
            foreach (DataRow dr in userdata.Tables["TSysUser"].Rows)
            {
                // The length guard keeps the second pass inside the array that was sized in the
                // first pass.
                if (dr["selected"].Equals(true) && dr["UserName"].ToString().Length != 0 && j<strItems.Length)
                {
                    strItems[j] = dr["UserName"].ToString();
                    j++;
                }
            }
            this.Cursor = Cursors.Default;
            return strItems;
        }
        

        /// <summary>
        /// Uses the same filter as GetLinkMan, so it yields the same users, with UserId and
        /// UserName copied as strings.
        /// </summary>
        public DataSet GetLinkManData()
        {
            // A fresh typed set, so the result holds only the rows copied in below and none of the
            // source rows.
            System.Data.DataSet ds = new TSysUserData();
            ds.Clear();
            foreach (DataRow dr in userdata.Tables["TSysUser"].Rows)
            {
                if (dr["selected"].Equals(true) && dr["UserName"].ToString().Length != 0)
                {
                    // Only UserId and UserName are copied. Any other columns in the new row keep
                    // the values NewRow gives them.
                    DataRow r = ds.Tables["TSysUser"].NewRow();
                    r["UserId"] = dr["UserId"].ToString();
                    r["UserName"] = dr["UserName"].ToString();
                    ds.Tables["TSysUser"].Rows.Add(r);
                }
            } 
            // With nothing ticked, the set is returned with an empty TSysUser table.
            return ds;
        }

       

        /// <summary>
        /// btnOk's DialogResult is OK, so the caller sees OK after Close and can then read the
        /// getters.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
 
            // Close ends the dialog without clearing userdata, so the ticks are still there for
            // the getters afterwards.
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // The button's DialogResult is Cancel, so the caller sees Cancel. The ticks are left
            // as they are.
            this.Close();
        }

        /// <summary>
        /// Overwrites every row's tick, including ones set by hand, then rebinds to redraw.
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unchecking clears every tick, so toggling the box off also removes ticks the
            // operator set one by one.
            if (cbSelectAll.Checked)
            {
                foreach (DataRow dr in userdata.Tables["TSysUser"].Rows)
                {
                    dr["selected"] = true;       
                }
                // Both branches rebind, so the grid redraws the changed tick values.
                BindUserGrid();
            }
            else
            {
                foreach (DataRow dr in userdata.Tables["TSysUser"].Rows)
                {
                    dr["selected"] = false;
                }
                BindUserGrid();
            }
        }


    }
}
