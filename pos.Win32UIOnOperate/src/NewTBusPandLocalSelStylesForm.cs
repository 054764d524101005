/*
 * A modal picker for style codes. The user searches by partial text, ticks rows in a grid, and
 * gets back the ticked codes. On load the grid columns are built and an empty typed data set is
 * bound. Each successful search replaces _styledata and rebinds it with every tick cleared. OK
 * copies the ticked codes out of _styledata into RetStyles. The "all styles" box instead sets
 * _IsSelAllStyles and locks the search controls and the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using pos.Win32UIOnOperate;
using EldaLor.UtilityLibrary;


namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TBusPandLocalSelStylesForm 的摘要说明。
	/// </summary>
	public class NewTBusPandLocalSelStylesForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbStyle;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private GarvaLix.WinControls.ExtraGrid styleGrid;
		private System.Windows.Forms.CheckBox cbSelGridAll;
		private System.Windows.Forms.CheckBox cbSelAll;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set by the "select all styles" box; when true, the caller should ignore RetStyles.
		/// </summary>
		public bool _IsSelAllStyles=false;
		/// <summary>
		/// Current search result, shared by binding, tick-all and OK; it is replaced only when a
		/// query returns a tc_style table.
		/// </summary>
		private System.Data.DataSet _styledata=null;
		private pos.ClientLogic.tc_styleBL _styleobj=new pos.ClientLogic.tc_styleBL();
		/// <summary>
		/// Stays null until OK is clicked, so RetStyles is null after Cancel.
		/// </summary>
		private string[] _retStyles=null;

		public NewTBusPandLocalSelStylesForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnQuery = new System.Windows.Forms.Button();
			this.tbStyle = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.cbSelAll = new System.Windows.Forms.CheckBox();
			this.cbSelGridAll = new System.Windows.Forms.CheckBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.styleGrid = new GarvaLix.WinControls.ExtraGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnQuery);
			this.panel1.Controls.Add(this.tbStyle);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(586, 40);
			this.panel1.TabIndex = 0;
			// 
			// btnQuery
			// 
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnQuery.Location = new System.Drawing.Point(232, 8);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.TabIndex = 2;
			this.btnQuery.Text = "模糊查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// tbStyle
			// 
			this.tbStyle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbStyle.Location = new System.Drawing.Point(64, 8);
			this.tbStyle.MaxLength = 20;
			this.tbStyle.Name = "tbStyle";
			this.tbStyle.Size = new System.Drawing.Size(152, 21);
			this.tbStyle.TabIndex = 1;
			this.tbStyle.Text = "";
			this.tbStyle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbStyle_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "款号：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnCancel);
			this.panel2.Controls.Add(this.btnOk);
			this.panel2.Controls.Add(this.cbSelAll);
			this.panel2.Controls.Add(this.cbSelGridAll);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 448);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(586, 40);
			this.panel2.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(496, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(64, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOk.Location = new System.Drawing.Point(408, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(64, 23);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// cbSelAll
			// 
			this.cbSelAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbSelAll.Location = new System.Drawing.Point(184, 8);
			this.cbSelAll.Name = "cbSelAll";
			this.cbSelAll.TabIndex = 4;
			this.cbSelAll.Text = "选择所有款号";
			this.cbSelAll.CheckedChanged += new System.EventHandler(this.cbSelAll_CheckedChanged);
			// 
			// cbSelGridAll
			// 
			this.cbSelGridAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbSelGridAll.Location = new System.Drawing.Point(24, 8);
			this.cbSelGridAll.Name = "cbSelGridAll";
			this.cbSelGridAll.Size = new System.Drawing.Size(64, 24);
			this.cbSelGridAll.TabIndex = 3;
			this.cbSelGridAll.Text = "全选";
			this.cbSelGridAll.CheckedChanged += new System.EventHandler(this.cbSelGridAll_CheckedChanged);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.styleGrid);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 40);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(586, 408);
			this.panel3.TabIndex = 2;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.styleGrid;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			this.dataGridTableStyle6.RowHeaderWidth = 25;
			// 
			// styleGrid
			// 
			this.styleGrid.CaptionVisible = false;
			this.styleGrid.CurTableStyle = this.dataGridTableStyle1;
			this.styleGrid.DataMember = "";
			this.styleGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.styleGrid.HoldBackColor = true;
			this.styleGrid.HoldForeColor = true;
			this.styleGrid.HoldRanDbClick = true;
			this.styleGrid.IsUseAlterColor = true;
			this.styleGrid.Location = new System.Drawing.Point(8, 0);
			this.styleGrid.MappingName = "";
			this.styleGrid.Name = "styleGrid";
			this.styleGrid.ShowRowHeaderNo = true;
			this.styleGrid.SingleSelect = false;
			this.styleGrid.Size = new System.Drawing.Size(568, 408);
			this.styleGrid.TabIndex = 0;
			// Mono refuses a second table style with the same (empty) mapping name, so only the grid's
			// current style is kept.
			this.styleGrid.TableStyles.Clear();
			this.styleGrid.TableStyles.Add(this.dataGridTableStyle1);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.AliceBlue;
			this.dataGridTableStyle1.DataGrid = this.styleGrid;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			this.dataGridTableStyle1.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.styleGrid;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			this.dataGridTableStyle5.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.styleGrid;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			this.dataGridTableStyle4.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.styleGrid;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			this.dataGridTableStyle3.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.styleGrid;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			this.dataGridTableStyle2.RowHeaderWidth = 25;
			// 
			// NewTBusPandLocalSelStylesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(586, 488);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewTBusPandLocalSelStylesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "选择全盘款号";
			this.Load += new System.EventHandler(this.TBusPandLocalSelStylesForm_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.styleGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Maps the grid to tc_style and rebuilds its columns from scratch, so calling it again
		/// does not duplicate them.
		/// </summary>
		private void InitStyleGrid()
		{
			styleGrid.MappingName="tc_style";
			styleGrid.CurTableStyle.GridColumnStyles.Clear();
			// SetEachState writes this column and btnOk_Click reads it, so every bound tc_style
			// table must carry a "selected" column.
			styleGrid.AddBoolColumn("selected","选择",75,false);
			styleGrid.AddTextColumn("style","款号",120);
			styleGrid.AddTextColumn("style_name","品名",200);
		}

		private void BindStyleGrid()
		{
			if(_styledata==null)
			{
				// An empty typed data set lets the grid bind before any search has run.
				_styledata=new pos.ClientDataModel.tc_styleData();
			}
			// Every search result starts with nothing ticked.
			SetEachState(false);
			System.Data.DataView dv=_styledata.Tables["tc_style"].DefaultView;
			// Sorting only changes how the grid shows rows; btnOk_Click reads the table in its own
			// row order.
			dv.Sort="style";
			// Stops the grid from offering a blank new row, which would otherwise become a style
			// entry.
			dv.AllowNew=false;
			this.styleGrid.BindGrid(dv);
		}

		/// <summary>
		/// Columns and the mapping name have to exist before the first bind, hence this order.
		/// </summary>
		private void TBusPandLocalSelStylesForm_Load(object sender, System.EventArgs e)
		{
			InitStyleGrid();
			BindStyleGrid();
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// The text is already upper-case because tbStyle uses CharacterCasing.Upper; it is
			// trimmed here before the lookup.
			System.Data.DataSet newdata=_styleobj.GetDataByVagueText(tbStyle.Text.Trim());
			// Keeps the previous results on screen when the search fails.
			if(newdata==null || newdata.Tables["tc_style"]==null)
			{
				MessageBox.Show("查询数据出错！","Error!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// Swapping the data set drops the old rows together with any ticks made on them.
			_styledata=newdata;
			BindStyleGrid();
		}

		private void cbSelGridAll_CheckedChanged(object sender, System.EventArgs e)
		{
			SetEachState(cbSelGridAll.Checked);
		}

		/// <summary>
		/// Walks the table's rows, not the sorted view, so every row changes whatever order the
		/// grid shows.
		/// </summary>
		private void SetEachState(bool bstate)
		{
			foreach(DataRow dr in _styledata.Tables["tc_style"].Rows)
			{
				// Deleted rows throw when read, so they are skipped here and in btnOk_Click.
				if(dr.RowState!=DataRowState.Deleted)
				{
					dr["selected"]=bstate;
				}
			}
		}

		private void cbSelAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// When all styles are chosen, searching and ticking are turned off because the grid
			// selection no longer matters.
			SetInputEnable(!cbSelAll.Checked);
			_IsSelAllStyles=cbSelAll.Checked;
		}

		/// <summary>
		/// OK, Cancel and the all-styles box stay enabled, so the choice can still be undone or
		/// confirmed.
		/// </summary>
		private void SetInputEnable(bool benable)
		{
			tbStyle.Enabled=benable;
			btnQuery.Enabled=benable;
			styleGrid.Enabled=benable;
			cbSelGridAll.Enabled=benable;
		}

		private void tbStyle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// '\r' is the Enter key, so pressing Enter runs the same search as the button.
			if(e.KeyChar=='\r') 
			{
                btnQuery_Click(sender, e);
			}
		}

		/// <summary>
		/// btnOk's DialogResult is OK, so the dialog closes with OK after this handler has filled
		/// _retStyles. The handler runs even when _IsSelAllStyles is set, so RetStyles then holds
		/// the current grid ticks.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// First pass counts the ticked rows so the result array can be sized exactly; for
			// example, 3 ticks out of 10 rows gives an array of 3.
			int selcount=0;
			foreach(DataRow dr in _styledata.Tables["tc_style"].Rows)
			{
				if(dr.RowState!=DataRowState.Deleted)
				{
					// Converts the value to text before parsing; a DBNull "selected" value makes
					// bool.Parse throw.
					if(bool.Parse(dr["selected"].ToString())==true)
					{
						selcount++;
					}
				}
			}
			// With zero ticks this is an empty array, not null, and the loop below scans every row
			// without returning early.
			_retStyles=new string[selcount];
			int j=0;
			// j is the next free slot in _retStyles; codes are stored in table row order.
			for(int i=0;i<_styledata.Tables["tc_style"].Rows.Count;i++)
			{
				DataRow dr=_styledata.Tables["tc_style"].Rows[i];
				if(dr.RowState!=DataRowState.Deleted)
				{
					if(bool.Parse(dr["selected"].ToString())==true)
					{
						_retStyles[j]=dr["style"].ToString();
						j++;
						// Stops once every ticked style has been copied, so the remaining rows are
						// not scanned.
						if(j==selcount) return;
					}
				}
			}
		}

		/// <summary>
		/// Null until OK is clicked; after that it holds the ticked style codes, possibly none.
		/// </summary>
		public string[] RetStyles
		{
			get{return _retStyles;}
		}
		



	}
}
