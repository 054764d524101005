/*
 * Shows one store's retail sales for a chosen day grouped by hour, and opens an hourly detail form
 * for a picked row. After a query, each result row gets an hour label in BillDate taken from
 * OpDate, neighbouring rows with the same hour are merged, and a total row is appended before
 * binding. Opening a detail reads OpDate from the current grid row to build the hour bounds. The
 * button path and both double-click paths end in btnView_Click, where the last (total) row opens
 * nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;

using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade.OnLineQuery
{
	#region 按时段查询查询结果 —— WareSalesQuarterTotalViewForm 
	/// <summary>
	/// WareSalesQuarterTotalViewForm 的摘要说明。
	/// </summary>
	public class WareSalesQuarterTotalViewForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtDate;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Column positions used to index table rows and grid cells; they follow the column order
		/// added in BindEmptyData and InitListGrid.
		/// </summary>
		private int ColBillDate = 0;
		private int ColOpDate = 1;
		private int ColQty = 2;
		private int ColFAmount = 3;
		private DataSet _data = null;		//主数据
		private int _clickmousex=0;//定义点击表格时x,y坐标
		private int _clickmousey=0;
		private string _begintime = string.Empty;//保存按时段查询的开始时间
		private string _endtime = string.Empty;//保存按时段查询的结束时间

		public WareSalesQuarterTotalViewForm()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtDate);
			this.panel1.Name = "panel1";
			this.panel1.Controls.SetChildIndex(this.dtDate, 0);
			this.panel1.Controls.SetChildIndex(this.label1, 0);
			this.panel1.Controls.SetChildIndex(this.btnQuery, 0);
			this.panel1.Controls.SetChildIndex(this.btnView, 0);
			// 
			// panel2
			// 
			this.panel2.Name = "panel2";
			// 
			// panel3
			// 
			this.panel3.Name = "panel3";
			// 
			// btnQuery
			// 
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// btnView
			// 
			this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnView.Name = "btnView";
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			// 
			// ListGrid
			// 
			this.ListGrid.Location = new System.Drawing.Point(8, 5);
			this.ListGrid.Name = "ListGrid";
			this.ListGrid.Size = new System.Drawing.Size(777, 513);
            this.ListGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListGrid_MouseUp);
            this.ListGrid.DoubleClick += new System.EventHandler(this.ListGrid_DoubleClick);
			// 
			// dtDate
			// 
			this.dtDate.Location = new System.Drawing.Point(160, 16);
			this.dtDate.Name = "dtDate";
			this.dtDate.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "请选择要查询的日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WareSalesQuarterTotalViewForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Name = "WareSalesQuarterTotalViewForm";
			this.Text = "商品零售按时段查询";
			this.Load += new System.EventHandler(this.WareSalesQuarterTotalViewForm_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void WareSalesQuarterTotalViewForm_Load(object sender, System.EventArgs e)
		{
			// InitListGrid runs before BindEmptyData so the column styles, mapped to the same
			// "QueryTable" name as the empty table, exist when the first view is bound.
			SetGridSize();
			InitListGrid();
			BindEmptyData();

		}

		private void InitListGrid()
		{
			this.ListGrid.ReadOnly = true;
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("BillDate","时段",120);
			ListGrid.AddHideTextColumn("OpDate");
			ListGrid.AddTextColumn("Qty","零售数量",100);
			ListGrid.AddTextMoneyColumns("FAmount","零售金额",150);
			
			ListGrid.TBDoubleClickEvent += new EventHandler(gridTBDoubleClick);

		}
		
		private void BindListGrid()
		{
			if( _data != null )
			{
				ListGrid.BindGrid(_data.Tables[0].DefaultView);
			}
		}
		/// <summary>
		/// Binds an empty table with the expected columns so the grid shows its headers before any
		/// query is run.
		/// </summary>
		private void BindEmptyData()
		{
			_data = null;
			_data = new DataSet();
			DataTable dtab = new DataTable("QueryTable");
			dtab.Columns.Add("BillDate");
			dtab.Columns.Add("OpDate");
			dtab.Columns.Add("Qty");
			dtab.Columns.Add("FAmount");
			_data.Tables.Add(dtab);
			BindListGrid();
		}
        private void gridTBDoubleClick(object sender, EventArgs e)
        {
            btnView_Click(sender, e);
        }
        private void ListGrid_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick carries no coordinates, so this hit-tests the point saved by the last
            // MouseUp; only a cell or a row header opens the detail.
            DataGrid.HitTestInfo hitInfo = this.ListGrid.HitTest(_clickmousex, _clickmousey);
            switch (hitInfo.Type)
            {
                case DataGrid.HitTestType.Cell:
                    btnView_Click(sender, e);
                    break;
                case DataGrid.HitTestType.RowHeader:
                    btnView_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            _clickmousex = e.X;
            _clickmousey = e.Y;
        }
		#region 数据访问 

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			ProxyCommonQuery wscq = new ProxyCommonQuery();
			try 
			{
				// Any exception from the proxy becomes null, so the error box below is shown
				// instead.
				_data = wscq.GetDataWareQuarterTotal(StrFormat.GetDateShortDateString(dtDate.Value),GlobalVars.StoreId );
			}
			catch
			{
				_data = null;
			}
			if (_data != null && _data.Tables[0] != null)
			{
				TidyDataToQuarter();
				int iQty = 0;
				double iTotalAmount = 0;
				foreach(DataRow r in  _data.Tables[0].Rows )
				{
					// Rows merged away by TidyDataToQuarter may remain as Deleted rows, whose
					// values cannot be read, so they are skipped.
					if (r.RowState == DataRowState.Deleted)
						continue;
					iQty += int.Parse(r["Qty"].ToString());
					iTotalAmount += double.Parse(r["FAmount"].ToString());
				}
				
					// The total row has no OpDate; SetCurStatusValue and btnView_Click recognise
					// it as the last row of the view.
					DataRow dr = _data.Tables[0].NewRow();
					dr["BillDate"] = "合计";
					dr["Qty"] = iQty;
					dr["FAmount"] = iTotalAmount;
					_data.Tables[0].Rows.Add(dr);
			
				BindListGrid();
			}
			else
			{
				MessageBox.Show("查询数据出错！","POS",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void SetCurStatusValue()//为相应的变量赋值
		{
			// The last row of the bound view is the total row added after the query, and it has no OpDate,
			// so it opens no detail.
			if(this.ListGrid.VisibleRowCount == 0 || _data == null || this.ListGrid.CurrentRowIndex == _data.Tables[0].DefaultView.Count - 1)
				return ;
			// Dropping the last six characters cuts a trailing ":mm:ss", so an OpDate ending
			// "14:35:20" gives bounds ending "14:00:00.000" and "14:59:59.999".
			int j = this.ListGrid[ListGrid.CurrentRowIndex,ColOpDate].ToString().Length;
			_begintime = this.ListGrid[ListGrid.CurrentRowIndex,ColOpDate].ToString().Substring(0,j-6) + ":00:00.000";
			_endtime = this.ListGrid[ListGrid.CurrentRowIndex,ColOpDate].ToString().Substring(0,j-6) + ":59:59.999";
            
		}
		#endregion

		#region 事件响应
		private void btnView_Click(object sender, System.EventArgs e)
		{
            if (this.ListGrid.VisibleRowCount == 0)
                return;
			if(_data == null || this.ListGrid.CurrentRowIndex == _data.Tables[0].DefaultView.Count - 1) return;
			SetCurStatusValue();
			// Opens the detail form without blocking, passing the hour bounds and the picked date.
			WareSalesQuarterDtViewForm frmView = new WareSalesQuarterDtViewForm(_begintime,_endtime, StrFormat.GetDateShortDateString(dtDate.Value));
			frmView.Show();
		}
		#endregion
		
		
		#region 结果集数据处理
		/// <summary>
		/// 将数据集合并，按小时为一个单位装载
		/// </summary>
		private void TidyDataToQuarter()
		{
			// First pass labels each row by its hour; for example, an OpDate ending 14:35:20
			// becomes "14点".
			foreach(DataRow dr in _data.Tables[0].Rows)
			{
				if (dr.RowState == DataRowState.Deleted)
					continue;
				dr[ColBillDate] = ModifyDateToQuarter(dr[ColOpDate].ToString());
			}

			// Only consecutive rows with the same label are merged into the first row of their
			// run, so the rows must arrive ordered by time. Merged rows are marked "0" and i is
			// moved past them. For example, three rows at 14点 are summed into the first, and the
			// outer loop resumes at the next hour.
			for(int i = 0; i<_data.Tables[0].Rows.Count; i++)
			{
				DataRow temp1 = _data.Tables[0].Rows[i];
				for(int j = i+1; j<_data.Tables[0].Rows.Count; j++)
				{
					DataRow temp2 = _data.Tables[0].Rows[j];
					if (temp1[ColBillDate].ToString() == temp2[ColBillDate].ToString())
					{
						temp1[ColQty] = (int.Parse(temp1[ColQty].ToString()) + int.Parse(temp2[ColQty].ToString())).ToString();
						temp1[ColFAmount] = (double.Parse(temp1[ColFAmount].ToString()) + double.Parse(temp2[ColFAmount].ToString())).ToString();
						temp2[ColBillDate] = "0";
						i++;
					}
					else
					{
						break;
					}
				}
			}
			// Deleting from the end keeps the indices of rows not yet visited stable when Delete
			// removes a row outright.
			for(int i = _data.Tables[0].Rows.Count-1;i>=0; i--)
			{
				DataRow dr = _data.Tables[0].Rows[i];
				if (dr[ColBillDate].ToString() == "0")
				{
					dr.Delete();
				}
			}
		}
		
		/// <summary>
		/// Takes the two hour digits out of OpDate by parsing it as a DateTime, so OpDate must be
		/// text in the current culture format.
		/// </summary>
		private string ModifyDateToQuarter(string time)
		{
			time = DateTime.Parse(time).ToString("HH");
			time = time + "点";
			return time;
		}
		#endregion
	}
	#endregion
}
