/*
 * Form that reads a chosen .xls workbook through ExcelDatabaseReader, lists its sheets in the
 * combo box and shows the selected sheet in the grid. Picking a file fills the combo, and
 * selecting index 0 raises SelectedIndexChanged, which reads that sheet into CurSheetTable. The
 * convert and check buttons act only once CurSheetTable is set. The template link copies
 * default.xls from the startup folder into a Temp subfolder under a unique name and opens the copy
 * through the shell.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace EldaLor.UtilityLibrary
{
    public partial class RetailImportForm : Form
    {
        /// <summary>
        /// Holds the sheet most recently read by SelectedIndexChanged. It is null until a sheet
        /// loads, and becomes null again whenever a read returns null.
        /// </summary>
        DataTable CurSheetTable = null;
        ExcelDatabaseReader xlsreader = new ExcelDatabaseReader();
        public RetailImportForm()
        {
            InitializeComponent();
        }

        private void RetailImportForm_Load(object sender, EventArgs e)
        {
            // Gives the grid a reference to its hosting form. This is done in Load, after
            // InitializeComponent has set OwnerForm to null.
            myDataGridView1.OwnerForm = this;
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textFile.Text = openFileDialog1.FileName;

                myComboBox1.DataBindings.Clear();
                myComboBox1.DataSource = xlsreader.LoadSchemaFromFile(textFile.Text.Trim());
                if (myComboBox1.Items.Count > 0)
                {
                    // Setting index 0 raises SelectedIndexChanged, which loads the first sheet at
                    // once. An empty sheet list leaves CurSheetTable holding whatever was loaded
                    // before.
                    myComboBox1.SelectedIndex = 0;
                }
            }
        }

        private void buttonAnalyse_Click(object sender, EventArgs e)
        {
            if (null == CurSheetTable)
            {
                MsgBoxHelper.ShowWarning("没有可转换的Excel数据。请重新选择文件或Sheet.");
                return;
            }
        }

        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the event while the combo is empty, when Text holds no sheet name to read.
            if (0 == myComboBox1.Items.Count)
                return;
            CurSheetTable = xlsreader.LoadSpecifiedSheet(textFile.Text.Trim(), myComboBox1.Text.Trim());
            if (null == CurSheetTable)
            {
                MsgBoxHelper.ShowError("获取Excel数据出错.");
                return;
            }

            // The table is wrapped in a new DataSet so the grid's binding source can take the
            // DataSet as DataSource and the table name as DataMember.
            DataSet ds = new DataSet();
            ds.Tables.Add(CurSheetTable);

            myDataGridView1.AutoGenerateColumns = true;
            myDataGridView1.MyDataSource.DataSource = ds;
            myDataGridView1.MyDataSource.DataMember = CurSheetTable.TableName;

            myTabControl1.SelectedIndex = 0;
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string orgIn = Path.Combine(Application.StartupPath, "default.xls");
            // A fresh GUID in the name gives each click its own copy, so File.Copy, which does not
            // overwrite, never meets an existing target and the template itself is never opened.
            string tempOut = Path.Combine(GetTempDir(),"T_" + Guid.NewGuid().ToString() + ".xls");
            

            File.Copy(orgIn, tempOut);
            Thread.Sleep(10);

 
            // Process.Start on an .xls path opens it with the program the shell associates with
            // that extension.
            if (File.Exists(tempOut))
                Process.Start(tempOut);

            this.Cursor = Cursors.Default;
        }

        private string GetTempDir()
        {
            string tmpDir = Path.Combine (Application.StartupPath,"Temp");
            // Creates the Temp folder under the startup path on first use, so later copies have a
            // target.
            if (!Directory.Exists(tmpDir))
            {
                Directory.CreateDirectory(tmpDir);
            }

            return tmpDir;
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
            if (null == CurSheetTable)
                return;

            if (MsgBoxHelper.ShowInformation("系统将开始有效性检查，确定？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ShowStatus("正在分析数据，请稍等......");
                buttonCheck.Enabled = false;
                buttonAnalyse.Enabled = false;
            }
        }

        private void ShowStatus(string text)
        {
            statusText.Text = text.Trim();
            // DoEvents lets the status label repaint at once, before the caller carries on with
            // work on the UI thread.
            Application.DoEvents();
        }
    }
}
