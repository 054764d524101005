/*
 * Analyses a local stocktake: it turns the counted SKU rows passed in into TBusPandDt rows,
 * fetches the current store's book stock through a web-service proxy, and fills each row's book
 * quantity and difference (counted minus book), with totals at the bottom. The constructor copies
 * the SKU data and builds the grid. Load asks a type dialog for a full or partial count and arms a
 * once-only flag. Activated or Shown then runs the analysis and calls SetDataAll or SetDataPart.
 * Next copies the rows into the edit form three owners up and closes the chain of dialogs. Closing
 * is cancelled unless analyseclose has been set first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate
{
    public class NewTBusPandLocalAnalyseForm : System.Windows.Forms.Form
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
        private System.ComponentModel.Container components = null;

        //私有变量
        private System.Data.DataSet _skudata = new pos.ClientDataModel.tc_skuData();
        /// <summary>
        /// Result table "TBusPandDt" that the grid shows and PandData exposes; rows are added in
        /// Activated and, for a full count, in SetDataAll.
        /// </summary>
        private System.Data.DataSet _panddata = new pos.ServerDataModel.TBusPandData();
        /// <summary>
        /// Stays null until Activated queries the stock proxy; SetDataAll and SetDataPart read it,
        /// so they run only after that null check passes.
        /// </summary>
        private System.Data.DataSet _stockdata = null;
        private pos.WinWSProxy.ProxyTAccStock mystock=new ProxyTAccStock();
        /// <summary>
        /// Stays Part unless the type dialog in Load returns OK with another type; it picks both
        /// the stock query and which SetData method runs.
        /// </summary>
        private LocalPandType _pandtype=LocalPandType.Part;
        /// <summary>
        /// Read only for a full count: when false, IsInSelStyles filters both counted and book rows
        /// by _selstyles, which stays null otherwise.
        /// </summary>
        private bool _isSelAll=true;
        private string[] _selstyles=null;
        private bool _isvalid=false;
        /// <summary>
        /// Set true at the end of Load only after the type dialog returns OK, and cleared at the
        /// start of Activated, so the analysis runs once however often the form is activated or
        /// shown.
        /// </summary>
        private bool _ispageload=false;
        private pos.WinWSProxy.ProxyTAccStylePrice mysp=new ProxyTAccStylePrice();
        /// <summary>
        /// Checked by the Closing handler; every path that closes this form must set it to true
        /// first, or the close is cancelled.
        /// </summary>
        public bool analyseclose=false;//窗体是否被关闭，主要用于Closing时

        public NewTBusPandLocalAnalyseForm()
        {
            //
            // Windows Form 设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Needs this() to run first so that the grid exists before InitGrid adds columns to it.
        /// </summary>
        public NewTBusPandLocalAnalyseForm(System.Data.DataSet skudata):this()
        {
            // DataSet.Copy takes both schema and rows, so the caller's dataset is not changed by
            // this form.
            _skudata=skudata.Copy();//参数中为USKUData
            InitGrid();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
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
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.skuGrid = new GarvaLix.WinControls.ExtraGrid();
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
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.skuGrid;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.MappingName = "";
            this.dataGridTableStyle18.RowHeaderWidth = 25;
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
            // NewTBusPandLocalAnalyseForm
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
            this.Name = "NewTBusPandLocalAnalyseForm";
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

        /// <summary>
        /// 初始化Grid表格
        /// </summary>
        private void InitGrid()
        {
            // Column names map to fields of TBusPandDt; the final BindDataSet binds its
            // still-empty default view, and Activated binds again once rows are filled.
            this.skuGrid.ReadOnly=true;
            this.skuGrid.MappingName="TBusPandDt";
            this.skuGrid.AddTextColumn("Sku","条码",100);
            this.skuGrid.AddTextColumn("Style","款号",80);
            this.skuGrid.AddTextColumn("StyleName","品名",100);
            this.skuGrid.AddTextColumn("Clr","颜色",70);
            this.skuGrid.AddTextColumn("Size","尺寸",70);
            this.skuGrid.AddTextColumn("PreQty","实盘数量",80);
            this.skuGrid.AddTextColumn("DocQty","账面数量",80);
            this.skuGrid.AddTextColumn("Qty","差异数量",80);
            this.skuGrid.AddTextMoneyColumns("fprice","零售价",80);//系统显示的是零售价
            BindDataSet();
        }

        /// <summary>
        /// 绑定盘点数据集
        /// </summary>
        private void BindDataSet()
        {
            // Binding the DefaultView rather than a copy means rows added later and edits to
            // DocQty and Qty show in the grid.
            this.skuGrid.BindGrid(_panddata.Tables["TBusPandDt"].DefaultView);
        }

        /// <summary>
        /// The type dialog decides the analysis mode; if it is cancelled, the form returns to its
        /// owner through btnPrev_Click and _ispageload stays false, so Activated does nothing.
        /// </summary>
        private void TBusPandLocalAnalyseForm_Load(object sender, System.EventArgs e)
        {
            //数据初始化
            this.lblStoreName.Text=pos.Win32UICommon.GlobalVars.StoreName;
            NewTBusPandLocalTypeForm tmpfrm
                =new NewTBusPandLocalTypeForm();
            if(tmpfrm.ShowDialog(this)==DialogResult.OK)
            {
                _pandtype=tmpfrm.SelectedPandType;
                // Style selection only applies to a full count; a partial count analyses every
                // counted row.
                if(_pandtype==LocalPandType.All)
                {
                    _isSelAll=tmpfrm._IsSelAllStyles;
                    _selstyles=tmpfrm.SelStyles;
                }
                tmpfrm.Close();
            }
            else
            {
                tmpfrm.Close();
                btnPrev_Click(sender,e);
                return;
            }
            _ispageload=true;
            pbarAnalyse.Minimum=0;
            pbarAnalyse.Maximum=100;
            pbarAnalyse.Value=0;
            // Lets the form paint its controls before Activated or Shown starts the long analysis.
            Application.DoEvents();
        }

        /// <summary>
        /// 判断行是否在所选款号中
        /// </summary>
        /// <param name="row"></param>
        /// <param name="stylecolname"></param>
        /// <returns></returns>
        private bool IsInSelStyles(System.Data.DataRow row,string stylecolname)
        {
            // Deleted rows return false, because reading a field of a deleted row throws. The
            // compare ignores case, so "ab12" in the row matches "AB12" in the selection.
            if(row.RowState!=System.Data.DataRowState.Deleted)
            {
                for(int i=0;i<_selstyles.Length;i++)
                {
                    if(row[stylecolname].ToString().ToUpper()==_selstyles[i].ToUpper())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 设置全盘情况下数据
        /// </summary>
        private void SetDataAll()
        {
            //账面数量差异
            System.Data.DataView dvstockdata=_stockdata.Tables["TAccStock"].DefaultView;
            // Sorting on Sku is required for DataView.Find, which returns the row's index in the
            // sorted view or -1 when the SKU is absent.
            dvstockdata.Sort="Sku";
            foreach(System.Data.DataRow row in _panddata.Tables["TBusPandDt"].Rows)
            {
                if(row.RowState!=System.Data.DataRowState.Deleted)
                {
                    row["Fob"]=0;
                    int pos=dvstockdata.Find(row["Sku"].ToString());
                    // Counted SKUs with no book row keep DocQty 0 and Qty = PreQty from Activated,
                    // and they do not advance the progress bar.
                    if(pos<0)continue;
                    System.Data.DataRowView row2=dvstockdata[pos];
                    if(row2["Sku"].ToString().ToUpper()==row["Sku"].ToString().ToUpper())
                    {
                        row["DocQty"]=row2["Qty"];
                        // Example: 5 counted and 8 on the books gives DocQty 8 and Qty -3, a loss
                        // of three.
                        row["Qty"]=int.Parse(row["PreQty"].ToString())-int.Parse(row["DocQty"].ToString());
                    }
                    if(pbarAnalyse.Value<pbarAnalyse.Maximum)
                    {
                        pbarAnalyse.Value+=1;
                    }
                    Application.DoEvents();
                }
            }

            #region 账面中有的实盘中没有的添加进去
            //账面中有的实盘中没有的添加进去
            pbarAnalyse.Minimum=0;
            // The progress bar restarts and now counts book-stock rows for the second pass.
            pbarAnalyse.Maximum=_stockdata.Tables["TAccStock"].Rows.Count;
            pbarAnalyse.Value=0;
            foreach(System.Data.DataRow row in _stockdata.Tables["TAccStock"].Rows)
            {
                if(row.RowState!=System.Data.DataRowState.Deleted)
                {
                    bool isfound=false;
                    // Linear scan over every result row, so this pass costs book rows times result
                    // rows; rows added earlier in the pass are seen too, so a SKU repeated in the
                    // book table is added once.
                    foreach(System.Data.DataRow row2 in _panddata.Tables["TBusPandDt"].Rows)
                    {
                        if(row2.RowState!=System.Data.DataRowState.Deleted)
                        {
                            if(row["Sku"].ToString().ToUpper()==row2["Sku"].ToString().ToUpper())
                            {
                                isfound=true;
                                break;
                            }
                        }
                    }
                    if(!isfound)
                    {
                        // When only some styles were counted, book rows of other styles are
                        // skipped so that they are not shown as losses.
                        if(!_isSelAll)
                        {
                            if(!IsInSelStyles(row,"Style"))
                            {
                                continue;
                            }
                        }
                        System.Data.DataRow newrow=_panddata.Tables["TBusPandDt"].NewRow();
                        newrow["Sku"]=row["Sku"];
                        newrow["Style"]=row["Style"];
                        newrow["StyleName"]=row["StyleName"];
                        newrow["Clr"]=row["Clr"];
                        newrow["Size"]=row["Size"];
                        // Book-only SKUs were not counted at all: PreQty 0 and Qty is the negative
                        // book stock, e.g. 4 on the books gives Qty -4.
                        newrow["PreQty"]=0;
                        newrow["DocQty"]=row["Qty"];
                        newrow["Qty"]=-int.Parse(newrow["DocQty"].ToString());
                        newrow["Fob"]=0;
                        _panddata.Tables["TBusPandDt"].Rows.Add(newrow);
                    }
                    if(pbarAnalyse.Value<pbarAnalyse.Maximum)
                    {
                        pbarAnalyse.Value+=1;
                    }
                    Application.DoEvents();
                }
            }
            #endregion
        }

        /// <summary>
        /// 设置部分盘点情况下数据
        /// </summary>
        private void SetDataPart()
        {
            //账面库存
            System.Data.DataView dvstockdata=_stockdata.Tables["TAccStock"].DefaultView;
            // Unlike SetDataAll, a partial count only updates counted rows and adds no book-only
            // SKUs, so stock outside the counted items is not treated as missing.
            dvstockdata.Sort="Sku";
            foreach(System.Data.DataRow row in _panddata.Tables["TBusPandDt"].Rows)
            {
                if(row.RowState!=System.Data.DataRowState.Deleted)
                {
                    row["Fob"]=0;
                    // Defaults cover SKUs that have no book row; they are overwritten when Find
                    // locates a match.
                    row["DocQty"]=0;
                    row["Qty"]=int.Parse(row["PreQty"].ToString());
                    int pos=dvstockdata.Find(row["Sku"].ToString());
                    if(pos>=0)
                    {
                        System.Data.DataRowView row2=dvstockdata[pos];
                        if(row2["Sku"].ToString().ToUpper()==row["Sku"].ToString().ToUpper())
                        {
                            row["DocQty"]=row2["Qty"];
                            row["Qty"]=int.Parse(row["PreQty"].ToString())-int.Parse(row["DocQty"].ToString());
                        }
                    }
                    else
                    {
                        row["DocQty"]=0;
                        row["Qty"]=int.Parse(row["PreQty"].ToString());
                    }
                    if(pbarAnalyse.Value<pbarAnalyse.Maximum)
                    {
                        pbarAnalyse.Value+=1;
                    }
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Also called from Load when the type dialog is cancelled; setting the flag first lets
        /// Close get past the Closing handler, then the owning form is shown again.
        /// </summary>
        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            analyseclose=true;
            this.Close();
            Owner.Show();
            Owner.Activate();
            return;
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            //是否返回盘点数据
            if(MessageBox.Show("是否返回盘点数据？","操作提示",MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                // Both buttons stay disabled while saving and copying so that the step cannot
                // start twice.
                btnPrev.Enabled=false;
                btnNext.Enabled=false;
                // The casts assume a fixed owner chain: Owner is the show form, Owner.Owner the
                // input form, and Owner.Owner.Owner the edit form that receives the results.
                NewTBusPandLocalInputForm inputfrm=(NewTBusPandLocalInputForm)Owner.Owner;
                if(!inputfrm.IsLastChangeSaved)
                {
                    // Shelf data is saved before the results are copied back. If saving fails, the
                    // copy is not made and both buttons are enabled again.
                    if(!inputfrm.SaveBoxData())
                    {
                        MessageBox.Show("保存货架数据时失败，请重试.");
                        btnPrev.Enabled=true;
                        btnNext.Enabled=true;
                        return;
                    }
                }
                //复制新增盘点数据给跨店仓盘点界面
                PandRetType pandrettype=PandRetType.Replace;
                pos.Win32UIOnOperate.SosFroms.TBusPandEditForm thefrmByOldFrm=(pos.Win32UIOnOperate.SosFroms.TBusPandEditForm)Owner.Owner.Owner;
                thefrmByOldFrm.IsHasSubInput=true;
                if(pandrettype==PandRetType.Replace)
                {
                    // Iterates backwards because Delete on a row still in the Added state removes
                    // it from the collection, which would shift later indexes in a forward loop.
                    for(int i=thefrmByOldFrm.DtData.Tables["TBusPandDt"].Rows.Count-1;i>=0;i--)
                    {
                        System.Data.DataRow row=thefrmByOldFrm.DtData.Tables["TBusPandDt"].Rows[i];
                        if(row.RowState!=System.Data.DataRowState.Deleted)
                        {
                            row.Delete();
                        }
                    }
                    foreach(System.Data.DataRow row1 in _panddata.Tables["TBusPandDt"].Rows)
                    {
                        if(row1.RowState!=System.Data.DataRowState.Deleted)
                        {
                            // ImportRow copies field values and row state into the edit form's
                            // table; the rows of this form are left in place.
                            thefrmByOldFrm.DtData.Tables["TBusPandDt"].ImportRow(row1);
                            Application.DoEvents();
                        }
                    }
                }
                else
                {
                    //需要合并数据
                    foreach(System.Data.DataRow newrow in _panddata.Tables["TBusPandDt"].Rows)
                    {
                        if(newrow.RowState!=System.Data.DataRowState.Deleted)
                        {
                            bool isfound=false;
                            foreach(System.Data.DataRow oldrow in thefrmByOldFrm.DtData.Tables["TBusPandDt"].Rows)
                            {
                                if(oldrow.RowState!=System.Data.DataRowState.Deleted)
                                {
                                    if(newrow["Sku"].ToString().ToUpper()==oldrow["Sku"].ToString().ToUpper())
                                    {
                                        oldrow["PreQty"]=int.Parse(oldrow["PreQty"].ToString())
                                            +int.Parse(newrow["PreQty"].ToString());
                                        isfound=true;
                                        break;
                                    }
                                }
                            }
                            if(!isfound)
                            {
                                thefrmByOldFrm.DtData.Tables["TBusPandDt"].ImportRow(newrow);
                            }
                        }
                    }
                }
                // Recomputes, rebinds and totals the edit form so that its grid and buttons
                // reflect the imported rows.
                thefrmByOldFrm.CalcRowQty();
                thefrmByOldFrm.BindDtData();
                thefrmByOldFrm.AddTotalQty();
                thefrmByOldFrm.SetOpButtonState(thefrmByOldFrm.IsHasSubInput);
                // Each form's close flag is set before its Close call, since the forms in the
                // chain cancel closing unless their flag is set.
                analyseclose=true;
                this.Close();
                //关闭其它打开对话框
                ((NewTBusPandLocalShowForm)Owner).showclose=true;
                Owner.Close();
                ((NewTBusPandLocalInputForm)Owner.Owner).inputclose=true;
                Owner.Owner.Close();
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            //判断是否需要保存盘点数据
            if(MessageBox.Show("确定退出本次盘点？","操作提示",MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                // If the input form's cleanup reports failure, nothing is closed; otherwise this
                // form, the show form and the input form are closed in that order.
                if(!((NewTBusPandLocalInputForm)((NewTBusPandLocalInputForm)Owner).Owner).DeleteDataWhenExit()) return;
                Close();
                Owner.Close();
                Owner.Owner.Close();
            }
        }

        /// <summary>
        /// Returns the live dataset, so callers see and can change the analysed rows.
        /// </summary>
        public System.Data.DataSet PandData
        {
            get{return _panddata;}
        }

        /// <summary>
        /// 窗体激活事件，主要用于页面加载时需要查询的情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TBusPandLocalAnalyseForm_Activated(object sender, System.EventArgs e)
        {
            // Clearing the flag before any work keeps a second Activated or Shown event from
            // adding every row again.
            if(!_ispageload) return;
            _ispageload=false;
            this.Cursor=Cursors.WaitCursor;
            // Source columns are tc_sku's lowercase names; each new row starts with DocQty 0 and
            // Qty equal to the counted number until stock is matched.
            foreach(System.Data.DataRow row in _skudata.Tables["tc_sku"].Rows)
            {
                if(_pandtype==LocalPandType.All&&!_isSelAll)
                {
                    if(!IsInSelStyles(row,"style"))continue;
                }
                //增加：单行状态不为删除时
                if(row.RowState!=System.Data.DataRowState.Deleted)
                {
                    System.Data.DataRow newrow=_panddata.Tables["TBusPandDt"].NewRow();
                    newrow["Sku"]=row["sku"];
                    newrow["Style"]=row["style"];
                    newrow["StyleName"]=row["style_name"];
                    newrow["Clr"]=row["clr"];
                    newrow["Size"]=row["size"];
                    newrow["PreQty"]=row["number"];
                    newrow["DocQty"]=0;
                    newrow["Qty"]=newrow["PreQty"];
                    newrow["Fob"]=0;
                    newrow["fprice"]=row["fprice"];
                    _panddata.Tables["TBusPandDt"].Rows.Add(newrow);
                }
            }
            // Two extra steps stand for the stock query (Value jumps to 2 after it) and one step
            // per row for SetDataPart; SetDataAll changes Maximum for its second pass.
            pbarAnalyse.Maximum=_panddata.Tables["TBusPandDt"].Rows.Count+2;
            pbarAnalyse.Value=0;
            Application.DoEvents();
            //查询
            try
            {
                #region 根据类型查询账面库存
                if(_pandtype==LocalPandType.All)
                {
                    // A full count uses GetDataByStore, whose rows must carry the Style,
                    // StyleName, Clr and Size fields that SetDataAll copies; a partial count uses
                    // GetDataOnlyQtyByStore and reads only Sku and Qty.
                    _stockdata=mystock.GetDataByStore(pos.Win32UICommon.GlobalVars.StoreId);
                }
                else
                {
                    _stockdata=mystock.GetDataOnlyQtyByStore(pos.Win32UICommon.GlobalVars.StoreId);
                }
                #endregion
            }
            catch 
            {
                // Any exception is turned into null so that a failed call and a missing table
                // share one error path.
                _stockdata=null;
            }
            if(_stockdata==null||_stockdata.Tables["TAccStock"]==null)
            {
                MessageBox.Show("查询店仓库存数据出错.");
                this.Cursor=Cursors.Default;
                // The page-load flag is already cleared, so a failed query is not repeated on a
                // later activation.
                return;
            }
            pbarAnalyse.Value=2;
            Application.DoEvents();
            if(_pandtype==LocalPandType.All)
            {
                SetDataAll();
            }
            else
            {
                SetDataPart();
            }

            // Rebinds after the SetData step, then updates the totals from the final rows.
            BindDataSet();
            AddTotalQty();
            _ispageload=false;
            this.Cursor=Cursors.Default;
        }

        /// <summary>
        /// 添加货品零售价
        /// </summary>
        private void AddSkuFob()
        {
            // Copies Fob onto each live row from the first price row whose Style matches, ignoring
            // case; rows with no match keep the Fob they had.
            System.Data.DataSet skudata=null;
            try
            {
                skudata=mysp.GetDataByStore(pos.Win32UICommon.GlobalVars.StoreId);
            }
            catch 
            {
                MessageBox.Show("查询数据失败返回！");
                this.Cursor=Cursors.Default;
                return;
            }
            // A null result or a missing TAccStylePrice table shows an error and leaves every Fob
            // unchanged.
            if(skudata==null||skudata.Tables["TAccStylePrice"]==null)
            {
                MessageBox.Show("获取成本价出错.");
                return;
            }
            else
            {
                foreach(System.Data.DataRow row in _panddata.Tables["TBusPandDt"].Rows)
                {
                    if(row.RowState!=System.Data.DataRowState.Deleted)
                    {
                        foreach(System.Data.DataRow row1 in skudata.Tables["TAccStylePrice"].Rows)
                        {
                            if(row["Style"].ToString().ToUpper()==row1["Style"].ToString().ToUpper())
                            {
                                row["Fob"]=row1["Fob"];
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算总数
        /// </summary>
        private void AddTotalQty()
        {
            // Sums over the rows that are not deleted. Example: DocQty 8 and 0 with PreQty 5 and 3
            // gives book 8, counted 8 and difference 0; the difference is counted minus book,
            // matching the sign of each row's Qty.
            int cqty=0,pqty=0;
            foreach(System.Data.DataRow row in _panddata.Tables["TBusPandDt"].Rows)
            {
                if(row.RowState!=System.Data.DataRowState.Deleted)
                {
                    cqty+=int.Parse(row["DocQty"].ToString());
                    pqty+=int.Parse(row["PreQty"].ToString());
                }
            }
            lblTotalDocQty.Text=cqty.ToString();
            lblTotalPreQty.Text=pqty.ToString();
            lblTotalCYQty.Text=(pqty-cqty).ToString();
        }

        private void TBusPandLocalAnalyseForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels every close, including one from the system, unless analyseclose was set
            // before Close was called.
            e.Cancel=!analyseclose;
        }

        public bool IsValid
        {
            get{return _isvalid;}
        }
    }
}
