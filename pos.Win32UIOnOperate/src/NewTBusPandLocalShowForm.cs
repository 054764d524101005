/*
 * Shows a read-only summary of a local stocktake, with one row per Sku, and hands each next step
 * back to its owner form. The constructor copies the given data set and folds its TBusBoxDt rows
 * into _curdtdata. On Load the grid columns are built and bound to that table, and the counted
 * quantities are totalled. The buttons either return to the owner, upload through the owner's
 * SaveBoxData and then open the analysis form, or exit through the owner's DeleteDataWhenExit. The
 * form closes only once showclose is set, and rows with a nonzero stock difference are drawn in
 * red.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ServerDataModel;
using System.IO;
using System.Data;
using pos.PSWinControls;


namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// The parameterless constructor leaves the summary table without rows; only the data set
	/// constructor fills it.
	/// </summary>
	public class NewTBusPandLocalShowForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Zero-based grid column that the fore-colour handler reads to get each row's QtyDifferent
        /// value.
        /// </summary>
        private const int ColIndexDiff = 7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblStoreName;
		private System.Windows.Forms.Button btnPrev;
		private System.Windows.Forms.Button btnNext;
		private GarvaLix.WinControls.ExtraGrid skuGrid;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.Label lblTotalPreQty;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		public System.Windows.Forms.Label lblMasterId;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Holds the merged rows that the grid shows and AddTotalQty sums; it starts empty and only
        /// TranslateData adds rows.
        /// </summary>
        private DataSet _curdtdata = new pos.ServerDataModel.TBusBoxData();
        private DataSet _tcdata = new pos.ClientDataModel.tc_skuData();

        /// <summary>
        /// Decides which store name Load shows and is passed on to the analysis form, so it must be
        /// set before the form is shown.
        /// </summary>
        public bool IsZengpin = false;

        private DataSet _panddata = null;
        /// <summary>
        /// Must be true for TBusPandLocalShowForm_Closing to let the form close; btnPrev_Click sets
        /// it.
        /// </summary>
        public bool showclose = false;

		public NewTBusPandLocalShowForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// The data set must contain a TBusBoxDt table with every column that TranslateData reads,
		/// including a numeric Qty.
		/// </summary>
		public NewTBusPandLocalShowForm( DataSet  _dtdata):this()
		{
			// Works on a copy, so merging never changes the caller's data set.
			TranslateData( _dtdata.Copy() );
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
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.skuGrid = new GarvaLix.WinControls.ExtraGrid();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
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
			this.label2 = new System.Windows.Forms.Label();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.lblStoreName = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.lblTotalPreQty = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblMasterId = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.skuGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.AliceBlue;
			this.dataGridTableStyle1.DataGrid = this.skuGrid;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.RowHeaderWidth = 20;
			// 
			// skuGrid
			// 
			this.skuGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.skuGrid.CaptionVisible = false;
			this.skuGrid.CurTableStyle = this.dataGridTableStyle1;
			this.skuGrid.DataMember = "";
			this.skuGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.skuGrid.HoldBackColor = true;
			this.skuGrid.HoldForeColor = true;
			this.skuGrid.HoldRanDbClick = true;
			this.skuGrid.IsUseAlterColor = true;
			this.skuGrid.Location = new System.Drawing.Point(16, 32);
			this.skuGrid.MappingName = "";
			this.skuGrid.Name = "skuGrid";
			this.skuGrid.ShowRowHeaderNo = true;
			this.skuGrid.SingleSelect = false;
			this.skuGrid.Size = new System.Drawing.Size(752, 576);
			this.skuGrid.TabIndex = 0;
			// Mono refuses a second table style with the same (empty) mapping name, so only the grid's
			// current style is kept.
			this.skuGrid.TableStyles.Clear();
			this.skuGrid.TableStyles.Add(this.dataGridTableStyle1);
			this.skuGrid.TRowTextForeColorEvent += new pos.PSWinControls.CellColorEventHandler(this.skuGrid_TRowTextForeColorEvent);
			this.skuGrid.TRowTextBackColorEvent += new pos.PSWinControls.CellColorEventHandler(this.skuGrid_TRowTextBackColorEvent);
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.skuGrid;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle15.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.skuGrid;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle14.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.skuGrid;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.skuGrid;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.skuGrid;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.skuGrid;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.skuGrid;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.skuGrid;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.skuGrid;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.RowHeaderWidth = 20;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.skuGrid;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.RowHeaderWidth = 20;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.skuGrid;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.RowHeaderWidth = 20;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.skuGrid;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.RowHeaderWidth = 20;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.skuGrid;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.RowHeaderWidth = 20;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.skuGrid;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.RowHeaderWidth = 20;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(256, 23);
			this.label1.TabIndex = 1;
			this.label1.Text = "检查数据，按[下一步]进行数据分析：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(240, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "当前店仓：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnPrev
			// 
			this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPrev.Location = new System.Drawing.Point(774, 40);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(64, 23);
			this.btnPrev.TabIndex = 3;
			this.btnPrev.Text = "上一步";
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnNext.Location = new System.Drawing.Point(774, 80);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(72, 24);
			this.btnNext.TabIndex = 4;
			this.btnNext.Text = "上传服务器";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// lblStoreName
			// 
			this.lblStoreName.Location = new System.Drawing.Point(320, 8);
			this.lblStoreName.Name = "lblStoreName";
			this.lblStoreName.Size = new System.Drawing.Size(160, 23);
			this.lblStoreName.TabIndex = 5;
			this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExit.Location = new System.Drawing.Point(774, 136);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(64, 23);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "退出";
			this.btnExit.Visible = false;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// lblTotalPreQty
			// 
			this.lblTotalPreQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTotalPreQty.Location = new System.Drawing.Point(774, 448);
			this.lblTotalPreQty.Name = "lblTotalPreQty";
			this.lblTotalPreQty.Size = new System.Drawing.Size(72, 23);
			this.lblTotalPreQty.TabIndex = 16;
			this.lblTotalPreQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.Location = new System.Drawing.Point(774, 416);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 23);
			this.label5.TabIndex = 15;
			this.label5.Text = "实盘总数：";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMasterId
			// 
			this.lblMasterId.Location = new System.Drawing.Point(544, 8);
			this.lblMasterId.Name = "lblMasterId";
			this.lblMasterId.Size = new System.Drawing.Size(160, 23);
			this.lblMasterId.TabIndex = 31;
			this.lblMasterId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(480, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 23);
			this.label8.TabIndex = 30;
			this.label8.Text = "单据号：";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NewTBusPandLocalShowForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(850, 620);
			this.ControlBox = false;
			this.Controls.Add(this.lblMasterId);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.lblTotalPreQty);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.lblStoreName);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrev);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.skuGrid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "NewTBusPandLocalShowForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "本地盘点汇总";
			this.Load += new System.EventHandler(this.TBusPandLocalShowForm_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.TBusPandLocalShowForm_Closing);
			((System.ComponentModel.ISupportInitialize)(this.skuGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clears the current style's columns first, so calling it again does not duplicate them,
		/// and binds the merged table only after all columns exist.
		/// </summary>
		private void InitGrid()
		{
			this.skuGrid.AllowSorting  = false;
			this.skuGrid.ReadOnly =true; 
			this.skuGrid.MappingName = "TBusBoxDt";
			this.skuGrid.CurTableStyle.GridColumnStyles.Clear();
			this.skuGrid.AddTextColumn("Sku","条码",100);
			this.skuGrid.AddTextColumn("Style","款号",90);
			this.skuGrid.AddTextColumn("StyleName","品名",100);
			this.skuGrid.AddTextColumn("Clr","颜色",60);
			this.skuGrid.AddTextColumn("Size","尺寸",60);

			// The hidden columns still count toward column positions, so ColIndexDiff relies on
			// QtyDifferent being the eighth column added.
			this.skuGrid.AddTextColumn("Qty","实盘数",70);
            this.skuGrid.AddHideTextColumn("QtyStock", "帐面数", 70);
            this.skuGrid.AddHideTextColumn("QtyDifferent", "差异数", 70);

            this.skuGrid.AddTextMoneyColumns("fprice", "零售价", 70);
            this.skuGrid.AddTextMoneyColumns("famount", "金额", 80);
			BindDataSet();
		}
		
		/// <summary>
		/// Binding the DefaultView means rows are shown as the view presents them, not by walking
		/// the Rows collection.
		/// </summary>
		private void BindDataSet()
		{
			skuGrid.BindGrid(_curdtdata.Tables["TBusBoxDt"].DefaultView);
		}

		/// <summary>
		/// The store name is read here, so IsZengpin must already be set; the total is computed
		/// from the same merged table the grid shows.
		/// </summary>
		private void TBusPandLocalShowForm_Load(object sender, System.EventArgs e)
		{
			this.btnPrev.Enabled = true;
			this.btnNext.Enabled = true;
			this.lblStoreName.Text = pos.Win32UICommon.InternalConfig.GetGlobalStoreName(IsZengpin);
			InitGrid();
			AddTotalQty();
		}

		private void btnPrev_Click(object sender, System.EventArgs e)
		{
			// Setting showclose before Close lets the Closing handler allow this close.
			showclose = true;
			this.Close();
			// Owner must be set; otherwise this throws after this form has already closed.
			this.Owner.Show();
			this.Owner.Activate();
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// Owner must be a NewTBusPandLocalInputForm; the cast throws for any other owner or
			// for none.
			NewTBusPandLocalInputForm frm = (NewTBusPandLocalInputForm)this.Owner;
			// On failure the form stays open so the upload can be retried, and the cursor is set
			// back to the default.
			if (frm.SaveBoxData() == false)
			{
				MessageBox.Show("上传货架数据时失败，请重试.");
                this.Cursor = Cursors.Default;
			}
			else
			{
				//删除临时Xml文件
				string localPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "Exec");
				// The temp file is named after the document number shown in lblMasterId, so the
				// label must be set before upload.
				localPath = Path.Combine(localPath, string.Format("{0}.xml", this.lblMasterId.Text.Trim()));
				try
				{
					// A missing file is not an error; only a delete that throws stops the flow.
					if (File.Exists(localPath)) File.Delete(localPath);
				}
				catch (Exception ex)
				{
					MessageBox.Show("删除本地文件失败:" + ex.Message);

                    this.Cursor = Cursors.Default;
					// If the temp file cannot be deleted, the analysis step is not opened even
					// though the upload succeeded.
					return;
				}

				//显示数据分析窗口
				NewTBusPandLocalNewAnalyseForm frmAnalyse = new NewTBusPandLocalNewAnalyseForm(this.lblMasterId.Text.Trim());
                frmAnalyse.IsZengpin = IsZengpin;
				// Shown modally with this form as owner, so the handler returns only after the
				// analysis form closes.
				frmAnalyse.ShowDialog(this);
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("确定退出本次盘点？","操作提示",MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// When DeleteDataWhenExit reports failure, both forms stay open.
				if ( ((NewTBusPandLocalInputForm)this.Owner).DeleteDataWhenExit() == false ) return;
				
				// This close does not set showclose, so the Closing handler cancels it unless
				// showclose was set earlier.
				this.Close();
				// The owner is closed whether or not the Closing handler cancelled this form's
				// close.
				this.Owner.Close();
			}
		}

		/// <summary>
		/// Stores and returns _panddata as given; no code in this form sets or reads it.
		/// </summary>
		public DataSet RetPandData
		{
			set
			{
				this._panddata = value;
			}
			get
			{
				return this._panddata;
			}
		} 

		/// <summary>
		/// Sums Qty over rows that are not deleted. Example: merged rows with Qty 5 and 1 show 6.
		/// </summary>
		private void AddTotalQty()
		{
			int preQty = 0;
			foreach (DataRow dr in _curdtdata.Tables["TBusBoxDt"].Rows)
			{
				if (dr.RowState != DataRowState.Deleted)
				{
					// Qty must parse as an int here; a non-numeric value throws and stops the form
					// from loading.
					preQty += int.Parse(dr["Qty"].ToString());
				}
			}
			lblTotalPreQty.Text = preQty.ToString();
		}

		/// <summary>
		/// Merges rows by Sku: each distinct Sku becomes one row whose Qty is the sum of all its
		/// source rows. Example: rows A=2, B=1, A=3 give A=5 and B=1, keeping the first A row's
		/// price, stock and names.
		/// </summary>
		private void TranslateData(DataSet data)
		{
			// An empty table leaves _curdtdata unchanged, because the merge loop is guarded by
			// dtLen.
			int dtLen = data.Tables["TBusBoxDt"].Rows.Count;
			// BrowID[i] is set to i once row i has been summed into an earlier group, so a later
			// pass skips it; -1 means not yet used.
			int[] BrowID = new int[dtLen];
			for (int i=0; i<dtLen; i++)
				BrowID[i] = -1;
			if (dtLen != 0)
			{
				for (int BaseRow=0; BaseRow<dtLen; BaseRow++)
				{
					// Because BrowID[i] only ever holds -1 or i, this scan is true only when the
					// base row's own slot was marked, meaning the row was absorbed by an earlier
					// group.
					bool b = false;
					for (int i=0; i<dtLen; i++)
					{
						if (BrowID[i] == BaseRow) b = true;
					}
					if (b == true) continue;
					DataRow drSource = data.Tables["TBusBoxDt"].Rows[BaseRow];
					DataRow drTarget = _curdtdata.Tables["TBusBoxDt"].NewRow();
					drTarget["MasterId"] = drSource["MasterId"];
					drTarget["Sku"] = drSource["Sku"];
					drTarget["Clr"] = drSource["Clr"];
					drTarget["Style"] = drSource["Style"];
					drTarget["Size"] = drSource["Size"];
					drTarget["StyleName"] = drSource["StyleName"];
					drTarget["fprice"] = drSource["fprice"];
					drTarget["QtyStock"] = drSource["QtyStock"];
					
					int qty = 0;
					// Starts at BaseRow, since rows before it with the same Sku would already have
					// pulled this row into their own group.
					for (int i = BaseRow; i < dtLen; i++)
					{
						DataRow dr = data.Tables["TBusBoxDt"].Rows[i];
						// Sku values are compared as strings, and the base row itself matches
						// here, so its own Qty is counted once.
						if (dr["Sku"].ToString()== drTarget["Sku"].ToString())
						{
							qty += int.Parse(dr["Qty"].ToString());
							BrowID[i] = i;
						}						
					}
					drTarget["Qty"] = qty.ToString();
					// Amount is the summed quantity times the first row's price. Example: 5 × 12.5
					// = 62.5.
					drTarget["famount"] =int.Parse(drTarget["Qty"].ToString())*double.Parse(drTarget["fprice"].ToString());
					// A QtyStock that will not parse as an int leaves QtyDifferent unset, so the
					// row is not marked red.
					try
					{
						// Example: a summed Qty of 5 against a QtyStock of 7 gives a QtyDifferent
						// of -2, which the grid colours red.
						drTarget["QtyDifferent"] = int.Parse(drTarget["Qty"].ToString())-int.Parse(drTarget["QtyStock"].ToString()) ;
					}
					catch{}
					// The merged row is added only after all its fields are set, so each group
					// adds exactly one row.
					_curdtdata.Tables["TBusBoxDt"].Rows.Add(drTarget);
				}
			}
		}

		private void ExchangeToskudata()
		{
			// Rebuilds tc_sku from scratch with one row per merged Sku, with Qty copied into
			// "number".
			this._tcdata.Clear();
			foreach (DataRow dr in _curdtdata.Tables["TBusBoxDt"].Rows)
			{
				// Each tc_sku row copies names and price from the merged row, but not MasterId,
				// QtyStock or amounts.
				DataRow tcdr = _tcdata.Tables["tc_sku"].NewRow();
				tcdr["sku"] = dr["Sku"];
				tcdr["clr"] = dr["Clr"];
				tcdr["style"] = dr["Style"];
				tcdr["style_name"] = dr["StyleName"];
				tcdr["size"] = dr["Size"];
				tcdr["number"] = dr["Qty"];
				tcdr["fprice"] = dr["fprice"];
				_tcdata.Tables["tc_sku"].Rows.Add(tcdr);
			}
		}

		/// <summary>
		/// ControlBox is off, so closes come from the buttons; any close not preceded by showclose
		/// = true is cancelled.
		/// </summary>
		private void TBusPandLocalShowForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//Cancel =true	表示取消
			e.Cancel = !showclose;
		}

		/// <summary>
		/// Sets no background colour, so the grid's own row colours apply.
		/// </summary>
		private void skuGrid_TRowTextBackColorEvent(object sender, pos.PSWinControls.GridCellColorEventArgs e)
		{
			
		}

		private void skuGrid_TRowTextForeColorEvent(object sender, pos.PSWinControls.GridCellColorEventArgs e)
		{
            bool b_red = false;
            try
            {
                // Reads display column 7, which must stay the QtyDifferent column given the order
                // of columns in InitGrid; moving a column changes which value decides the colour.
                b_red = int.Parse(this.skuGrid[e.RowNo, ColIndexDiff].ToString()) != 0;
            }
            catch
            {
            }
            // Rows whose difference is zero, empty or not an int keep the default colour.
            if (b_red)
            {
                // Only the text colour changes; the row background stays as the grid draws it.
                e.RowColor = Color.Red;
            }
		}
		
	}
}
