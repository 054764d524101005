/*
 * A dialog for choosing one product attribute and either all styles or a hand-picked set of
 * styles. On load it fills the attribute combo from ProxyTDefAttrib, sets the grid columns, binds
 * the still-empty style table and then enables the style controls only while "select all" is
 * unchecked. Each style search replaces _styledata with the server result, ticks every row and
 * rebinds the grid. OK copies the attribute id and text and, unless all styles are chosen, joins
 * the ticked style codes into a comma list. Callers read SelectedDefId, SelectedText,
 * IsSelectedAll and SelectedStyles after the dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using pos.Win32UIOnOperate.SosFroms;
using pos.WinWSProxy;
using pos.ClientTransfer;
using pos.ServerDataModel;

namespace pos.Win32UIOnOperate.MatrixGen
{
	/// <summary>
	/// 门店库存量时–商品属性选择界面；
 
	/// </summary>
	public class StoreStockMatrixConForm : System.Windows.Forms.Form
	{
		#region designer
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAttrib;
        private GarvaLix.WinControls.ExtraGrid styleGrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.CheckBox cbSelectAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnQueryStyle;
        private System.Windows.Forms.TextBox tbStyle;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;

		private System.ComponentModel.Container components = null;		
		#endregion
		/// <summary>
		/// Starts as an empty TDefSkuData so that InitGrid can bind its TDefStyle table before any
		/// search has run.
		/// </summary>
		DataSet _styledata = new TDefSkuData();
		string _selecteddefid = string .Empty ; 
		string _selectedtext = string.Empty ; 
		/// <summary>
		/// Comma-joined style codes built by btnOk_Click; it is left untouched when "select all" is
		/// checked.
		/// </summary>
		string _selectedstyles = string.Empty;
		public StoreStockMatrixConForm()
		{
			InitializeComponent();
		}


		#region designer
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.styleGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbAttrib = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbStyle = new System.Windows.Forms.TextBox();
            this.btnQueryStyle = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.styleGrid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(432, 424);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(504, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.AliceBlue;
            this.dataGridTableStyle1.DataGrid = this.styleGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            this.dataGridTableStyle1.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.styleGrid;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.MappingName = "";
            this.dataGridTableStyle9.RowHeaderWidth = 25;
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
            this.styleGrid.Location = new System.Drawing.Point(8, 72);
            this.styleGrid.MappingName = "";
            this.styleGrid.Name = "styleGrid";
            this.styleGrid.ShowRowHeaderNo = true;
            this.styleGrid.SingleSelect = false;
            this.styleGrid.Size = new System.Drawing.Size(560, 344);
            this.styleGrid.TabIndex = 3;
            // Mono refuses a second table style with the same (empty) mapping name, so only the grid's
            // current style is kept.
            this.styleGrid.TableStyles.Clear();
            this.styleGrid.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.styleGrid;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.MappingName = "";
            this.dataGridTableStyle8.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.styleGrid;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "";
            this.dataGridTableStyle7.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.styleGrid;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            this.dataGridTableStyle6.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.styleGrid;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            this.dataGridTableStyle5.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.styleGrid;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            this.dataGridTableStyle4.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.styleGrid;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "";
            this.dataGridTableStyle3.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.styleGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            this.dataGridTableStyle2.RowHeaderWidth = 20;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbAttrib);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(578, 40);
            this.panel1.TabIndex = 4;
            // 
            // cbAttrib
            // 
            this.cbAttrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAttrib.Location = new System.Drawing.Point(104, 8);
            this.cbAttrib.Name = "cbAttrib";
            this.cbAttrib.Size = new System.Drawing.Size(144, 20);
            this.cbAttrib.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择属性：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbSelectAll.Location = new System.Drawing.Point(8, 424);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.TabIndex = 5;
            this.cbSelectAll.Text = "选择全部款号";
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 6;
            this.label2.Text = "选择款号：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStyle
            // 
            this.tbStyle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbStyle.Location = new System.Drawing.Point(104, 48);
            this.tbStyle.MaxLength = 20;
            this.tbStyle.Name = "tbStyle";
            this.tbStyle.Size = new System.Drawing.Size(144, 21);
            this.tbStyle.TabIndex = 7;
            this.tbStyle.Text = "";
            this.tbStyle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbStyle_KeyPress);
            // 
            // btnQueryStyle
            // 
            this.btnQueryStyle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnQueryStyle.Location = new System.Drawing.Point(264, 48);
            this.btnQueryStyle.Name = "btnQueryStyle";
            this.btnQueryStyle.Size = new System.Drawing.Size(65, 23);
            this.btnQueryStyle.TabIndex = 8;
            this.btnQueryStyle.Text = "查询款号";
            this.btnQueryStyle.Click += new System.EventHandler(this.btnQueryStyle_Click);
            // 
            // StoreStockMatrixConForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(578, 456);
            this.Controls.Add(this.btnQueryStyle);
            this.Controls.Add(this.tbStyle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbSelectAll);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.styleGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StoreStockMatrixConForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存查询－款号属性选择";
            this.Load += new System.EventHandler(this.StoreStockMatrixConForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

		#region private
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close ();
			this.Dispose ();
		}

		private void StoreStockMatrixConForm_Load(object sender, System.EventArgs e)
		{
			InitAttrib ();
            // InitGrid defines the columns before it binds, so it must run after the form exists
            // and before the user searches.
            InitGrid();
			SetStyleControlState();
		}

		private void SetStyleControlState()
		{
			// While all styles are chosen, search and grid are disabled because btnOk_Click then
			// skips the per-row selection.
			bool enable = !this.cbSelectAll .Checked ;
            tbStyle.Enabled = enable;
            btnQueryStyle.Enabled = enable;
            styleGrid.Enabled = enable;
		}

		private void InitAttrib()
		{
			ProxyTDefAttrib proxy = new ProxyTDefAttrib ();
			// If this fetch fails the combo stays empty, and btnOk_Click's item-count check then
			// leaves the attribute fields empty.
			DataSet ds = proxy.GetDataByFreeCode_Def( 0 ) ;
			if( !(ds != null && ds.Tables["TDefAttribDef"] != null) )
			{
				MessageBox.Show("获取商品属性出错.");
				return ;
			}
			cbAttrib.DataSource  = ds.Tables["TDefAttribDef"].DefaultView ;
			cbAttrib.DisplayMember = "AttribDefName" ;
			cbAttrib.ValueMember = "AttribDefId" ;
		}

		private void InitGrid()
		{
            styleGrid.MappingName = "TDefStyle";
            styleGrid.AddBoolColumn("selected", "选择", 60, false);
            styleGrid.AddTextColumn("Style", "款号", 150);
            styleGrid.AddTextColumn("StyleName", "品名", 200 );

            BindStyleGrid();
		}

        private void BindStyleGrid()
        {
            if (_styledata != null)
            {
                DataView dv = _styledata.Tables["TDefStyle"].DefaultView;
                // Setting AllowNew to false stops the grid from offering a blank row that would be
                // joined as a style.
                dv.AllowNew = false;
                styleGrid.BindGrid(dv);
            }
        }
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if( cbAttrib.Items.Count > 0 )
			{
				_selecteddefid = cbAttrib.SelectedValue .ToString (); 
				_selectedtext = cbAttrib.Text.Trim ();
			}

            if (!cbSelectAll.Checked)
            {
                _selectedstyles = string.Empty;
                foreach( DataRow dr in _styledata.Tables["TDefStyle"].Rows )
                {
                    // Equals(true) is false for DBNull, so unset cells are skipped, and so are
                    // empty style codes.
                    if( dr["selected"].Equals(true) && dr["Style"].ToString().Length > 0 )
                    {
                        _selectedstyles = _selectedstyles + dr["Style"].ToString() + ",";
                    }
                }
                if (_selectedstyles.Length > 1)
                {
                    // Drops the trailing comma, e.g. "A1,B2," becomes "A1,B2".
                    _selectedstyles = _selectedstyles.Substring(0, _selectedstyles.Length - 1);
                }

                if (_selectedstyles.Length == 0)
                {
                    MessageBox.Show("没有选择款号.");
                    // Overrides the OK result set by the button so the dialog stays open for
                    // correction.
                    this.DialogResult = DialogResult.None;
                }
                else if (_selectedstyles.Length > 4000)
                {
                    MessageBox.Show("选择款号过多，无法查询。\n可以使用全选款号.");
                    this.DialogResult = DialogResult.None;
                }
            }
 		}

        private void cbSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
 			SetStyleControlState () ;
		}

        private void btnQueryStyle_Click(object sender, System.EventArgs e)
        {
            if (tbStyle.Text.Trim().Length == 0)
                return;

 			this.Cursor = Cursors.WaitCursor;
			ProxyTDefSku proxy = new ProxyTDefSku () ;
			// Matches codes that start with the typed text, and single quotes are doubled so they
			// stay inside the SQL string literal.
			string sql = "select * from TDefStyle where Style like '" + this.tbStyle .Text.Trim ().Replace("'", "''") + "%' " ;
			DataSet data = proxy.GetStyleDataBySQL(sql);
            if ( data == null || data.Tables["TDefStyle"] == null)
            {
                MessageBox.Show("查询款号出错.");
                this.Cursor = Cursors.Default ;
                return ;
            }
            // Replaces earlier results, so ticks from a previous search are lost.
            _styledata = data;
            foreach ( DataRow dr in _styledata.Tables["TDefStyle"].Rows )
            {
                // Every match is pre-ticked, so OK takes all found styles unless the user unticks
                // some.
                dr["selected"] = true;
            }

            BindStyleGrid () ;
            this.Cursor = Cursors.Default ;
        }

		public string SelectedDefId
		{
			get
			{
				return _selecteddefid ;
			}
		}

		public string SelectedText
		{
			get
			{
				return _selectedtext ;
			}
		}

        public bool IsSelectedAll
        {
            get
            {
                // Read live from the checkbox rather than stored at OK time.
                return this.cbSelectAll.Checked ;
            }
        }

        private void tbStyle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter (char 13) runs the same search as the button.
            if( e.KeyChar == (char)13 )
            {
                this.btnQueryStyle_Click ( sender, e ) ;
            }
        }

        public string SelectedStyles
        {
            get
            {
                return _selectedstyles;
            }
        }
	}
}
