/*
 * Shows a local stocktake summary in which rows with the same Sku are merged and their quantities
 * added up. The DataSet constructor copies the caller's data and merges it into _curdtdata. On
 * load, that merged table is bound to the grid and its Qty values are totalled into a label. Next
 * turns the merged rows into a tc_sku set and opens the analysis form modally on it. Prev and Exit
 * set up closing, which the Closing handler otherwise always cancels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data ;
using System.Data.SqlClient ;

using System.Drawing.Printing;
using GarvaLix.WinControls;

using pos.Win32UICommon;
using pos.ClientDataAccess;
using pos.ClientTransfer ;
using pos.ServerDataModel ;
using pos.ClientDataModel;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusPandLocalShowForm 的摘要说明。
	/// </summary>
	public class TBusPandLocalShowForm : System.Windows.Forms.Form
	{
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
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the merged rows; the grid, the total and the tc_sku conversion all read its
		/// TBusBoxDt table.
		/// </summary>
		private DataSet _curdtdata=new TBusBoxData() ;
		/// <summary>
		/// Receives the converted rows for the analysis form; it is refilled on each Next.
		/// </summary>
		private DataSet _tcdata=new tc_skuData();
		/// <summary>
		/// Only read and written through RetPandData in this class.
		/// </summary>
		private DataSet _panddata=null ;

		/// <summary>
		/// Public so that other code can also allow this form to close; the Closing handler cancels
		/// any close while it is false.
		/// </summary>
		public bool showclose=false;
		public TBusPandLocalShowForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


		/// <summary>
		/// The caller's DataSet is copied before merging, so the caller's rows are left unchanged.
		/// </summary>
		public TBusPandLocalShowForm(DataSet _dtdata):this()
		{
		   TranslateData(_dtdata.Copy()) ;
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
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.skuGrid = new GarvaLix.WinControls.ExtraGrid();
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
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.skuGrid;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.MappingName = "";
            this.dataGridTableStyle12.RowHeaderWidth = 25;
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
            this.skuGrid.Location = new System.Drawing.Point(16, 32);
            this.skuGrid.MappingName = "";
            this.skuGrid.Name = "skuGrid";
            this.skuGrid.ShowRowHeaderNo = true;
            this.skuGrid.SingleSelect = false;
            this.skuGrid.Size = new System.Drawing.Size(624, 464);
            this.skuGrid.TabIndex = 0;
            // Mono refuses a second table style with the same (empty) mapping name, so only the grid's
            // current style is kept.
            this.skuGrid.TableStyles.Clear();
            this.skuGrid.TableStyles.Add(this.dataGridTableStyle1);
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
            this.dataGridTableStyle8.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.skuGrid;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "";
            this.dataGridTableStyle7.RowHeaderWidth = 20;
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
            this.label2.Location = new System.Drawing.Point(376, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "当前店仓：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(648, 40);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(64, 23);
            this.btnPrev.TabIndex = 3;
            this.btnPrev.Text = "上一步";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(648, 80);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(64, 24);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(456, 8);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(160, 23);
            this.lblStoreName.TabIndex = 5;
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(648, 136);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(64, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出";
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblTotalPreQty
            // 
            this.lblTotalPreQty.Location = new System.Drawing.Point(648, 448);
            this.lblTotalPreQty.Name = "lblTotalPreQty";
            this.lblTotalPreQty.Size = new System.Drawing.Size(72, 23);
            this.lblTotalPreQty.TabIndex = 16;
            this.lblTotalPreQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(648, 416);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 15;
            this.label5.Text = "实盘总数：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBusPandLocalShowForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(730, 496);
            this.ControlBox = false;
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
            this.Name = "TBusPandLocalShowForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "本地盘点汇总";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TBusPandLocalShowForm_Closing);
            this.Load += new System.EventHandler(this.TBusPandLocalShowForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skuGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region 初始化与绑定DataGrid
		/// <summary>
		/// 初始化Grid
		/// </summary>
		private void InitGrid()
		{
			// Read-only grid; the column names added below must match TBusBoxDt column names in
			// _curdtdata.
			this.skuGrid.ReadOnly=true;
			this.skuGrid.MappingName = "TBusBoxDt";
			// The current style's columns are cleared first, so a second call does not duplicate
			// them.
			this.skuGrid.CurTableStyle.GridColumnStyles.Clear();
			this.skuGrid.AddTextColumn("Sku","条码",100);
			this.skuGrid.AddTextColumn("Style","款号",100);
			this.skuGrid.AddTextColumn("StyleName","品名",100);
			this.skuGrid.AddTextColumn("Clr","颜色",100);
			this.skuGrid.AddTextColumn("Size","尺寸",100);
			this.skuGrid.AddTextColumn("Qty","数量",100); 
            // fprice and famount use money columns; famount is filled only by TranslateData.
            this.skuGrid.AddTextMoneyColumns("fprice", "零售价", 80);
            this.skuGrid.AddTextMoneyColumns("famount", "金额", 90);

			BindDataSet();
		}
		/// <summary>
		/// 绑定数据集合到DataGrid中
		/// </summary>
		private void BindDataSet()
		{
			// The grid shows the merged table's DefaultView, so it only has rows if TranslateData
			// ran through the DataSet constructor.
			this.skuGrid.BindGrid(this._curdtdata.Tables["TBusBoxDt"].DefaultView);
		}
	
		#endregion

		#region TBusPandLocalShowForm_Load
		private void TBusPandLocalShowForm_Load(object sender, System.EventArgs e)
		{
			this.btnPrev.Enabled=true;
			this.btnNext.Enabled=true;
			// The store name comes from GlobalVars, not from the passed DataSet.
			this.lblStoreName.Text=GlobalVars.StoreName;
			// InitGrid binds the grid before the total is computed; both read the same merged
			// table.
			InitGrid();
			AddTotalQty();
		}
		#endregion

		#region btnPrev_Click
		/// <summary>
		/// showclose must be set before Close, because the Closing handler cancels any close while
		/// it is false.
		/// </summary>
		private void btnPrev_Click(object sender, System.EventArgs e)
		{
			showclose = true ;
			this.Close();
			// Owner is used after Close, so the form must have been shown with an owner or this
			// throws.
			this.Owner.Show() ;
			this.Owner.Activate();
		}
		#endregion

		#region btnNext_Click
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			this.ExchangeToskudata() ;
			// The analysis form is given this form's _tcdata instance, filled by the call just
			// above.
			TBusPandLocalAnalyseForm _form=new TBusPandLocalAnalyseForm(this._tcdata);
			_form.ShowDialog(this);
		}
		#endregion

		#region btnExit_Click
		private void btnExit_Click(object sender, System.EventArgs e)
		{
		   //弹出提示
			if (MessageBox.Show("确定退出本次盘点？","操作提示",MessageBoxButtons.YesNo)==DialogResult.Yes)
			{
				// Owner must be a TBusPandLocalInputForm, or the cast throws. Both forms stay open
				// if the delete returns false.
				if (((TBusPandLocalInputForm)this.Owner).DeleteDataWhenExit())
				{
					// showclose is not set on this path, so the Closing handler cancels this
					// Close.
					this.Close();
					this.Owner.Close() ;
				}
			}
		}
		#endregion

		#region public DataSet RetPandData
		/// <summary>
		/// Plain get and set over _panddata, with no copying or checks.
		/// </summary>
		public DataSet RetPandData
		{
			set{this._panddata=value;}
			get{return this._panddata;}
		}
		#endregion

		#region 新增加的方法
		/// <summary>
		///添加盘点总数的统计
		/// </summary>
		private void AddTotalQty()
		{
			// Sums the merged Qty strings; the total equals the sum over the original rows,
			// because merging only adds quantities together.
			int itotalqty=0;
			foreach(DataRow _dr in this._curdtdata.Tables["TBusBoxDt"].Rows)
			{
				if(_dr.RowState!=DataRowState.Deleted)
				{
					// Deleted rows are skipped because reading a column of a deleted DataRow
					// throws.
					itotalqty+=System.Int32.Parse(_dr["Qty"].ToString()) ;
				}
			}
			// Zero is shown when the merged table is empty, for example when the parameterless
			// constructor was used.
			this.lblTotalPreQty.Text= itotalqty.ToString() ;
		}
		/// <summary>
		/// Merges rows of the passed table by Sku, in first-seen order. Each merged row keeps the
		/// first occurrence's MasterId, Style, Clr, Size, StyleName and fprice; only Qty is summed
		/// across matches.
		/// </summary>
		private void TranslateData(DataSet data) 
		{
			// The input must contain a TBusBoxDt table with MasterId, Sku, Clr, Style, Size,
			// StyleName, fprice and Qty columns, or the lookups below throw.
			int _irowcnt=data.Tables["TBusBoxDt"].Rows.Count;//获取行的大小
			// _ifilter[k] is set to k once row k has been folded into an earlier merged row, and
			// -1 means not yet used. Rows are never merged twice this way.
			int[] _ifilter=new int[_irowcnt];
			int j=0;

			// Example with rows A qty 2, B qty 1, A qty 3: i=0 marks rows 0 and 2 and adds A with
			// Qty 5, i=1 adds B with Qty 1, and i=2 is skipped as already marked.
			while(j<_irowcnt)
			{
				_ifilter[j++]=-1;
			}
			// With no rows the loop is skipped and _curdtdata stays empty.
			if(_irowcnt!=0)
			for(int i=0;i<_irowcnt;i++)
			{
				bool _bisin=false ;
				for(int m=0;m<_irowcnt;m++)
				{
					// A linear scan makes the merge quadratic in the row count; a large count will
					// be slow.
					if (_ifilter[m]==i)
						_bisin=true ;
				}
				if (_bisin)
					continue ;
				// The first unmarked row for a Sku supplies every column except Qty and famount.
				DataRow _drtrans=data.Tables["TBusBoxDt"].Rows[i] ;
				DataRow _drnew=this._curdtdata.Tables["TBusBoxDt"].NewRow() ;
				_drnew["MasterId"]=_drtrans["MasterId"];
				_drnew["Sku"]=_drtrans["Sku"];
				_drnew["Clr"]=_drtrans["Clr"];
				_drnew["Style"]=_drtrans["Style"];
				_drnew["Size"]=_drtrans["Size"];
				_drnew["StyleName"]=_drtrans["StyleName"];
                _drnew["fprice"] = _drtrans["fprice"];
				int iqty=0;
				// The scan starts at i because every earlier row with this Sku was already marked
				// and skipped.
				for(int k=i;k<_irowcnt;k++)
				{
					DataRow _drtemp=data.Tables["TBusBoxDt"].Rows[k] ;
					// Skus are compared as strings, so values differing only in case or spacing
					// stay separate rows.
					if (_drtemp["Sku"].ToString()==_drnew["Sku"].ToString())
					{
						// Qty must parse as Int32; a blank or non-numeric value throws
						// FormatException out of the constructor.
						iqty=iqty + System.Int32.Parse(_drtemp["Qty"].ToString() );
						// Row i itself matches at k=i, so it is marked as well.
						_ifilter[k]=k ;
					}
				}
				// Qty is stored as a string and parsed back on the next line; AddTotalQty parses
				// it again later.
				_drnew["Qty"]=iqty.ToString();
                // Amount is the summed quantity times the first row's price. For example, three
                // rows of Qty 2, 1, 4 at fprice 9.5 give Qty 7 and famount 66.5.
                _drnew["famount"] = System.Int32.Parse(_drnew["Qty"].ToString()) * System.Double.Parse(_drnew["fprice"].ToString());
				// Merged rows are added in the order their Sku first appears.
				this._curdtdata.Tables["TBusBoxDt"].Rows.Add(_drnew) ;
			 }
		  
		}
		
		/// <summary>
		/// 将数据转换为tc_sku 数据集
		/// </summary>
		private void ExchangeToskudata()
		{
			// The analysis set is cleared first so that pressing Next again does not append the
			// rows a second time.
			this._tcdata.Clear(); 
			// Every merged row becomes one tc_sku row, with the summed Qty going into number.
			foreach(DataRow _drcur in this._curdtdata.Tables["TBusBoxDt"].Rows)
			{
				DataRow _drnew=this._tcdata.Tables["tc_sku"].NewRow();
				_drnew["sku"]=_drcur["Sku"];
				_drnew["clr"]=_drcur["Clr"];
				_drnew["style"]=_drcur["Style"];
				_drnew["style_name"]=_drcur["StyleName"];
				_drnew["size"]=_drcur["Size"];
				_drnew["number"]=_drcur["Qty"];
                _drnew["fprice"] = _drcur["fprice"];
				this._tcdata.Tables["tc_sku"].Rows.Add(_drnew);
			}

		}

		#endregion

      /// <summary>
      /// Handles every close request, including the Close calls made from the button handlers.
      /// </summary>
      private void TBusPandLocalShowForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // This blocks closing unless a button handler has allowed it first.
         e.Cancel=!showclose ;
      }  
	}
}
