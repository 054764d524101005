/*
 * Base window for sales summary queries, with three docked panels: a condition bar holding the
 * query and detail buttons, a result grid, and a store-name footer. Derived forms work with the
 * protected controls. Resizing panel2 calls SetGridSize, which keeps the grid's margins.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// WareSalesTotalQueryBaseForm 商品零售汇总查询窗口基类: 上方条件区(panel1, 查询和明细按钮),
	/// 中间结果表格(panel2 里的 ListGrid), 下方说明区(panel3).
	/// </summary>
	public class WareSalesTotalQueryBaseForm : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.Panel panel2;
		protected System.Windows.Forms.Panel panel3;
		protected System.Windows.Forms.Button btnQuery;
		protected System.Windows.Forms.Button btnView;
		protected System.Windows.Forms.Label lblInfo;
		protected GarvaLix.WinControls.ExtraGrid ListGrid;
		private System.ComponentModel.Container components = null;

		public WareSalesTotalQueryBaseForm()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnView = new System.Windows.Forms.Button();
			this.lblInfo = new System.Windows.Forms.Label();
			this.ListGrid = new GarvaLix.WinControls.ExtraGrid();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnQuery);
			this.panel1.Controls.Add(this.btnView);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(792, 52);
			this.panel1.TabIndex = 0;
			// 
			// btnQuery
			// 
			this.btnQuery.Location = new System.Drawing.Point(400, 14);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(80, 26);
			this.btnQuery.TabIndex = 0;
			this.btnQuery.Text = "查询";
			// 
			// btnView
			// 
			this.btnView.Location = new System.Drawing.Point(490, 14);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(80, 26);
			this.btnView.TabIndex = 1;
			this.btnView.Text = "查看明细";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.ListGrid);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 52);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(792, 493);
			this.panel2.TabIndex = 1;
			this.panel2.Resize += new System.EventHandler(this.panel2_Resize);
			// 
			// ListGrid
			// 
			this.ListGrid.DataMember = "";
			this.ListGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.ListGrid.Location = new System.Drawing.Point(8, 5);
			this.ListGrid.Name = "ListGrid";
			this.ListGrid.Size = new System.Drawing.Size(776, 480);
			this.ListGrid.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.lblInfo);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 545);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(792, 28);
			this.panel3.TabIndex = 2;
			// 
			// lblInfo
			// 
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Text = "店铺: " + pos.Win32UICommon.GlobalVars.StoreName;
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WareSalesTotalQueryBaseForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "WareSalesTotalQueryBaseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 表格占满 panel2 (四周留边).
		/// </summary>
		protected void SetGridSize()
		{
			// The grid's designer offset (8, 5) is reused as the margin on the far sides. For
			// example, a 792×493 client area gives a 776×483 grid, and Math.Max holds each side at
			// zero when the panel is smaller than the margins.
			int x = ListGrid.Left;
			int y = ListGrid.Top;
			ListGrid.Size = new System.Drawing.Size(Math.Max(0, panel2.ClientSize.Width - 2 * x), Math.Max(0, panel2.ClientSize.Height - 2 * y));
		}

		private void panel2_Resize(object sender, System.EventArgs e)
		{
			SetGridSize();
		}
	}
}
