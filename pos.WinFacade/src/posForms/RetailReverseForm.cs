/*
 * Looks up a retail sale by its reference number, shows its detail lines read-only, and on
 * confirmation saves a reversing copy of the whole sale. btnQuery_Click, also run by Enter in the
 * number box, fills three DataSets held in fields: header, detail lines and payment lines. The
 * reverse button is enabled only once all three have loaded. btnRetRev_Click copies those rows
 * into fresh typed DataSets under a newly generated reference number, negates quantities, amounts
 * and payment sums, and passes the three sets together to td_saledBillBL.SaveBillData; the form
 * closes only when that save reports success.
 */
namespace pos.WinFacade.posForms
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using pos.ClientLogic;
	using GarvaLix.WinControls;
	using pos.ClientEntity;
	using pos.ClientDataModel;
	using pos.ClientConfig;
	using pos.Win32UICommon;

	/// <summary>
	/// 零售单冲红 情况查询！
	/// </summary>
	public class RetailReverseForm : Form
	{
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Button btnRetRev;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.TextBox tbMasterId;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
        private ExtraGrid RetailDtGrid;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Header rows from the last successful lookup; the reverse handler reads only row 0 of its
		/// td_saled table and writes the new ref_no into that row in place.
		/// </summary>
		private System.Data.DataSet data = null;
		/// <summary>
		/// Detail lines of the looked-up sale and the grid's data source; null until a query loads
		/// them, so the BindDtGrid call during Load binds nothing.
		/// </summary>
		private System.Data.DataSet dtdata = null;
        /// <summary>
        /// Payment lines of the looked-up sale, read from table td_saled_dt1.
        /// </summary>
        private System.Data.DataSet paydata = null;
		/// <summary>
		/// Business objects created once with the form and reused for every query.
		/// </summary>
		td_saledBL mysale = new td_saledBL();
		td_saled_dtBL mysaledt = new td_saled_dtBL();
        td_saled_dt1BL mysalepay = new td_saled_dt1BL();

		/// <summary>
		/// Constractor
		/// </summary>
		public RetailReverseForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Code Clear Up and to do others works
		/// </summary>
		/// <param name="disposing">whether or not disposing correctly</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.RetailDtGrid = new GarvaLix.WinControls.ExtraGrid();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.btnRetRev = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.btnQuery = new System.Windows.Forms.Button();
			this.tbMasterId = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.RetailDtGrid)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.AliceBlue;
			this.dataGridTableStyle1.DataGrid = this.RetailDtGrid;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			this.dataGridTableStyle1.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.RetailDtGrid;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			this.dataGridTableStyle8.RowHeaderWidth = 25;
			// 
			// RetailDtGrid
			// 
			this.RetailDtGrid.CaptionVisible = false;
			this.RetailDtGrid.CurTableStyle = this.dataGridTableStyle1;
			this.RetailDtGrid.DataMember = "";
			this.RetailDtGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.RetailDtGrid.HoldBackColor = true;
			this.RetailDtGrid.HoldForeColor = true;
			this.RetailDtGrid.HoldRanDbClick = true;
			this.RetailDtGrid.IsUseAlterColor = true;
			this.RetailDtGrid.Location = new System.Drawing.Point(8, 8);
			this.RetailDtGrid.MappingName = "";
			this.RetailDtGrid.Name = "RetailDtGrid";
			this.RetailDtGrid.ShowRowHeaderNo = true;
			this.RetailDtGrid.SingleSelect = false;
			this.RetailDtGrid.Size = new System.Drawing.Size(680, 368);
			this.RetailDtGrid.TabIndex = 3;
			// Mono refuses a second table style with the same (empty) mapping name; only the grid's current style is kept.
			this.RetailDtGrid.TableStyles.Clear();
			this.RetailDtGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																					   this.dataGridTableStyle1});
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.RetailDtGrid;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			this.dataGridTableStyle7.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.RetailDtGrid;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			this.dataGridTableStyle6.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.RetailDtGrid;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			this.dataGridTableStyle5.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.RetailDtGrid;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			this.dataGridTableStyle4.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.RetailDtGrid;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			this.dataGridTableStyle3.RowHeaderWidth = 25;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.RetailDtGrid;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			this.dataGridTableStyle2.RowHeaderWidth = 25;
			// 
			// btnRetRev
			// 
			this.btnRetRev.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnRetRev.Location = new System.Drawing.Point(400, 16);
			this.btnRetRev.Name = "btnRetRev";
			this.btnRetRev.Size = new System.Drawing.Size(65, 23);
			this.btnRetRev.TabIndex = 5;
			this.btnRetRev.Text = "冲红";
			this.btnRetRev.Click += new System.EventHandler(this.btnRetRev_Click);
			// 
			// btnClose
			// 
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnClose.Location = new System.Drawing.Point(472, 16);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(65, 23);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.btnQuery);
			this.panel1.Controls.Add(this.tbMasterId);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btnRetRev);
			this.panel1.Controls.Add(this.btnClose);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(694, 80);
			this.panel1.TabIndex = 7;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(264, 23);
			this.label2.TabIndex = 8;
			this.label2.Text = "单据的零售明细：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnQuery
			// 
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnQuery.Location = new System.Drawing.Point(328, 16);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(65, 23);
			this.btnQuery.TabIndex = 7;
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// tbMasterId
			// 
			this.tbMasterId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbMasterId.Location = new System.Drawing.Point(108, 16);
			this.tbMasterId.MaxLength = 25;
			this.tbMasterId.Name = "tbMasterId";
			this.tbMasterId.Size = new System.Drawing.Size(208, 21);
			this.tbMasterId.TabIndex = 6;
			this.tbMasterId.Text = "";
			this.tbMasterId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMasterId_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 23);
			this.label1.TabIndex = 5;
			this.label1.Text = "零售单单号：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 460);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(694, 8);
			this.panel2.TabIndex = 8;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.RetailDtGrid);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 80);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(694, 380);
			this.panel3.TabIndex = 9;
			this.panel3.SizeChanged += new System.EventHandler(this.panel3_SizeChanged);
			// 
			// RetailReverseForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(694, 468);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "RetailReverseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "零售单冲红";
			this.Load += new System.EventHandler(this.RetailReverseForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.RetailDtGrid)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// 关闭
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 设置Grid位置
		/// </summary>
		private void SetGridLocation()
		{
			// Leaves 8 pixels on each side and 5 above and below; for example, panel3 at 694x380
			// gives a 678x370 grid at (8,5).
			this.RetailDtGrid.Width = this.panel3.Width - 16;
			this.RetailDtGrid.Height = this.panel3.Height - 10;
			this.RetailDtGrid.Location = new System.Drawing.Point(8,5); 
		}

		/// <summary>
		/// 窗体加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RetailReverseForm_Load(object sender, System.EventArgs e)
		{
			this.SetGridLocation();
			// InitGrid runs before BindDtGrid so the column layout is in place when data is bound;
			// reversing stays disabled until a query fully succeeds.
			InitGrid();
			BindDtGrid();
			btnRetRev.Enabled = false;
		}

		/// <summary>
		/// 窗体大小变化，相应调整Grid大小
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panel3_SizeChanged(object sender, System.EventArgs e)
		{
			// panel3 is docked to fill, so it resizes with the form and the grid follows it.
			SetGridLocation();
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// Blank or whitespace-only input does nothing and shows no message; the trimmed number
			// is used for all three lookups.
			if(this.tbMasterId.Text.Trim().Length != 0)
			{
				this.Cursor = Cursors.WaitCursor;
				data = mysale.GetDataByRefNo(this.tbMasterId.Text.Trim());
				// A null DataSet or a missing table counts as a lookup error, while a present
				// table with zero rows means the number does not exist.
				if(data == null || data.Tables["td_saled"] == null)
				{
					MessageBox.Show("查询数据出错.");
				}
				else if(data.Tables["td_saled"].Rows.Count == 0)
				{
					MessageBox.Show("单据号不存在！");
				}
				else
				{
					// Detail and payment lines are fetched only after the header is found, and the
					// result is bound only if both tables are present.
					dtdata = mysaledt.GetRetailData(this.tbMasterId.Text.Trim());
                    paydata = mysalepay.GetPayWay(this.tbMasterId.Text.Trim());
					if(dtdata == null || dtdata.Tables["td_saled_dt"] == null || paydata==null || paydata.Tables["td_saled_dt1"]==null)
					{
						MessageBox.Show("查询数据出错.");
					}
					else 
					{
						BindDtGrid();
						btnRetRev.Enabled = true;
						btnRetRev.Focus();
					}
				}
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// 初始化grid
		/// </summary>
		private void InitGrid()
		{
			// The grid maps to td_saled_dt; line, MyStatus and MyStatusText are bound as hidden
			// columns.
			this.RetailDtGrid.ReadOnly = true;
			this.RetailDtGrid.MappingName = "td_saled_dt";
			this.RetailDtGrid.AddTextColumn("sku","条码",115);
			this.RetailDtGrid.AddTextColumn("style","款号",85);
			this.RetailDtGrid.AddTextColumn("clr","颜色",40);
			this.RetailDtGrid.AddTextColumn("size","尺寸",40);
			this.RetailDtGrid.AddTextColumn("qty","数量",50);
			this.RetailDtGrid.AddTextMoneyColumns("price","原价",80);
			this.RetailDtGrid.AddTextPercentColumns("discount","折扣",60);
			this.RetailDtGrid.AddTextMoneyColumns("fprice","实价",80);
			this.RetailDtGrid.AddTextMoneyColumns("amount","金额",85);
			this.RetailDtGrid.AddTextColumn("sales","营业员",60);
            this.RetailDtGrid.AddHideTextColumn("line");
			this.RetailDtGrid.AddHideTextColumn("MyStatus");
			this.RetailDtGrid.AddHideTextColumn("MyStatusText");
		}

		/// <summary>
		/// 绑定数据到Grid
		/// </summary>
		private void BindDtGrid()
		{
			// Binds the table's DefaultView, so the grid shows whatever rows the view currently
			// exposes.
			if(dtdata != null)
			{
				this.RetailDtGrid.DataSource = this.dtdata.Tables["td_saled_dt"].DefaultView;
			}
		}

		private void btnRetRev_Click(object sender, System.EventArgs e)
		{
			if(DialogResult.Yes == MessageBox.Show("确定冲红？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Warning))
			{
				// Any missing set or table ends the handler without a message.
				if( data != null &&  dtdata != null && data.Tables["td_saled"] != null && dtdata.Tables["td_saled_dt"] !=null && paydata != null && paydata.Tables["td_saled_dt1"] != null )
				{
					if(data.Tables["td_saled"].Rows.Count > 0)
					{
						DataRow drsaled = data.Tables["td_saled"].Rows[0];
						// The key passed is "K" followed by the POS number and store id, and the
						// retail prefix comes from config; the result replaces ref_no on the
						// loaded header row, so the copy below carries it.
						string localno = mysale.GetNewLocalRefNo("K" + XmlPosConfig.POSNo + GlobalVars.StoreId,XmlPosConfig.RetailPrefixNo);	//局部单号生成
						drsaled["ref_no"] = localno;
						DataSet newsale = new td_saledData();
						DataRow newsalerow = newsale.Tables["td_saled"].NewRow();
						// Copies by name every column the typed td_saled table defines, so the
						// loaded row must contain each of those columns or the indexer throws
						// ArgumentException.
						foreach(DataColumn tmpcol in newsale.Tables["td_saled"].Columns)
						{
							newsalerow[tmpcol.ColumnName] = drsaled[tmpcol.ColumnName];
						}
						// The copied header's transstate is reset to 0 whatever the loaded value
						// was.
						newsalerow["transstate"] = 0;
						newsale.Tables["td_saled"].Rows.Add(newsalerow);

						DataSet newsaledt = new td_saled_dtData();
						foreach(DataRow tmpsaledtrow in dtdata.Tables["td_saled_dt"].Rows)
						{
							// Deleted rows are skipped because reading their current values would
							// throw.
							if(tmpsaledtrow.RowState!=DataRowState.Deleted)
							{
								DataRow newsaledtrow = newsaledt.Tables["td_saled_dt"].NewRow();
								foreach(DataColumn tmpcol in newsaledt.Tables["td_saled_dt"].Columns)
								{
									newsaledtrow[tmpcol.ColumnName] = tmpsaledtrow[tmpcol.ColumnName];
								}
								newsaledt.Tables["td_saled_dt"].Rows.Add(newsaledtrow);
							}
						}

						// Second pass over the copies sets the new ref_no and flips signs: qty 3
						// becomes -3 and amount 255.5 becomes -255.5; qty is parsed as int, so
						// non-integer text throws FormatException.
						foreach(DataRow tmpdtrow in newsaledt.Tables["td_saled_dt"].Rows)
						{
							if(tmpdtrow.RowState!=DataRowState.Deleted)
							{
								tmpdtrow["ref_no"] = localno;
								tmpdtrow["qty"] = -1 * int.Parse(tmpdtrow["qty"].ToString());
                                tmpdtrow["amount"] = -1 * double.Parse(tmpdtrow["amount"].ToString());
							}
						}

                        //支付方式
                        DataSet newpaydt = new td_saled_dt1Data();
                        // paydata and its table are checked in the guard above together with dtdata.
                        foreach (DataRow tmppaydtrow in paydata.Tables["td_saled_dt1"].Rows)
                        { 
                            // Payment rows are copied column by column into a fresh typed set,
                            // using the same pattern as the detail lines.
                            if(tmppaydtrow.RowState!=DataRowState.Deleted)
                            {
                                DataRow newpaydtrow = newpaydt.Tables["td_saled_dt1"].NewRow();
                                foreach (DataColumn tmpcol in newpaydt.Tables["td_saled_dt1"].Columns)
                                {
                                    newpaydtrow[tmpcol.ColumnName] = tmppaydtrow[tmpcol.ColumnName];
                                }
                                newpaydt.Tables["td_saled_dt1"].Rows.Add(newpaydtrow);
                            }
                        }
                        //支付方式支付金额改为负数
                        foreach (DataRow tmppaydtrow in newpaydt.Tables["td_saled_dt1"].Rows)
                        {
                            if (tmppaydtrow.RowState != DataRowState.Deleted)
                            {
                                tmppaydtrow["ref_no"] = localno;
                                // Payment sums are negated as doubles, so paynum 100 becomes -100.
                                tmppaydtrow["paynum"] = -1 * double.Parse(tmppaydtrow["paynum"].ToString());
                            }
                        }
						bool ret = false;

						td_saledBillBL tmpblbill = new td_saledBillBL();
                        // Header, detail and payment sets are saved in a single call whose boolean
                        // result drives both the message and whether the form closes.
                        ret = tmpblbill.SaveBillData(newsale, newsaledt, newpaydt);

						MessageBox.Show(ret ? "冲红成功！":"冲红失败！");
						// After a failed save the form stays open, and the loaded header row still
						// holds the generated ref_no, which a retry overwrites with a newly
						// generated one.
						if(ret)this.Close();
					}
				}
			}
		}

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tbMasterId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the number box runs the same lookup as the query button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.btnQuery_Click(sender, e);
            }
        }
	}
}
