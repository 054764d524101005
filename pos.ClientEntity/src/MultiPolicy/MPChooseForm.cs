/*
 * Shows the sale lines that have more than one applicable combination policy and makes the user
 * pick one. The constructor copies each line into the td_saled_dt table. On Load both grids are
 * set up and the first line is selected, which fills tc_posdiscount with that line's policy ids
 * from MPAL, plus names from PosTable when it is set. On OK the chosen id is kept, and every other
 * policy that shares a line with it is dropped from _mpcons to build RetValidMps. PosTable is read
 * whenever the selected line changes, so set it before the form loads, and read PolicyId and
 * RetValidMps after it closes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GarvaLix.WinControls;

using pos.ClientDataModel;
using pos.ClientLogic;	

namespace pos.ClientEntity.MultiPolicy
{
	/// <summary>
	/// 组合策略选择窗体，当用户买了多个商品，并且这些商品具有冲突的销售策略时，用户必须选择一个策略来执行
	/// </summary>
	public class MPChooseForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lbSku;
		private System.Windows.Forms.ListBox lbPolicy;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		private System.Collections.ArrayList _alSku=new ArrayList();
		private System.Collections.ArrayList _alPolicy=new ArrayList();
		/// <summary>
		/// Lines paired with their applicable policy ids (MPAL). The constructor, the row-change
		/// handler and btnOk_Click all walk this array.
		/// </summary>
		private SkuRecInfo[] _skuscon=null;
		/// <summary>
		/// Every candidate combination policy. btnOk_Click filters these by MPId to build
		/// _retvalidmps.
		/// </summary>
		private MPolicyRecInfo[] _mpcons=null;
        /// <summary>
        /// These typed data sets hold the tables behind skuGrid and policyGrid. The grids are bound
        /// to each table's DefaultView, so rows added or cleared later show up without rebinding.
        /// </summary>
        private DataSet _skudata = new td_saled_dtData();
        private DataSet _policydata = new tc_posdiscountData();
		/// <summary>
		/// Stays empty until OK is pressed while a policy row is visible. It is exposed through
		/// PolicyId.
		/// </summary>
		private string _policyid=string.Empty;


        /// <summary>
        /// 用于查找策略详情的策略数据
        /// </summary>
        public DataTable PosTable = null;

        /// <summary>
        /// 用于保存最后返回的显示的组合策略项
        /// </summary>
        private MPolicyRecInfo[] _retvalidmps = null;

        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTableStyle dataGridTableStyle15;
        private ExtraGrid skuGrid;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTableStyle dataGridTableStyle9;
        private DataGridTableStyle dataGridTableStyle7;
        private DataGridTableStyle dataGridTableStyle5;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle16;
        private ExtraGrid policyGrid;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle10;
        private DataGridTableStyle dataGridTableStyle8;
        private DataGridTableStyle dataGridTableStyle6;
        private DataGridTableStyle dataGridTableStyle4;
		private Label label3;


		private System.ComponentModel.Container components = null;

		public MPChooseForm()
		{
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
            this.lbSku = new System.Windows.Forms.ListBox();
            this.lbPolicy = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.skuGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.policyGrid = new GarvaLix.WinControls.ExtraGrid();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.skuGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.policyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSku
            // 
            this.lbSku.ItemHeight = 12;
            this.lbSku.Location = new System.Drawing.Point(40, 408);
            this.lbSku.Name = "lbSku";
            this.lbSku.Size = new System.Drawing.Size(272, 4);
            this.lbSku.TabIndex = 0;
            this.lbSku.Visible = false;
            this.lbSku.SelectedIndexChanged += new System.EventHandler(this.lbSku_SelectedIndexChanged);
            // 
            // lbPolicy
            // 
            this.lbPolicy.ItemHeight = 12;
            this.lbPolicy.Location = new System.Drawing.Point(344, 408);
            this.lbPolicy.Name = "lbPolicy";
            this.lbPolicy.Size = new System.Drawing.Size(280, 4);
            this.lbPolicy.TabIndex = 1;
            this.lbPolicy.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "可应用多个组合策略的条码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(416, 440);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(536, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.skuGrid;
            this.dataGridTableStyle1.HeaderFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "";
            this.dataGridTableStyle1.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.skuGrid;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.MappingName = "";
            this.dataGridTableStyle15.RowHeaderWidth = 25;
            // 
            // skuGrid
            // 
            this.skuGrid.CaptionVisible = false;
            this.skuGrid.CurTableStyle = this.dataGridTableStyle1;
            this.skuGrid.DataMember = "";
            this.skuGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.skuGrid.Location = new System.Drawing.Point(16, 48);
            this.skuGrid.MappingName = "";
            this.skuGrid.Name = "skuGrid";
            this.skuGrid.Size = new System.Drawing.Size(264, 352);
            this.skuGrid.TabIndex = 5;
            this.skuGrid.TableStyles.Clear();
            this.skuGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            this.skuGrid.CurrentCellChanged += new System.EventHandler(this.skuGrid_CurrentCellChanged);
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.skuGrid;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.MappingName = "";
            this.dataGridTableStyle13.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.skuGrid;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle11.MappingName = "";
            this.dataGridTableStyle11.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.skuGrid;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle9.MappingName = "";
            this.dataGridTableStyle9.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.skuGrid;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle7.MappingName = "";
            this.dataGridTableStyle7.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.skuGrid;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle5.MappingName = "";
            this.dataGridTableStyle5.RowHeaderWidth = 20;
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
            this.dataGridTableStyle2.DataGrid = this.policyGrid;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle2.MappingName = "";
            this.dataGridTableStyle2.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.policyGrid;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.MappingName = "";
            this.dataGridTableStyle16.RowHeaderWidth = 25;
            // 
            // policyGrid
            // 
            this.policyGrid.CaptionVisible = false;
            this.policyGrid.CurTableStyle = this.dataGridTableStyle2;
            this.policyGrid.DataMember = "";
            this.policyGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.policyGrid.Location = new System.Drawing.Point(296, 48);
            this.policyGrid.MappingName = "";
            this.policyGrid.Name = "policyGrid";
            this.policyGrid.Size = new System.Drawing.Size(360, 352);
            this.policyGrid.TabIndex = 6;
            this.policyGrid.TableStyles.Clear();
            this.policyGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle2});
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.policyGrid;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.MappingName = "";
            this.dataGridTableStyle14.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.policyGrid;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle12.MappingName = "";
            this.dataGridTableStyle12.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.policyGrid;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle10.MappingName = "";
            this.dataGridTableStyle10.RowHeaderWidth = 25;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.policyGrid;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle8.MappingName = "";
            this.dataGridTableStyle8.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.policyGrid;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle6.MappingName = "";
            this.dataGridTableStyle6.RowHeaderWidth = 20;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.policyGrid;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle4.MappingName = "";
            this.dataGridTableStyle4.RowHeaderWidth = 20;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(304, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(320, 24);
            this.label3.TabIndex = 8;
            this.label3.Text = "条码对应的多个销售策略，请选择一个策略，然后确定：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MPChooseForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(674, 480);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.policyGrid);
            this.Controls.Add(this.skuGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbPolicy);
            this.Controls.Add(this.lbSku);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MPChooseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "组合策略选择(该零售单中的商品存在冲突的销售策略)";
            this.Load += new System.EventHandler(this.MPChooseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.skuGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.policyGrid)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Null entries in skuscon are skipped here, and every loop in this form also skips them.
		/// Both arrays must not be null.
		/// </summary>
		public MPChooseForm(SkuRecInfo[] skuscon,MPolicyRecInfo[] mpcons):this()
		{
			_alSku.Clear();
			_alPolicy.Clear();
			_mpcons=mpcons;
			_skuscon=skuscon;

			for(int i=0;i<_skuscon.Length;i++)
			{
				if(_skuscon[i]!=null)
				{
					_alSku.Add(_skuscon[i].SkuLine.ToString());
					// Each line becomes one row with its barcode text and line number. The line
					// number is what the row-change handler later reads back to find this entry
					// again.
					DataRow row=_skudata.Tables["td_saled_dt"].NewRow();
					row["sku"]=_skuscon[i].SkuText;
					row["line"]=_skuscon[i].SkuLine;
					_skudata.Tables["td_saled_dt"].Rows.Add(row);
				}
			}
		}

		private void InitSkuGrid()
		{
			skuGrid.ReadOnly=true;
			skuGrid.MappingName="td_saled_dt";
			
			// The hidden "line" column is column 0, which skuGrid_CurrentCellChanged reads as the
			// line id. Keep it first.
			skuGrid.AddHideTextColumn("line");
			skuGrid.AddTextColumn("sku","条码",180);

			BindSkuGrid();
		}

		private void BindSkuGrid()
		{
			DataView dv=_skudata.Tables["td_saled_dt"].DefaultView;
			// Turning off AllowNew keeps the read-only grid from showing a blank append row.
			dv.AllowNew=false;
			skuGrid.BindGrid(dv);
		}


		private void InitPolicyGrid()
		{
			policyGrid.ReadOnly=true;
			policyGrid.MappingName="tc_posdiscount";
			
            // "id" must stay column 0, because btnOk_Click reads the chosen policy id from column
            // 0.
            policyGrid.AddTextColumn("id","策略ID",50);
            policyGrid.AddTextColumn("name", "策略名", 120);
			policyGrid.AddTextColumn("Message","策略说明",150);

			BindPolicyGrid();
		}

		private void BindPolicyGrid()
		{
			DataView dv=_policydata.Tables["tc_posdiscount"].DefaultView;
			dv.AllowNew=false;
			policyGrid.BindGrid(dv);
		}

		private void MPChooseForm_Load(object sender, System.EventArgs e)
		{
			InitSkuGrid();
			InitPolicyGrid();
			//设置选中第一行
			if(skuGrid.VisibleRowCount!=0)
			{
				// This handler is called directly, so the policy grid is filled for the first row
				// before the user clicks.
				skuGrid.CurrentCell=new DataGridCell(0,0);
				skuGrid_CurrentCellChanged(sender,e);
			}
		}

		private void lbSku_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closing here leaves PolicyId empty and RetValidMps null. Callers treat that as
			// applying no policy.
			if(MessageBox.Show("如果退出，此零售单将不执行任何销售策略。确定退出？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2)==DialogResult.Yes)
			{
				// When the form is shown with ShowDialog, closing it this way gives
				// DialogResult.Cancel, because btnCancel has no DialogResult of its own.
				this.Close();
			}
		}

		//商品列表变动
		private void skuGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Syncing CurrentRowIndex to the clicked cell's row makes the indexer below read the
			// row the user chose rather than a stale one.
			skuGrid.CurrentRowIndex=skuGrid.CurrentCell.RowNumber;
			string lineid=skuGrid[skuGrid.CurrentRowIndex,0].ToString();
			// The policy table is rebuilt on every row change, so it only ever lists the policies
			// of the selected line.
			_policydata.Tables["tc_posdiscount"].Rows.Clear();

			for(int i=0;i<_skuscon.Length;i++)
			{
				if(_skuscon[i]==null)continue;
				//匹配行
				if(_skuscon[i].SkuLine.ToString().ToUpper()==lineid.ToUpper())
				{
					for(int j=0;j<_skuscon[i].MPAL.Count;j++)
					{
						DataRow row=_policydata.Tables["tc_posdiscount"].NewRow();
						row["id"]=_skuscon[i].MPAL[j];

						//查找策略详情
						if(this.PosTable!=null)
						{
							// When PosTable is null, the rows show only the id, with no name or
							// Message.
							foreach(DataRow polrow in PosTable.Rows)
							{
								// Deleted rows are skipped because reading their column values
								// would throw.
								if(polrow.RowState==DataRowState.Deleted)continue;
								// Ids are matched ignoring case, and the first match supplies name
								// and Message.
								if(row["id"].ToString().ToUpper()==polrow["id"].ToString().ToUpper())
								{
									row["name"]=polrow["name"];
									row["Message"]=polrow["Message"];
									break;
								}
							}
						}

						_policydata.Tables["tc_posdiscount"].Rows.Add(row);
					}
					// The search stops at the first matching entry, so a later entry with the same
					// line number never adds its policies.
					break;
				}
			}
		}

		//选择
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// With no policy row visible, PolicyId stays empty and RetValidMps is not set.
			_policyid=string.Empty;
			// btnOk has DialogResult set to OK, so a modal form closes after this handler returns,
			// whether or not a policy was chosen.
			if(policyGrid.VisibleRowCount!=0)
			{
				//被选中的组合策略
				_policyid=policyGrid[policyGrid.CurrentRowIndex,0].ToString();
				//已使用的组合策略
				ArrayList al=new ArrayList();
				// al collects every policy that shares a line with the chosen one. Those are the
				// conflicting policies that get dropped.
				al.Add(_policyid);
				//寻找选中策略已使用的组合策略
				for(int i=0;i<_skuscon.Length;i++)
				{
					if(_skuscon[i]==null)continue;
					// Only lines whose MPAL contains the chosen id add conflicting ids to al.
					bool hasNeedmp=false;
					for(int j=0;j<_skuscon[i].MPAL.Count;j++)
					{
						// This comparison is case-sensitive, while the duplicate check below
						// ignores case.
						if(_skuscon[i].MPAL[j].ToString()==_policyid)
						{
							hasNeedmp=true;
							break;
						}
					}
					if(!hasNeedmp)continue;
					for(int j=0;j<_skuscon[i].MPAL.Count;j++)
					{
						// An id is added only if al lacks it, ignoring case, so al holds each
						// conflicting id once.
						bool hasUsed=false;
						for(int k=0;k<al.Count;k++)
						{
							if(_skuscon[i].MPAL[j].ToString().ToUpper()==al[k].ToString().ToUpper())
							{
								hasUsed=true;
								break;
							}
						}
						if(!hasUsed){al.Add(_skuscon[i].MPAL[j]);}
						else
						{
							continue;
						}
					}
				}

				//组成返回所需要显示的组合策略
				al.Remove(_policyid);
				// Example: the chosen id is P1, line A has {P1,P2}, line B has {P2,P3} and line C
				// has {P1,P4}. Line B is skipped, so al = {P1,P2,P4}, and after the removal al =
				// {P2,P4}. If _mpcons holds P1 to P4, the ids kept are P1 and P3.
				ArrayList arrretid=new ArrayList();
				for(int i=0;i<_mpcons.Length;i++)
				{
					if(al.IndexOf(_mpcons[i].MPId)<0)
					{
						arrretid.Add(_mpcons[i].MPId);
					}
				}
				// New MPolicyRecInfo objects are built, and their SKU lists are copied from the
				// matching entries in _mpcons.
				_retvalidmps=new MPolicyRecInfo[arrretid.Count];
				// Each returned policy starts from its id alone. The next loop fills its SKU list
				// from the _mpcons entry with the same MPId.
				for(int i=0;i<_retvalidmps.Length;i++)
				{
					_retvalidmps[i]=new MPolicyRecInfo(arrretid[i].ToString());
				}
				for(int i=0;i<_retvalidmps.Length;i++)
				{
					for(int j=0;j<_mpcons.Length;j++)
					{
						if(_retvalidmps[i].MPId==_mpcons[j].MPId)
						{
							_retvalidmps[i].ClearSku();
							_retvalidmps[i].AddSkuAL(_mpcons[j].SkuAL);
							break;
						}
					}
				}
			}
		}

		//选择的策略名
		public string PolicyId
		{
			get{return _policyid;}
		}

		//显示的销售策略
		public MPolicyRecInfo[] RetValidMps
		{
			// This is null unless OK ran with a visible policy row. Otherwise it holds every
			// _mpcons entry that does not conflict with PolicyId, including PolicyId's own entry
			// when _mpcons has one.
			get{return _retvalidmps;}
		}
	}
}
