/*
 * A style picker control. It loads every style into the left grid and lets the user move styles
 * into the right grid by button or double-click, narrow the left grid by attribute query or typed
 * text, or fill the right grid from an imported file. The two datasets, styledataLeft and
 * styledataRight, back the two grids and change in place as rows move. myStyleData, the full SKU
 * table, is the lookup source for both file imports. The four mode radio buttons decide which
 * widgets are enabled and how MakeSelectedStyles turns the right-side rows into the string that
 * callers read. The Load handler must have run before any move or import, because it fills both
 * datasets and myStyleData.
 */
namespace pos.WinCommonContrls
{
    using EldaLor.BaseModule;
    using EldaLor.UtilityLibrary;
    using pos.ClientDataModel;
    using pos.ClientLogic;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using VbPowerPack;

    public class StyleQueryControl : UserControl
    {
        /// <summary>
        /// Sentinel that MakeSelectedStyles stores in SelectedStyles in the all-styles mode, in
        /// place of a list.
        /// </summary>
        public const string AllString = "$ALL";
        private StyleAttribTaskPanePos styleAttribTaskPane1;
        private MyDataGridView myGridLeft;
        private MyDataGridView myGridRight;
        private MyButton button2Right;
        private MyButton button2Left;
        private MyButton button2RightAll;
        private MyButton button2LeftAll;
        private MyButton buttonQuery;
        private MyTextBox textStyle;
        private MyCheckBox cbInputStyle;
        public MyCheckBox checkOutDate;
        /// <summary>
        /// Attribute definitions loaded on Load and handed to the attribute pane, which builds
        /// query conditions from them.
        /// </summary>
        private MyAttribData attdata = null;
        /// <summary>
        /// Data behind the left grid. InitStyleLeft replaces this instance, so every binding to it
        /// must be set again after that call.
        /// </summary>
        public tc_styleData styledataLeft=new tc_styleData();
        /// <summary>
        /// The chosen rows. Move buttons and imports add to it, MakeSelectedStyles reads it, and
        /// ReturnedData hands out this same instance.
        /// </summary>
        private tc_styleData styledataRight=new tc_styleData();
        private RadioButton rbAll;
        private RadioButton rbAttr;
        private RadioButton rbMulti;
        public StyleType QueryStyleType = StyleType.NormalStyle;
        private MyAttribData data = new MyAttribData();
        private RadioButton rbSku;
        /// <summary>
        /// InitStyleLeft points this at the same instance as styledataLeft, so it sees every move
        /// made on the left.
        /// </summary>
        public tc_styleData tc_styleData = new tc_styleData();
        /// <summary>
        /// Every SKU row, loaded in InitStyleLeft. Both file imports look rows up here and copy
        /// them into the right table.
        /// </summary>
        public tc_skuData myStyleData = new tc_skuData();
        private string _selectedStyles = string.Empty;
        private IContainer components = null;

        public StyleQueryControl()
        {
            this.InitializeComponent();
            if (this.DesignMode)
            {
                return;
            }
        }

        private Button btnImportStyle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order matters. The grids get their columns first, then the pane its data. The
        /// attribute handler returns at once unless that button is checked. The input-box handler
        /// matches the text box and query button to the unchecked state just set.
        /// </summary>
        private void StyleQueryControl_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            this.cbInputStyle.Checked = false;
            this.attdata = TDefAttribBL.GetData();
            this.InitGridViews();
            this.styleAttribTaskPane1.InitData(this.attdata);
            this.rbAttr_CheckedChanged(sender, e);
            this.cbInputStyle_CheckedChanged(sender, e);
            // InitStyleLeft swaps in freshly loaded data. MakeFilter(false) then yields " (1=1) ",
            // so the left grid starts unfiltered.
            this.InitStyleLeft();
            this.myGridLeft.MyDataSource.RemoveFilter();
            this.myGridLeft.MyDataSource.Filter = this.MakeFilter(false);

        }

        /// <summary>
        /// Binds to the empty datasets the fields start with, and builds columns by data column
        /// name. Other methods address the right grid's columns by index (0 = sku, 1 = style, 2 =
        /// style_name), so this column order must stay.
        /// </summary>
        private void InitGridViews()
        {
            this.myGridLeft.OwnerForm = this.ParentForm;
            this.myGridLeft.DataBindings.Clear();
            this.myGridLeft.Columns.Clear();
            this.myGridLeft.AddTextBoxColumn("style", "款号", 90);
            this.myGridLeft.AddTextBoxColumn("style_name", "品名", 100);
            this.myGridLeft.MyDataSource.DataSource = this.styledataLeft;
            this.myGridLeft.MyDataSource.DataMember = this.styledataLeft.tc_style.TableName;
            this.myGridLeft.MyDataSource.Sort = "style";

            this.myGridRight.OwnerForm = this.ParentForm;
            this.myGridRight.DataBindings.Clear();
            this.myGridRight.Columns.Clear();
            this.myGridRight.AddTextBoxColumn("sku", "条码", 90);
            this.myGridRight.AddTextBoxColumn("style", "款号", 90);
            this.myGridRight.AddTextBoxColumn("style_name", "品名", 100);
            this.myGridRight.MyDataSource.DataSource = this.styledataRight;
            this.myGridRight.MyDataSource.DataMember = this.styledataRight.tc_style.TableName;
            this.myGridRight.MyDataSource.Sort = "style";
            
            // The SKU column stays hidden except in barcode import mode. Move2Left tests this same
            // flag to tell that mode apart.
            myGridRight.Columns[0].Visible = false;
        }

        /// <summary>
        /// Loads all styles and all SKUs. The left binding is set again because the source it was
        /// given in InitGridViews is the instance this call just replaced.
        /// </summary>
        private void InitStyleLeft()
        {
            this.styledataLeft = new tc_styleBL().GetDataAll();
            myStyleData = new tc_skuBL().GetDataAll();

            this.myGridLeft.MyDataSource.DataSource = this.styledataLeft;
            this.myGridLeft.MyDataSource.DataMember = this.styledataLeft.tc_style.TableName;
            this.myGridLeft.MyDataSource.Sort = "style";

            this.tc_styleData = this.styledataLeft;
        }

        private void buttonQuery_Click(object sender, EventArgs e)
        {
            // MakeResult must run before MakeFilter reads the pane's ResultString.
            this.styleAttribTaskPane1.MakeResult();
            this.myGridLeft.MyDataSource.RemoveFilter();
            this.myGridLeft.MyDataSource.Filter = this.MakeFilter(true);
        }


        /// <summary>
        /// Builds a row filter from an always-true base, so each condition can be appended with
        /// "and". With no attributes selected, or with incAttrib false, the result is " (1=1) ".
        /// With a pane result X it is " (1=1)  and ( X ) ".
        /// </summary>
        private string MakeFilter(bool incAttrib)
        {
            string str = " (1=1) ";
            if (incAttrib && !this.styleAttribTaskPane1.IsNoneSelection)
            {
                str = str + " and ( " + this.styleAttribTaskPane1.ResultString + " ) ";
            }
            return str;
        }

        private void button2Right_Click(object sender, EventArgs e)
        {
            // Commits pending changes on both sides before the move. The call after the loop
            // commits the deletions, so later duplicate scans and MakeSelectedStyles see only live
            // rows. The selected rows are taken first: committing and deleting rebind the grid,
            // which on Mono drops its selection.
            DataRowView[] selected = this.myGridLeft.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as DataRowView).ToArray();
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
            foreach (DataRowView gridrow in selected)
            {
                this.Move2Right(gridrow);
            }
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
        }

        /// <summary>
        /// Copies the row to the right unless a right row has the same style text, then deletes it
        /// from the left either way. A style already chosen therefore just disappears from the
        /// left. The duplicate check is a linear scan of the right table.
        /// </summary>
        private void Move2Right(DataRowView gridrow)
        {
            DataRow row = gridrow.Row;
            if (null != row)
            {
                bool blnExists = false;
                for (int i = 0; i < this.styledataRight.Tables[0].Rows.Count; i++)
                {
                    if (this.styledataRight.Tables[0].Rows[i]["style"].ToString() == row["style"].ToString())
                    {
                        blnExists = true;
                        break;
                    }
                }
                if (!blnExists)
                {
                    this.styledataRight.Tables[0].ImportRow(row);
                }
                row.Delete();
            }
        }

        private void button2Left_Click(object sender, EventArgs e)
        {
            DataRowView[] selected = this.myGridRight.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as DataRowView).ToArray();
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
            foreach (DataRowView gridrow in selected)
            {
                this.Move2Left(gridrow);
            }
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
        }

        /// <summary>
        /// Mirror of Move2Right. It does nothing while the SKU column is shown, so in barcode
        /// import mode single rows cannot be sent back.
        /// </summary>
        private void Move2Left(DataRowView gridrow)
        {
            if (myGridRight.Columns[0].Visible) return;

            DataRow row = gridrow.Row;
            if (null != row)
            {
                bool blnExists = false;
                for (int i = 0; i < this.styledataLeft.Tables[0].Rows.Count; i++)
                {
                    if (this.styledataLeft.Tables[0].Rows[i]["style"].ToString() == row["style"].ToString())
                    {
                        blnExists = true;
                        break;
                    }
                }
                if (!blnExists)
                {
                    this.styledataLeft.Tables[0].ImportRow(row);
                }
                row.Delete();
            }
        }
        /// <summary>
        /// Moves one row, then commits both sides so the deletion takes effect, as the button path
        /// does after its loop.
        /// </summary>
        private void myGridLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Move2Right(this.myGridLeft.Rows[e.RowIndex].DataBoundItem as DataRowView);
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
        }

        private void myGridRight_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Move2Left(this.myGridRight.Rows[e.RowIndex].DataBoundItem as DataRowView);
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
        }

        /// <summary>
        /// Commits first so the duplicate scan below meets no rows pending deletion.
        /// </summary>
        private void button2RightAll_Click(object sender, EventArgs e)
        {
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
            // Only rows visible in the grid are copied, so only rows passing the current filter.
            // Those rows are then removed from the left; rows the filter hid stay there.
            foreach (DataGridViewRow gridrow in this.myGridLeft.Rows)
            {
                DataRow row = (gridrow.DataBoundItem as DataRowView).Row;
                bool blnExists = false;
                for (int i = 0; i < this.styledataRight.Tables[0].Rows.Count; i++)
                {
                    if (row["style"].ToString() == this.styledataRight.Tables[0].Rows[i]["style"].ToString())
                    {
                        blnExists = true;
                        break;
                    }
                }
                if (!blnExists)
                {
                    this.styledataRight.Tables[0].ImportRow(row);
                }
            }
            // Deletes through a snapshot of the binding source list, because deleting rows while
            // enumerating the live view would change the view underneath the loop.
            foreach (DataRowView view in this.myGridLeft.MyDataSource.List.Cast<DataRowView>().ToArray())
                view.Row.Delete();
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
        }

        /// <summary>
        /// Unlike the move-all-right path, the right grid has no filter, so every right row is
        /// offered to the left. Styles already on the left are skipped, and the whole right dataset
        /// is then cleared.
        /// </summary>
        private void button2LeftAll_Click(object sender, EventArgs e)
        {
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
            foreach (DataGridViewRow gridrow in this.myGridRight.Rows)
            {
                DataRow row = (gridrow.DataBoundItem as DataRowView).Row;
                bool blnExists = false;
                for (int i = 0; i < this.styledataLeft.Tables[0].Rows.Count; i++)
                {
                    if (this.styledataLeft.Tables[0].Rows[i]["style"].ToString() == row["style"].ToString())
                    {
                        blnExists = true;
                        break;
                    }
                }
                if (!blnExists)
                {
                    this.styledataLeft.Tables[0].ImportRow(row);
                }
            }
            this.styledataRight.Clear();
            styledataLeft.AcceptChanges();
            styledataRight.AcceptChanges();
        }

        /// <summary>
        /// Result of the last MakeSelectedStyles call, or whatever a caller assigned. Empty until
        /// then.
        /// </summary>
        public string SelectedStyles
        {
            get
            {
                return this._selectedStyles;
            }
            set
            {
                this._selectedStyles = value;
            }
        }

        public tc_styleData ReturnedData
        {
            get
            {
                return this.styledataRight;
            }
        }

        /// <summary>
        /// Each checked mode overwrites SelectedStyles, and if none is checked the previous value
        /// is returned. In the multi-select mode, right rows with styles A and B give "A,B", and an
        /// empty right grid gives "". In the SKU mode, SKUs 1001 and 1002 give "SKU = 1001,1002".
        /// </summary>
        public string MakeSelectedStyles()
        {
            if (this.rbAll.Checked)
            {
                this.SelectedStyles = AllString;
            }
            if (this.rbMulti.Checked)
            {
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < this.styledataRight.Tables[0].Rows.Count; i++)
                {
                    builder.Append(this.styledataRight.Tables[0].Rows[i]["style"].ToString());
                    if (i < (this.styledataRight.Tables[0].Rows.Count - 1))
                    {
                        builder.Append(",");
                    }
                }
                this.SelectedStyles = builder.ToString();
            }

            if (this.rbAttr.Checked)
            {
                this.styleAttribTaskPane1.MakeResult();
                // Runs the attribute query afresh and takes its result text, replacing every
                // "true" substring with "1=1".
                this.SelectedStyles = string.Format("{0}", this.styleAttribTaskPane1.ResultString).Replace("true", "1=1");
            }
            if (this.rbSku.Checked)
            {
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < this.styledataRight.Tables[0].Rows.Count; i++)
                {
                    builder.Append(this.styledataRight.Tables[0].Rows[i]["sku"].ToString());
                    if (i < (this.styledataRight.Tables[0].Rows.Count - 1))
                    {
                        builder.Append(",");
                    }
                }
                this.SelectedStyles = string.Format("SKU = {0}", builder.ToString());
            }
            return this.SelectedStyles;
        }

        /// <summary>
        /// Typed-style input and the attribute query button exclude each other: checking the box
        /// enables the text box and disables the button.
        /// </summary>
        private void cbInputStyle_CheckedChanged(object sender, EventArgs e)
        {
            bool flag = this.cbInputStyle.Checked;
            this.textStyle.Enabled = flag;
            this.buttonQuery.Enabled = !flag;
        }

        /// <summary>
        /// Filters only on Enter. Single quotes are doubled so the text stays inside the literal.
        /// Typing AB'C gives "style like '%AB''C%' ". The filter restarts from the base, so any
        /// attribute filter set by the query button is dropped.
        /// </summary>
        private void textStyle_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                string str = "style like '%" + this.textStyle.Text.Trim().Replace("'", "''") + "%' ";
                this.myGridLeft.MyDataSource.RemoveFilter();
                this.myGridLeft.MyDataSource.Filter = " (1=1) ";
                MyBindingSource source1 = this.myGridLeft.MyDataSource;
                source1.Filter = source1.Filter + " and ( " + str + " ) ";
            }
        }

        private void checkOutDate_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enables or disables every picking widget together. It always unchecks the input box,
        /// which raises that box's handler.
        /// </summary>
        private void RefreshStatus(bool benable)
        {
            this.buttonQuery.Enabled = benable;
            this.myGridLeft.Enabled = benable;
            this.myGridRight.Enabled = benable;
            this.button2Left.Enabled = benable;
            this.button2LeftAll.Enabled = benable;
            this.button2Right.Enabled = benable;
            this.button2RightAll.Enabled = benable;
            this.cbInputStyle.Enabled = benable;
            this.cbInputStyle.Checked = false;
            this.styleAttribTaskPane1.Enabled = benable;
            this.btnImportStyle.Enabled = benable;
        }

        /// <summary>
        /// Binds the right grid to the chosen rows and shows the style columns. It then passes
        /// false, so all picking widgets are disabled, since this mode uses the sentinel and needs
        /// no list.
        /// </summary>
        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.rbAll.Checked) return;
             this.myGridRight.MyDataSource.DataSource = this.styledataRight;
            this.myGridRight.MyDataSource.DataMember = this.styledataRight.tc_style.TableName;
             this.myGridRight.MyDataSource.Sort = "style";
                this.myGridRight.Columns[0].Visible = false;
                this.myGridRight.Columns[1].Visible = true;
                this.myGridRight.Columns[2].Visible = true;

            RefreshStatus(!this.rbAll.Checked);
        }

        /// <summary>
        /// Same binding and columns as the all-styles mode, but it enables the picking widgets.
        /// </summary>
        private void rbMulti_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.rbMulti.Checked) return;
            this.myGridRight.MyDataSource.DataSource = this.styledataRight;
            this.myGridRight.MyDataSource.DataMember = this.styledataRight.tc_style.TableName;
            this.myGridRight.MyDataSource.Sort = "style";
            this.myGridRight.Columns[0].Visible = false;
            this.myGridRight.Columns[1].Visible = true;
            this.myGridRight.Columns[2].Visible = true;

            RefreshStatus(this.rbMulti.Checked);
        }
        /// <summary>
        /// Disables the lists, then turns the attribute pane back on, because RefreshStatus has
        /// just disabled it with the rest.
        /// </summary>
        private void rbAttr_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.rbAttr.Checked) return;
            this.myGridRight.MyDataSource.DataSource = this.styledataRight;
            this.myGridRight.MyDataSource.DataMember = this.styledataRight.tc_style.TableName;
            this.myGridRight.MyDataSource.Sort = "style";
            this.myGridRight.Columns[0].Visible = false;
            this.myGridRight.Columns[1].Visible = true;
            this.myGridRight.Columns[2].Visible = true;

            RefreshStatus(!this.rbAttr.Checked);
            this.styleAttribTaskPane1.Enabled = true;
        }

        /// <summary>
        /// Disables everything, keeps the right grid usable, and sends all right rows back to the
        /// left, which clears the right. It then shows only the SKU column. If the file dialog is
        /// cancelled, the right grid stays empty in this mode.
        /// </summary>
        private void rbSku_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.rbSku.Checked) return;
            RefreshStatus(!this.rbSku.Checked);
            this.myGridRight.Enabled = true;

            button2LeftAll_Click(null, null);

            this.myGridRight.MyDataSource.DataSource = this.styledataRight;
            this.myGridRight.MyDataSource.DataMember = this.styledataRight.tc_style.TableName;
            this.myGridRight.MyDataSource.Sort = "style";
            this.myGridRight.Columns[0].Visible = true;
            this.myGridRight.Columns[1].Visible = false;
            this.myGridRight.Columns[2].Visible = false;
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                string fileExtensionName = Path.GetExtension(dialog.FileName);
                DataTable dtXls = TTHelper.GetDataTableByFileFormat(dialog.FileName,fileExtensionName);

                // The file must have a 条码 column. Otherwise a message is shown and nothing is
                // imported.
                if (!dtXls.Columns.Contains("条码"))
                {
                    MessageBox.Show("导入Excel未发现条码列,不能导入！", "提示");
                    this.Cursor = Cursors.Default;
                    return;
                }
                // For each file row, a SKU already on the right is skipped. Otherwise the first
                // matching row in myStyleData is copied over, and a SKU not found there is passed
                // over without notice.
                foreach (DataRow row in dtXls.Rows)
                {
                    string sku = row["条码"].ToString().Replace("'", "''");
                    if (styledataRight.tc_style.Select(string.Format("sku = '{0}'", sku)).Length == 0)
                    {
                        DataRow[] dr = myStyleData.tc_sku.Select(string.Format("sku = '{0}'", sku));
                        if(dr.Length>0)
                        styledataRight.Tables[0].ImportRow(dr[0]);
                    }
                }
                styledataRight.AcceptChanges();
                this.Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// Fills the right grid from a file keyed on style. For each style not yet on the right, it
        /// copies the first SKU row found for that style in myStyleData. Styles with no SKU rows
        /// are passed over, and a file without a 款号 column is refused with a message.
        /// </summary>
        private void btnImportStyle_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                string fileExtensionName = Path.GetExtension(dialog.FileName);
                DataTable dtXls = TTHelper.GetDataTableByFileFormat(dialog.FileName, fileExtensionName);

                if (!dtXls.Columns.Contains("款号"))
                {
                    MessageBox.Show("导入Excel未发现款号列,不能导入！", "提示");
                    this.Cursor = Cursors.Default;
                    return;
                }
                foreach (DataRow row in dtXls.Rows)
                {
                    string style = row["款号"].ToString().Replace("'", "''");
                    if (styledataRight.tc_style.Select(string.Format("style = '{0}'", style)).Length == 0)
                    {
                        DataRow[] dr = myStyleData.tc_sku.Select(string.Format("style = '{0}'", style));
                        if(dr.Length>0)
                        styledataRight.Tables[0].ImportRow(dr[0]);
                    }
                }
                styledataRight.AcceptChanges();
                this.Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// Designer layout and event wiring. rbMulti is checked before its handler is attached, so
        /// that handler does not run at construction and the widgets keep their default enabled
        /// state.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.myGridLeft = new EldaLor.UtilityLibrary.MyDataGridView();
            this.myGridRight = new EldaLor.UtilityLibrary.MyDataGridView();
            this.button2Right = new EldaLor.UtilityLibrary.MyButton();
            this.button2Left = new EldaLor.UtilityLibrary.MyButton();
            this.button2RightAll = new EldaLor.UtilityLibrary.MyButton();
            this.button2LeftAll = new EldaLor.UtilityLibrary.MyButton();
            this.buttonQuery = new EldaLor.UtilityLibrary.MyButton();
            this.textStyle = new EldaLor.UtilityLibrary.MyTextBox();
            this.cbInputStyle = new EldaLor.UtilityLibrary.MyCheckBox();
            this.checkOutDate = new EldaLor.UtilityLibrary.MyCheckBox();
           
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbAttr = new System.Windows.Forms.RadioButton();
            this.rbMulti = new System.Windows.Forms.RadioButton();
            this.rbSku = new System.Windows.Forms.RadioButton();
            this.btnImportStyle = new System.Windows.Forms.Button();
            this.styleAttribTaskPane1 = new pos.WinCommonContrls.StyleAttribTaskPanePos();
            ((System.ComponentModel.ISupportInitialize)(this.myGridLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridRight)).BeginInit();
            this.SuspendLayout();
            // 
            // myGridLeft
            // 
            this.myGridLeft.AllowUserToAddRows = false;
            this.myGridLeft.AllowUserToOrderColumns = true;
            style.BackColor = System.Drawing.Color.Honeydew;
            this.myGridLeft.AlternatingRowsDefaultCellStyle = style;
            this.myGridLeft.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.myGridLeft.AutoGenerateColumns = false;
            this.myGridLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.myGridLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myGridLeft.ibVirtual = false;
            this.myGridLeft.IsImportAllwaysShow = false;
            this.myGridLeft.Location = new System.Drawing.Point(211, 39);
            this.myGridLeft.MyIsBindSourceUsed = true;
            this.myGridLeft.MyIsShowHeaderLine = true;
            this.myGridLeft.Name = "myGridLeft";
            this.myGridLeft.OwnerForm = null;
            this.myGridLeft.RowHeadersWidth = 30;
            this.myGridLeft.RowTemplate.Height = 23;
            this.myGridLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myGridLeft.Size = new System.Drawing.Size(199, 358);
            this.myGridLeft.TabIndex = 1;
            this.myGridLeft.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myGridLeft_CellDoubleClick);
            // 
            // myGridRight
            // 
            this.myGridRight.AllowUserToAddRows = false;
            this.myGridRight.AllowUserToOrderColumns = true;
            style2.BackColor = System.Drawing.Color.Honeydew;
            this.myGridRight.AlternatingRowsDefaultCellStyle = style2;
            this.myGridRight.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.myGridRight.AutoGenerateColumns = false;
            this.myGridRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.myGridRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myGridRight.ibVirtual = false;
            this.myGridRight.IsImportAllwaysShow = false;
            this.myGridRight.Location = new System.Drawing.Point(466, 39);
            this.myGridRight.MyIsBindSourceUsed = true;
            this.myGridRight.MyIsShowHeaderLine = true;
            this.myGridRight.Name = "myGridRight";
            this.myGridRight.OwnerForm = null;
            this.myGridRight.RowHeadersWidth = 30;
            this.myGridRight.RowTemplate.Height = 23;
            this.myGridRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myGridRight.Size = new System.Drawing.Size(220, 358);
            this.myGridRight.TabIndex = 2;
            this.myGridRight.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myGridRight_CellDoubleClick);
            // 
            // button2Right
            // 
            this.button2Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Right.Location = new System.Drawing.Point(421, 100);
            this.button2Right.Name = "button2Right";
            this.button2Right.Size = new System.Drawing.Size(29, 23);
            this.button2Right.TabIndex = 3;
            this.button2Right.Text = ">";
            this.button2Right.UseVisualStyleBackColor = true;
            this.button2Right.Click += new System.EventHandler(this.button2Right_Click);
            // 
            // button2Left
            // 
            this.button2Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Left.Location = new System.Drawing.Point(421, 273);
            this.button2Left.Name = "button2Left";
            this.button2Left.Size = new System.Drawing.Size(29, 23);
            this.button2Left.TabIndex = 4;
            this.button2Left.Text = "<";
            this.button2Left.UseVisualStyleBackColor = true;
            this.button2Left.Click += new System.EventHandler(this.button2Left_Click);
            // 
            // button2RightAll
            // 
            this.button2RightAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2RightAll.Location = new System.Drawing.Point(421, 152);
            this.button2RightAll.Name = "button2RightAll";
            this.button2RightAll.Size = new System.Drawing.Size(29, 23);
            this.button2RightAll.TabIndex = 5;
            this.button2RightAll.Text = ">>";
            this.button2RightAll.UseVisualStyleBackColor = true;
            this.button2RightAll.Click += new System.EventHandler(this.button2RightAll_Click);
            // 
            // button2LeftAll
            // 
            this.button2LeftAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2LeftAll.Location = new System.Drawing.Point(421, 315);
            this.button2LeftAll.Name = "button2LeftAll";
            this.button2LeftAll.Size = new System.Drawing.Size(29, 23);
            this.button2LeftAll.TabIndex = 6;
            this.button2LeftAll.Text = "<<";
            this.button2LeftAll.UseVisualStyleBackColor = true;
            this.button2LeftAll.Click += new System.EventHandler(this.button2LeftAll_Click);
            // 
            // buttonQuery
            // 
            this.buttonQuery.Location = new System.Drawing.Point(211, 3);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(92, 30);
            this.buttonQuery.TabIndex = 7;
            this.buttonQuery.Text = "查询款号";
            this.buttonQuery.UseVisualStyleBackColor = true;
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            // 
            // textStyle
            // 
            this.textStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textStyle.IsUsedEnterNext = false;
            this.textStyle.Location = new System.Drawing.Point(389, 403);
            this.textStyle.Name = "textStyle";
            this.textStyle.Size = new System.Drawing.Size(184, 21);
            this.textStyle.TabIndex = 10;
            this.textStyle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textStyle_KeyPress);
            // 
            // cbInputStyle
            // 
            this.cbInputStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbInputStyle.AutoSize = true;
            this.cbInputStyle.Location = new System.Drawing.Point(211, 408);
            this.cbInputStyle.Name = "cbInputStyle";
            this.cbInputStyle.Size = new System.Drawing.Size(162, 16);
            this.cbInputStyle.TabIndex = 11;
            this.cbInputStyle.Text = "手工输入款号(输完回车）";
            this.cbInputStyle.UseVisualStyleBackColor = true;
            this.cbInputStyle.CheckedChanged += new System.EventHandler(this.cbInputStyle_CheckedChanged);
            // 
            // checkOutDate
            // 
            this.checkOutDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkOutDate.AutoSize = true;
            this.checkOutDate.Location = new System.Drawing.Point(314, 11);
            this.checkOutDate.Name = "checkOutDate";
            this.checkOutDate.Size = new System.Drawing.Size(96, 16);
            this.checkOutDate.TabIndex = 12;
            this.checkOutDate.Text = "包括过期款号";
            this.checkOutDate.UseVisualStyleBackColor = true;
            this.checkOutDate.Visible = false;
            this.checkOutDate.CheckedChanged += new System.EventHandler(this.checkOutDate_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(467, 11);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(59, 16);
            this.rbAll.TabIndex = 13;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "所有款";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // rbAttr
            // 
            this.rbAttr.AutoSize = true;
            this.rbAttr.Location = new System.Drawing.Point(592, 11);
            this.rbAttr.Name = "rbAttr";
            this.rbAttr.Size = new System.Drawing.Size(59, 16);
            this.rbAttr.TabIndex = 18;
            this.rbAttr.TabStop = true;
            this.rbAttr.Text = "按属性";
            this.rbAttr.UseVisualStyleBackColor = true;
            this.rbAttr.CheckedChanged += new System.EventHandler(this.rbAttr_CheckedChanged);
            // 
            // rbMulti
            // 
            this.rbMulti.AutoSize = true;
            this.rbMulti.Location = new System.Drawing.Point(527, 11);
            this.rbMulti.Name = "rbMulti";
            this.rbMulti.Size = new System.Drawing.Size(59, 16);
            this.rbMulti.TabIndex = 19;
            this.rbMulti.TabStop = true;
            this.rbMulti.Checked = true;
            this.rbMulti.Text = "多选款";
            this.rbMulti.UseVisualStyleBackColor = true;
            this.rbMulti.CheckedChanged += new System.EventHandler(this.rbMulti_CheckedChanged);
            // 
            // rbSku
            // 
            this.rbSku.AutoSize = true;
            this.rbSku.Location = new System.Drawing.Point(657, 11);
            this.rbSku.Name = "rbSku";
            this.rbSku.Size = new System.Drawing.Size(71, 16);
            this.rbSku.TabIndex = 20;
            this.rbSku.TabStop = true;
            this.rbSku.Text = "导入条码";
            this.rbSku.UseVisualStyleBackColor = true;
            this.rbSku.CheckedChanged += new System.EventHandler(this.rbSku_CheckedChanged);
            // 
            // btnImportStyle
            // 
            this.btnImportStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportStyle.Location = new System.Drawing.Point(587, 401);
            this.btnImportStyle.Name = "btnImportStyle";
            this.btnImportStyle.Size = new System.Drawing.Size(75, 23);
            this.btnImportStyle.TabIndex = 21;
            this.btnImportStyle.Text = "导入款号";
            this.btnImportStyle.UseVisualStyleBackColor = true;
            this.btnImportStyle.Click += new System.EventHandler(this.btnImportStyle_Click);
            // 
            // styleAttribTaskPane1
            // 
            this.styleAttribTaskPane1.AutoScroll = true;
            this.styleAttribTaskPane1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.styleAttribTaskPane1.CornerStyle = VbPowerPack.TaskFrameCornerStyle.Square;
            this.styleAttribTaskPane1.Dock = System.Windows.Forms.DockStyle.Left;
            this.styleAttribTaskPane1.Location = new System.Drawing.Point(0, 0);
            this.styleAttribTaskPane1.Name = "styleAttribTaskPane1";
            this.styleAttribTaskPane1.Padding = 4;
            this.styleAttribTaskPane1.Size = new System.Drawing.Size(205, 434);
            this.styleAttribTaskPane1.TabIndex = 0;
            this.styleAttribTaskPane1.TIMER_DELTA = 50;
            this.styleAttribTaskPane1.TOTAL_CHANGE_TIME = 100;
            // 
            // StyleQueryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnImportStyle);
            this.Controls.Add(this.rbSku);
            this.Controls.Add(this.rbMulti);
            this.Controls.Add(this.rbAttr);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.checkOutDate);
            this.Controls.Add(this.cbInputStyle);
            this.Controls.Add(this.textStyle);
            this.Controls.Add(this.buttonQuery);
            this.Controls.Add(this.button2LeftAll);
            this.Controls.Add(this.button2RightAll);
            this.Controls.Add(this.button2Left);
            this.Controls.Add(this.button2Right);
            this.Controls.Add(this.myGridRight);
            this.Controls.Add(this.myGridLeft);
            this.Controls.Add(this.styleAttribTaskPane1);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "StyleQueryControl";
            this.Size = new System.Drawing.Size(689, 434);
            this.Load += new System.EventHandler(this.StyleQueryControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myGridLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
