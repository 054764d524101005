/*
 * Builds a stock-count variance table for the current store and lets the user hand it back to the
 * count edit form. The constructor copies the counted-item data and builds the grid. Load asks for
 * the count type and arms a one-time flag. The first Activated or Shown event then builds one row
 * per counted item, queries book stock through the stock proxy, and fills book and difference
 * quantities with SetDataAll or SetDataPart before binding the grid and totals. Next writes the
 * rows into the edit form at the top of the owner chain and closes each form in the chain. Every
 * close path sets that form's close flag first, because the Closing handlers cancel otherwise.
 */
namespace pos.Win32UIOnOperate.SosFroms
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	using GarvaLix;
	using GarvaLix.WinControls;
	using pos.Win32UICommon;
	using pos.ClientLogic;
	using pos.ClientEntity;
	using pos.ClientDataModel;
	using pos.ServerDataModel;
	using pos.WinWSProxy;

	public class TBusPandLocalAnalyseForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnPrev;
		private GarvaLix.WinControls.ExtraGrid skuGrid;
		private System.Windows.Forms.Label lblStoreName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblTotalDocQty;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblTotalPreQty;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ProgressBar pbarAnalyse;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblTotalCYQty;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Replaced by a copy of the caller's data in the constructor; Activated reads its "tc_sku"
		/// table using lowercase column names such as "sku", "style_name" and "number".
		/// </summary>
		private DataSet _skudata = new tc_skuData();
		/// <summary>
		/// Holds the analysis rows in table "TBusPandDt". The grid shows this table's default view,
		/// PandData returns it, and Next copies its rows into the edit form.
		/// </summary>
		private DataSet _panddata = new TBusPandData();
		/// <summary>
		/// Stays null until the stock query in Activated. SetDataAll and SetDataPart read its
		/// "TAccStock" table, so they may run only after the null check that follows the query.
		/// </summary>
		private DataSet _stockdata = null;
		private ProxyTAccStock mystock = new ProxyTAccStock();

		/// <summary>
		/// Load replaces this default only when the type dialog returns OK; on cancel the form
		/// closes before it is read.
		/// </summary>
		private LocalPandType _pandtype = LocalPandType.Part;
		/// <summary>
		/// This flag and _selstyles are read from the dialog only in All mode, so in Part mode they
		/// stay true and null and no style filtering happens.
		/// </summary>
		private bool _isSelAll = true;
		private string[] _selstyles = null;
		private bool _isvalid = false;
        /// <summary>
        /// Set by Load only after the type dialog returns OK and cleared at the top of the
        /// Activated handler, so the analysis runs once and never after a cancelled dialog.
        /// </summary>
        private bool _ispageload = false;

        private ProxyTAccStylePrice mysp = new ProxyTAccStylePrice();

        /// <summary>
        /// Public so the owner-chain code can see it; the Closing handler lets the form close only
        /// when this is true.
        /// </summary>
        public bool analyseclose = false;

		public TBusPandLocalAnalyseForm()
		{
			InitializeComponent();
		}

		public TBusPandLocalAnalyseForm(DataSet skudata) : this()
		{
			// Works on a copy so the caller's item data is not changed by this form.
			_skudata = skudata.Copy();
			// Binds the grid to the still-empty count table; rows added later in Activated appear
			// after the second BindDataSet call.
			InitGrid();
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
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.skuGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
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
            this.btnExit = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotalDocQty = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotalPreQty = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pbarAnalyse = new System.Windows.Forms.ProgressBar();
            this.lblTotalCYQty = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.skuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.AliceBlue;
            this.dataGridTableStyle1.DataGrid = this.skuGrid;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            this.dataGridTableStyle1.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.skuGrid;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle19.MappingName = "";
            this.dataGridTableStyle19.RowHeaderWidth = 25;
            // 
            // skuGrid
            // 
            this.skuGrid.CaptionVisible = false;
            this.skuGrid.CurTableStyle = this.dataGridTableStyle1;
            this.skuGrid.DataMember = "";
            this.skuGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.skuGrid.HoldBackColor = true;
            this.skuGrid.HoldForeColor = true;
            this.skuGrid.HoldRanDbClick = true;
            this.skuGrid.IsUseAlterColor = true;
            this.skuGrid.Location = new System.Drawing.Point(8, 40);
            this.skuGrid.MappingName = "";
            this.skuGrid.Name = "skuGrid";
            this.skuGrid.ShowRowHeaderNo = true;
            this.skuGrid.SingleSelect = false;
            this.skuGrid.Size = new System.Drawing.Size(688, 472);
            this.skuGrid.TabIndex = 0;
            // Mono refuses a second table style with the same (empty) mapping name, so only the grid's
            // current style is kept.
            this.skuGrid.TableStyles.Clear();
            this.skuGrid.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.skuGrid;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.MappingName = "";
            this.dataGridTableStyle18.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.skuGrid;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.MappingName = "";
            this.dataGridTableStyle17.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.skuGrid;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.MappingName = "";
            this.dataGridTableStyle16.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.skuGrid;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.MappingName = "";
            this.dataGridTableStyle15.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.skuGrid;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.MappingName = "";
            this.dataGridTableStyle14.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.skuGrid;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.MappingName = "";
            this.dataGridTableStyle13.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.skuGrid;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.MappingName = "";
            this.dataGridTableStyle12.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.skuGrid;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle11.MappingName = "";
            this.dataGridTableStyle11.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.skuGrid;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.MappingName = "";
            this.dataGridTableStyle10.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.skuGrid;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.MappingName = "";
            this.dataGridTableStyle9.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.skuGrid;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.MappingName = "";
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.skuGrid;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "";
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.skuGrid;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            this.dataGridTableStyle6.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.skuGrid;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            this.dataGridTableStyle5.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.skuGrid;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            this.dataGridTableStyle4.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.skuGrid;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "";
            this.dataGridTableStyle3.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.skuGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            this.dataGridTableStyle2.RowHeaderWidth = 20;
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExit.Location = new System.Drawing.Point(704, 144);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(64, 23);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "退出";
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNext.Location = new System.Drawing.Point(704, 88);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(64, 24);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrev.Location = new System.Drawing.Point(704, 48);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(64, 23);
            this.btnPrev.TabIndex = 7;
            this.btnPrev.Text = "上一步";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(456, 8);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(160, 23);
            this.lblStoreName.TabIndex = 12;
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(376, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 11;
            this.label2.Text = "当前店仓：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 23);
            this.label1.TabIndex = 10;
            this.label1.Text = "盘点盈亏表，按[下一步]返回盘点数据：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 512);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 23);
            this.label3.TabIndex = 13;
            this.label3.Text = "账面总数：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalDocQty
            // 
            this.lblTotalDocQty.Location = new System.Drawing.Point(72, 512);
            this.lblTotalDocQty.Name = "lblTotalDocQty";
            this.lblTotalDocQty.Size = new System.Drawing.Size(72, 23);
            this.lblTotalDocQty.TabIndex = 14;
            this.lblTotalDocQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(152, 512);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 15;
            this.label5.Text = "实盘总数：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalPreQty
            // 
            this.lblTotalPreQty.Location = new System.Drawing.Point(216, 512);
            this.lblTotalPreQty.Name = "lblTotalPreQty";
            this.lblTotalPreQty.Size = new System.Drawing.Size(72, 23);
            this.lblTotalPreQty.TabIndex = 16;
            this.lblTotalPreQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(440, 512);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 23);
            this.label4.TabIndex = 17;
            this.label4.Text = "分析进度：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbarAnalyse
            // 
            this.pbarAnalyse.Location = new System.Drawing.Point(520, 512);
            this.pbarAnalyse.Name = "pbarAnalyse";
            this.pbarAnalyse.Size = new System.Drawing.Size(240, 23);
            this.pbarAnalyse.TabIndex = 18;
            // 
            // lblTotalCYQty
            // 
            this.lblTotalCYQty.Location = new System.Drawing.Point(368, 512);
            this.lblTotalCYQty.Name = "lblTotalCYQty";
            this.lblTotalCYQty.Size = new System.Drawing.Size(72, 23);
            this.lblTotalCYQty.TabIndex = 20;
            this.lblTotalCYQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(296, 512);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 23);
            this.label7.TabIndex = 19;
            this.label7.Text = "差异总数：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBusPandLocalAnalyseForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(772, 546);
            this.ControlBox = false;
            this.Controls.Add(this.lblTotalCYQty);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pbarAnalyse);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblTotalPreQty);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblTotalDocQty);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblStoreName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.skuGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TBusPandLocalAnalyseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点分析";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TBusPandLocalAnalyseForm_Closing);
            this.Load += new System.EventHandler(this.TBusPandLocalAnalyseForm_Load);
            this.Activated += new System.EventHandler(this.TBusPandLocalAnalyseForm_Activated);
            // Mono raises Activated only through a window manager; Shown starts the same once-only load.
            this.Shown += new System.EventHandler(this.TBusPandLocalAnalyseForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.skuGrid)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void InitGrid()
		{
			skuGrid.ReadOnly = true;
			// Ties the added columns to the bound table's name; every column mapping name below
			// must match a column of "TBusPandDt".
			skuGrid.MappingName = "TBusPandDt";
			skuGrid.AddTextColumn("Sku", "条码", 100);
			skuGrid.AddTextColumn("Style", "款号", 80);
			skuGrid.AddTextColumn("StyleName", "品名", 100);
			skuGrid.AddTextColumn("Clr", "颜色", 70);
			skuGrid.AddTextColumn("Size", "尺寸", 70);
			skuGrid.AddTextColumn("PreQty", "实盘数量", 80);
			skuGrid.AddTextColumn("DocQty", "账面数量", 80);
			skuGrid.AddTextColumn("Qty", "差异数量", 80);
            skuGrid.AddTextMoneyColumns("fprice", "零售价", 80);
			BindDataSet();
		}

		private void BindDataSet()
		{
			// Called once while building the grid and again after the analysis fills the rows, so
			// the grid shows the finished view.
			skuGrid.BindGrid(_panddata.Tables["TBusPandDt"].DefaultView);
		}

		private void TBusPandLocalAnalyseForm_Load(object sender, System.EventArgs e)
		{
			// Shown before the type dialog opens, so the store name is visible behind it.
			lblStoreName.Text = GlobalVars.StoreName;

			// The count type is asked for before the analysis runs; cancelling returns straight to
			// the owner form.
			TBusPandLocalTypeForm frm = new TBusPandLocalTypeForm();
			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				_pandtype = frm.SelectedPandType;
				// Only All mode reads the style selection, because only that mode adds uncounted
				// stock rows that may need filtering by style.
				if (_pandtype == LocalPandType.All)
				{
					_isSelAll = frm._IsSelAllStyles;
					_selstyles = frm.SelStyles;
				}
                frm.Close();
			}
			else
			{
                frm.Close();
				// Leaves through the same path as the back button so the Closing handler lets the
				// form close.
				btnPrev_Click(sender, e);
				return;
			}
            // Arms the once-only analysis in the Activated handler, which also runs on Shown.
            _ispageload = true;

			// Placeholder range; Activated replaces the maximum with the row count plus 2 before
			// the real work starts.
			pbarAnalyse.Minimum = 0;
			pbarAnalyse.Maximum = 100;
			pbarAnalyse.Value = 0;

			// Processes pending window messages so the form and its labels can paint before the
			// long analysis begins.
			Application.DoEvents();
		}

		/// <summary>
		/// Case-insensitive match of a row's style against the styles picked in the type dialog.
		/// Requires _selstyles to be set, which happens only for the All count type.
		/// </summary>
		private bool IsInSelStyles(DataRow row, string stylecolname)
		{
			// Reading a field of a deleted row throws, so deleted rows return false without
			// looking at the style.
			if (row.RowState != DataRowState.Deleted)
			{
				for (int i=0; i<_selstyles.Length; i++)
				{
					// Upper-casing both sides makes, for example, "ab12" match a selected "AB12".
					if (row[stylecolname].ToString().ToUpper() == _selstyles[i].ToUpper())
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// All mode: fills book stock for counted items, then adds every uncounted stock item as a
		/// shortage.
		/// </summary>
		private void SetDataAll()
		{
			// The bar maximum comes from Activated (counted rows plus 2), and this pass adds one
			// step per counted row found in stock.
			DataView view = _stockdata.Tables["TAccStock"].DefaultView;
			view.Sort = "Sku";

            foreach (DataRow dr in _panddata.Tables["TBusPandDt"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Cost is cleared here and is not set again anywhere in this analysis.
                    dr["Fob"] = 0;
					// Find needs the view sorted on "Sku"; changing the sort key above would make
					// every lookup miss.
					int rowindex = view.Find(dr["Sku"].ToString());
					
					if (rowindex >= 0)
					{
						DataRowView row = view[rowindex];
						// The DataView sort compares case-insensitively by default, so this
						// re-check keeps a Find hit only when the codes match ignoring case; a hit
						// that fails it leaves DocQty and Qty as they were.
						if(row["Sku"].ToString().ToUpper() == dr["Sku"].ToString().ToUpper())
						{
							dr["DocQty"] = row["Qty"];
							dr["Qty"] = int.Parse(dr["PreQty"].ToString()) - int.Parse(dr["DocQty"].ToString());
						}
					}
					else
					{
						// Counted items with no stock row keep DocQty 0 and Qty equal to PreQty
						// from the load step, and they do not advance the progress bar.
						continue;
					}

					// ProgressBar.Value throws when set above Maximum, so each step is capped
					// instead of assumed to fit.
					if (pbarAnalyse.Value < pbarAnalyse.Maximum)
					{
						pbarAnalyse.Value += 1;
					}
					Application.DoEvents();
				}
			} 


			// The bar restarts for the second pass, with one step per stock row, whether or not
			// that row is added.
			pbarAnalyse.Minimum = 0;
			pbarAnalyse.Maximum = _stockdata.Tables["TAccStock"].Rows.Count;
			pbarAnalyse.Value = 0;
			
			// Second pass adds stock rows that were not counted at all, as a full shortage.
			// Example: book stock 7, nothing counted, gives PreQty 0, DocQty 7, Qty -7.
			foreach (DataRow dr in _stockdata.Tables["TAccStock"].Rows)
			{
				if (dr.RowState != DataRowState.Deleted)
				{
					DataRow isrow = null;
					bool isin = false;
					// Linear scan of the count table for every stock row, so the cost grows with
					// stock rows times counted rows.
					foreach (DataRow de in _panddata.Tables["TBusPandDt"].Rows)
					{
						if (de.RowState != DataRowState.Deleted)
						{
							if (dr["Sku"].ToString().ToUpper() == de["Sku"].ToString().ToUpper())
							{
								isin = true;
								break;
							}
						}
					}

					// Rows added here land in the table scanned above, so a later stock row with
					// the same code, ignoring case, finds it and is not added twice.
					if (!isin)
					{
						// Uncounted stock is added only for the chosen styles when the user did
						// not pick all styles.
						if (_isSelAll || IsInSelStyles(dr, "Style"))
						{
							isrow = _panddata.Tables["TBusPandDt"].NewRow();
							isrow["Sku"] = dr["Sku"];
							isrow["Style"] = dr["Style"];
							isrow["StyleName"] = dr["StyleName"];
							isrow["Clr"] = dr["Clr"];
							isrow["Size"] = dr["Size"];
							isrow["PreQty"] = 0;
							// Uses the stock row's style, name, colour and size, which is why All
							// mode needs the fuller GetDataByStore result.
							isrow["DocQty"] = dr["Qty"];
							isrow["Qty"] = -(int.Parse(isrow["DocQty"].ToString()));
							isrow["Fob"] = 0;
							_panddata.Tables["TBusPandDt"].Rows.Add(isrow);
						}
					}
					if (pbarAnalyse.Value < pbarAnalyse.Maximum)
					{
						pbarAnalyse.Value += 1;
					}
					Application.DoEvents();
				}
			} 
		}

		/// <summary>
		/// Part mode compares only the counted items; stock that was not counted is never added as
		/// shortage.
		/// </summary>
		private void SetDataPart()
		{
            DataView view = _stockdata.Tables["TAccStock"].DefaultView;
            // Same Sku sort as in SetDataAll; Find returns the index of the matching view row or
            // -1 when none matches.
            view.Sort = "Sku";
            foreach (DataRow dr in _panddata.Tables["TBusPandDt"].Rows)
			{
				if (dr.RowState != DataRowState.Deleted)
				{
                    dr["Fob"] = 0;
                    dr["DocQty"] = 0;
                    // Part mode resets every counted row to zero book stock first, so an item
                    // missing from stock shows its whole count as surplus.
                    dr["Qty"] = int.Parse(dr["PreQty"].ToString());

                    int rowindex = view.Find(dr["Sku"].ToString());

                    if (rowindex >= 0)
                    {
                        DataRowView row = view[rowindex];
                        // A Find hit that fails this check keeps the reset values, DocQty 0 and
                        // Qty equal to PreQty.
                        if (row["Sku"].ToString().ToUpper() == dr["Sku"].ToString().ToUpper())
                        {
                            dr["DocQty"] = row["Qty"];
                            // Example: 5 counted and 8 in stock gives DocQty 8 and Qty -3.
                            dr["Qty"] = int.Parse(dr["PreQty"].ToString()) - int.Parse(dr["DocQty"].ToString());
                        }
                    }
                    else {
                        dr["DocQty"] = 0;
                        dr["Qty"] = int.Parse(dr["PreQty"].ToString());
                    }

					if (pbarAnalyse.Value < pbarAnalyse.Maximum)
					{
						pbarAnalyse.Value += 1;
					}
					Application.DoEvents();
				}
			} 
		}

		private void btnPrev_Click(object sender, System.EventArgs e)
		{
            // Set before Close so the Closing handler does not cancel it. Load also calls this
            // method on cancel, so Owner must already be set when the form is shown.
            analyseclose = true;
			Close();
			// Brings the owning form back, since only this form closes on this path.
			Owner.Show();
			Owner.Activate();
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("是否返回盘点数据？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Both buttons stay disabled while saving and copying so a second click cannot
				// start the same work again.
				btnPrev.Enabled = false;
				btnNext.Enabled = false;
				// The owner chain is fixed: this form is owned by the show form, which is owned by
				// the input form, which is owned by the edit form.
				TBusPandLocalInputForm frmparent = (TBusPandLocalInputForm)Owner.Owner;
				
				// Unsaved shelf data is saved first; if that fails both buttons are enabled again
				// and the method returns.
				if (!frmparent.IsLastChangeSaved)
				{
					// The input form reports success; on failure nothing in the edit form has been
					// changed yet.
					bool isok = frmparent.SaveBoxData();
					if (!isok)
					{
						MessageBox.Show("保存货架数据时失败，请重试.");
						btnPrev.Enabled = true;
						btnNext.Enabled = true;
						return; 
					}
				}

				PandRetType pandreturntype = PandRetType.Replace;
				// Three levels up the owner chain; the cast throws InvalidCastException if the
				// chain holds other form types.
				TBusPandEditForm pandform = (TBusPandEditForm)Owner.Owner.Owner;
				
				pandform.IsHasSubInput = true;
				if (pandreturntype == PandRetType.Replace)
				{
                    // Walks backwards and only marks rows deleted, so existing rows stay in the
                    // table as deletions for the edit form to persist.
                    for (int i = pandform.DtData.Tables["TBusPandDt"].Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow data = pandform.DtData.Tables["TBusPandDt"].Rows[i];
                        // A row still in the Added state is removed from the collection outright
                        // by Delete, which is why the loop runs from the end: a removal never
                        // shifts an index the loop has yet to visit.
                        if (data.RowState != DataRowState.Deleted)
                        {
                            data.Delete();
                        }
                    }

					// Every live analysis row is copied, including uncounted shortage rows that
					// SetDataAll added in All mode.
					foreach (DataRow dr in _panddata.Tables["TBusPandDt"].Rows)
					{
						if (dr.RowState != DataRowState.Deleted)
						{
							// ImportRow copies the row with its values and state into the edit
							// form's table.
							pandform.DtData.Tables["TBusPandDt"].ImportRow(dr);
							Application.DoEvents();
						}
					}
				}
				else			//UnionQty
				{
					foreach (DataRow dr in _panddata.Tables["TBusPandDt"].Rows)
					{
						if (dr.RowState != DataRowState.Deleted)
						{
							bool isadd = false;
							foreach (DataRow de in pandform.DtData.Tables["TBusPandDt"].Rows)
							{
								if (de.RowState != DataRowState.Deleted)
								{
									if (dr["Sku"].ToString().ToUpper() == de["Sku"].ToString().ToUpper())
									{
										de["PreQty"] = int.Parse(de["PreQty"].ToString()) + int.Parse(dr["PreQty"].ToString());
										isadd = true;
										break;
									}
								}
							}
							if (!isadd)
							{
								pandform.DtData.Tables["TBusPandDt"].ImportRow(dr);
							}
						}
					}
				}
				
				// The edit form recalculates quantities, rebinds and refreshes totals after its
				// rows are replaced.
				pandform.CalcRowQty();
				pandform.BindDtData();
				pandform.AddTotalQty();
				pandform.SetOpButtonState(pandform.IsHasSubInput);

                // Each close flag must be set before its Close call, since every form in the chain
                // cancels closing otherwise.
                analyseclose = true;
				Close();

                ((TBusPandLocalShowForm)Owner).showclose = true;
				Owner.Close();
				((TBusPandLocalInputForm)Owner.Owner).inputclose = true;
				Owner.Owner.Close();
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Confirms the exit, then asks the input form two owners up to delete the entered
			// count data before the three forms close.
			if (MessageBox.Show("确定退出本次盘点？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Nothing is closed unless deleting the entered data succeeds.
				bool isdel = ((TBusPandLocalInputForm)((TBusPandLocalShowForm)Owner).Owner).DeleteDataWhenExit();
				if (!isdel) return;
				Close();
				Owner.Close();
				Owner.Owner.Close();
			}
		}

		/// <summary>
		/// Returns the form's own DataSet rather than a copy, so callers read and change the same
		/// rows the grid shows.
		/// </summary>
		public DataSet PandData
		{
			get { return _panddata; }
		}

		/// <summary>
		/// Wired to both Activated and Shown, so whichever fires first after Load runs the
		/// analysis.
		/// </summary>
		private void TBusPandLocalAnalyseForm_Activated(object sender, System.EventArgs e)
		{
			// Activated fires every time the form regains focus; the flag makes the load and
			// analysis run once, after Load has set it.
			if (!_ispageload) return;
			_ispageload = false;
			this.Cursor = Cursors.WaitCursor;

			// Rows are filtered by style before the deleted-state check, so IsInSelStyles itself
			// returns false for deleted rows.
			foreach (DataRow dr in _skudata.Tables["tc_sku"].Rows)
			{
				// Filtering applies only in All mode with a partial style selection; every other
				// case keeps all items.
				if (_pandtype == LocalPandType.All && !_isSelAll)
				{
					if (!IsInSelStyles(dr, "style")) continue;
				}
				if (dr.RowState != DataRowState.Deleted)
				{
					DataRow pandrow = _panddata.Tables["TBusPandDt"].NewRow();
					pandrow["Sku"] = dr["sku"];
					pandrow["Style"] = dr["style"];
					pandrow["StyleName"] = dr["style_name"];
					pandrow["Clr"] = dr["clr"];
					pandrow["Size"] = dr["size"];
					pandrow["PreQty"] = dr["number"];
					pandrow["DocQty"] = 0;
					// Starts as a pure surplus (counted minus zero book stock); SetDataAll or
					// SetDataPart replaces DocQty and Qty once stock is read.
					pandrow["Qty"] = pandrow["PreQty"];
					pandrow["Fob"] = 0;
                    // The retail price is copied straight from the item data; the stock data never
                    // changes it.
                    pandrow["fprice"] = dr["fprice"];
					_panddata.Tables["TBusPandDt"].Rows.Add(pandrow);
				}
			} 


			// Two extra steps cover the stock query, which sets the bar to 2 when it returns.
			pbarAnalyse.Maximum = _panddata.Tables["TBusPandDt"].Rows.Count + 2;
			pbarAnalyse.Value = 0;
			Application.DoEvents();
			try
			{
				if (_pandtype == LocalPandType.All)
				{
					// All mode asks for the fuller stock data because SetDataAll copies
					// descriptive columns from it, while SetDataPart reads only Sku and Qty.
					_stockdata = mystock.GetDataByStore(pos.Win32UICommon.GlobalVars.StoreId);
				}
				else
				{
					_stockdata = mystock.GetDataOnlyQtyByStore(pos.Win32UICommon.GlobalVars.StoreId);
				}
			}
			catch
			{
				// A failed query is treated like an empty answer so both end in the same error
				// message, leaving the grid unbound and totals blank.
				_stockdata = null;
			}
			// A DataSet without a table named "TAccStock" counts as a failed query.
			if(_stockdata == null || _stockdata.Tables["TAccStock"] == null)
			{
				MessageBox.Show("查询店仓库存数据出错.");
				this.Cursor = Cursors.Default;
				return;
			}

			pbarAnalyse.Value = 2;
			Application.DoEvents();
			// The count type from Load picks the pass: All may add uncounted stock as shortages,
			// Part only fills rows already counted.
			if (_pandtype == LocalPandType.All)
			{
				SetDataAll();
			}
			else
			{
				SetDataPart();
			}
			BindDataSet();

			// Totals are taken after the analysis so they include shortage rows added in All mode.
			AddTotalQty();
            _ispageload = false;
			this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Looks up a cost price per style; the first matching style wins.
        /// </summary>
        private void AddSkuFob()
        {
            DataSet ds = null;
            try
            {
                ds = mysp.GetDataByStore(pos.Win32UICommon.GlobalVars.StoreId);
            }
            catch
            {
                MessageBox.Show("查询数据失败返回！");
                this.Cursor = Cursors.Default;
                return;
            }
            if (ds == null || ds.Tables["TAccStylePrice"] == null)
            {
                MessageBox.Show("获取成本价出错.");
                return;
            }

            foreach (DataRow dr in _panddata.Tables["TBusPandDt"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    foreach (DataRow detail in ds.Tables["TAccStylePrice"].Rows)
                    {
                        if (dr["Style"].ToString().ToUpper() == detail["Style"].ToString().ToUpper())
                        {
                            dr["Fob"] = detail["Fob"];
                            break;
                        }
                    }
                }
            }
        }
			
		/// <summary>
		/// Totals skip deleted rows. The difference total is counted minus book, e.g. 120 counted
		/// and 130 book gives -10.
		/// </summary>
		private void AddTotalQty()
		{
			int docqty = 0;
			int preqty = 0;
			foreach (DataRow dr in _panddata.Tables["TBusPandDt"].Rows)
			{
				if (dr.RowState != DataRowState.Deleted)
				{
					// Each quantity is parsed from its text, so every live row must hold an
					// integer in DocQty and PreQty; totals come from the two columns rather than
					// from the Qty column.
					docqty += int.Parse(dr["DocQty"].ToString());
					preqty += int.Parse(dr["PreQty"].ToString());
				}
			}
			lblTotalDocQty.Text = docqty.ToString();
			lblTotalPreQty.Text = preqty.ToString();
			lblTotalCYQty.Text = (preqty - docqty).ToString();
		}

        private void TBusPandLocalAnalyseForm_Closing(object sender, CancelEventArgs e)
        {
            // Closing is cancelled unless a button path set analyseclose, which keeps the user
            // from closing this step any other way.
            e.Cancel = analyseclose ? false : true;
        }
        public bool IsValid
        {
            get { return _isvalid; }
        }
	}
}
