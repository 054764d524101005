/*
 * Query dialog for physical adjustment bills, built on the base query form. The constructor hides
 * the store and acceptance rows, so results are limited to GlobalVars.StoreId. When OK is pressed,
 * BuildSQL joins the bill table with store, adjustment type and employee names. It filters by the
 * date range and by each status drop-down not set to its AllValue. QuerySQLData then sends that
 * text to the adjustment service proxy, and the result becomes Data.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.WinFacade;
using pos.WinWSProxy;
using pos.Win32UICommon;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TBusAdjQueryForm 物理调整单查询窗口.
	/// </summary>
	public class TBusAdjQueryForm : BillBaseQueryForm
	{
		/// <summary>
		/// m_GetListPrefix 表字段.
		/// </summary>
		public const string m_GetListPrefix = " select a.*,b.StoreName as StoreName,d.AdjTypeName,   eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName,  case a.Abolished when 0 then '否' else '是' end as AbolishedText   from TBusAdj a   inner join TDefStore b on a.Store = b.Store  inner join VDefAdjType d on a.AdjType = d.AdjType  left join TDefEmp eopr on eopr.EmpId = a.Opr   left join TDefEmp fcheck on fcheck.EmpId = a.Checker   left join TDefEmp gcharge on gcharge.EmpId = a.Charger   left join TDefEmp haccept on haccept.EmpId = a.Accepter ";

		/// <summary>
		/// components 变量.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// _wsobj 物理调整单服务代理.
		/// </summary>
		private ProxyTBusAdj _wsobj = new ProxyTBusAdj();


		/// <summary>
		/// 实例化物理调整单查询窗口.
		/// </summary>
		public TBusAdjQueryForm()
		{
			//
			// Windows 窗口设计器支持所必需的
			//
			InitializeComponent();
			// These rows are hidden here, before Load, so SetFormSize leaves them out: 5×40 + 64 +
			// 30 gives a height of 294.
			SetPanelNoVisible(panelStore);
			SetPanelNoVisible(panelAccept);
		}

		/// <summary>
		/// 释放所有正在使用的资源.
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
		/// 此方法的内容.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelStartDate.SuspendLayout();
            this.panelEndDate.SuspendLayout();
            this.panelStore.SuspendLayout();
            this.panelCheck.SuspendLayout();
            this.panelCharged.SuspendLayout();
            this.panelAccept.SuspendLayout();
            this.panelAbolished.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbStores
            // 
            this.cbStores.Name = "cbStores";
            // 
            // cbAbolished
            // 
            this.cbAbolished.DisplayMember = "name";
            this.cbAbolished.Name = "cbAbolished";
            this.cbAbolished.ValueMember = "value";
            // 
            // cbCharged
            // 
            this.cbCharged.DisplayMember = "name";
            this.cbCharged.Name = "cbCharged";
            this.cbCharged.ValueMember = "value";
            // 
            // dateTo
            // 
            this.dateTo.Name = "dateTo";
            // 
            // dateFrom
            // 
            this.dateFrom.Name = "dateFrom";
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(232, 24);
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(88, 24);
            this.btnOk.Name = "btnOk";
            // 
            // label5
            // 
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            // 
            // panelStartDate
            // 
            this.panelStartDate.Name = "panelStartDate";
            this.panelStartDate.Size = new System.Drawing.Size(458, 40);
            // 
            // panelEndDate
            // 
            this.panelEndDate.Name = "panelEndDate";
            this.panelEndDate.Size = new System.Drawing.Size(458, 40);
            // 
            // panelStore
            // 
            this.panelStore.Name = "panelStore";
            this.panelStore.Size = new System.Drawing.Size(458, 40);
            // 
            // panelCheck
            // 
            this.panelCheck.Name = "panelCheck";
            this.panelCheck.Size = new System.Drawing.Size(458, 40);
            // 
            // cbChecked
            // 
            this.cbChecked.DisplayMember = "name";
            this.cbChecked.Name = "cbChecked";
            this.cbChecked.Size = new System.Drawing.Size(120, 20);
            this.cbChecked.ValueMember = "value";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            // 
            // cbAccepted
            // 
            this.cbAccepted.DisplayMember = "name";
            this.cbAccepted.Name = "cbAccepted";
            this.cbAccepted.ValueMember = "value";
            // 
            // label7
            // 
            this.label7.Name = "label7";
            // 
            // panelCharged
            // 
            this.panelCharged.Name = "panelCharged";
            this.panelCharged.Size = new System.Drawing.Size(458, 40);
            // 
            // panelAccept
            // 
            this.panelAccept.Name = "panelAccept";
            this.panelAccept.Size = new System.Drawing.Size(458, 40);
            // 
            // panelAbolished
            // 
            this.panelAbolished.Name = "panelAbolished";
            this.panelAbolished.Size = new System.Drawing.Size(458, 40);
            // 
            // panelButtons
            // 
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(458, 64);
            // 
            // lblStoreName
            // 
            this.lblStoreName.Name = "lblStoreName";
            // 
            // TBusAdjQueryForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(458, 360);
            this.Name = "TBusAdjQueryForm";
            this.Text = "物理调整单查询";
            this.panelStartDate.ResumeLayout(false);
            this.panelEndDate.ResumeLayout(false);
            this.panelStore.ResumeLayout(false);
            this.panelCheck.ResumeLayout(false);
            this.panelCharged.ResumeLayout(false);
            this.panelAccept.ResumeLayout(false);
            this.panelAbolished.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		
		#endregion


		/// <summary>
		/// 构造sql语句.
		/// </summary>
		protected override string BuildSQL()
		{
			// Single quotes in the store id are doubled so the value stays one SQL string literal.
			_querySQL=" select a.*,b.StoreName as StoreName,d.AdjTypeName,   eopr.EmpName as OprName,fcheck.EmpName as CheckerName,gcharge.EmpName as ChargerName,haccept.EmpName as AccepterName,  case a.Abolished when 0 then '否' else '是' end as AbolishedText   from TBusAdj a   inner join TDefStore b on a.Store = b.Store  inner join VDefAdjType d on a.AdjType = d.AdjType  left join TDefEmp eopr on eopr.EmpId = a.Opr   left join TDefEmp fcheck on fcheck.EmpId = a.Checker   left join TDefEmp gcharge on gcharge.EmpId = a.Charger   left join TDefEmp haccept on haccept.EmpId = a.Accepter  where a.Store='" + Convert.ToString((object)GlobalVars.StoreId).Replace("'", "''") + "' ";
			// Both bounds are inclusive and are compared as short date strings produced by
			// StrFormat.
			_querySQL+=" and a.BillDate>='" + StrFormat.GetDateShortDateString(dateFrom.Value) + "' and a.BillDate<='" + StrFormat.GetDateShortDateString(dateTo.Value) + "' ";
			
			// A selection equal to AllValue adds no condition; any other value is compared against
			// the column as a quoted string.
			if(int.Parse(cbChecked.SelectedValue.ToString()) != cbChecked.AllValue)
			{
				_querySQL += " and a.Checked='"+cbChecked.SelectedValue.ToString()+"' ";
			}
			
			if(int.Parse(cbCharged.SelectedValue.ToString()) != cbCharged.AllValue)
			{
				_querySQL += " and a.Charged='"+cbCharged.SelectedValue.ToString()+"' ";
			}
			
			if(int.Parse(cbAbolished.SelectedValue.ToString()) != cbAbolished.AllValue)
			{
				_querySQL += " and a.Abolished='"+cbAbolished.SelectedValue.ToString()+"' ";
			}
			
			// Newest bills come first by MasterId. The text is also kept in _querySQL, which is
			// what QuerySQLData reads.
			_querySQL +=" order by a.MasterId desc ";

			return _querySQL;
		}

		
		/// <summary>
		/// 查询sql数据.
		/// </summary>
		protected override void QuerySQLData()
		{
			// Overwrites _data; a null return makes MethodOKButton report failure and keep the
			// dialog open.
			_data = _wsobj.GetDataBySQL(_querySQL);
		}
	}
}
