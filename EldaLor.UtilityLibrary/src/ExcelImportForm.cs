/*
 * Lets the user pick a sheet from the Excel file named at construction, preview its rows and
 * confirm the import. Load fills the combo box with the names the reader returns. Each selection
 * loads that sheet into CurSheetTable and binds it to the grid. The analyse button closes with OK
 * only while CurSheetTable is set, so the caller should read it after ShowDialog returns OK.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    public partial class ExcelImportForm : Form
    {
        /// <summary>
        /// The sheet loaded last (in a DataSet of its own); 转换为系统数据 hands it to the grid.
        /// </summary>
        public DataTable CurSheetTable = null;
        ExcelDatabaseReader xlsreader = new ExcelDatabaseReader();
        public ExcelImportForm(string fileName) : this()
        {
            // Runs after this(), so textFile exists, and before Load, which reads this path.
            textFile.Text = fileName;
        }

        public ExcelImportForm()
        {
            // Builds every control and subscribes the Load, Click, LinkClicked and
            // SelectedIndexChanged handlers below, so renaming a handler also requires editing the
            // designer file.
            InitializeComponent();
        }

        private void ExcelImportForm_Load(object sender, EventArgs e)
        {
            myDataGridView1.OwnerForm = this;
            myComboBox1.DataSource = xlsreader.LoadSchemaFromFile(textFile.Text.Trim());
            // With no sheet names nothing is selected, so CurSheetTable stays null and analysing
            // only warns.
            if (myComboBox1.Items.Count > 0)
                myComboBox1.SelectedIndex = 0;
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string tmpDir = Path.Combine(Application.StartupPath, "Temp");
            Directory.CreateDirectory(tmpDir);
            // The GUID name gives each click a fresh copy, so File.Copy never meets an existing
            // target.
            string tempOut = Path.Combine(tmpDir, "T_" + Guid.NewGuid().ToString() + ".xls");
            File.Copy(Path.Combine(Application.StartupPath, "default.xls"), tempOut);
            Process.Start(tempOut);
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
        
        }

        private void buttonAnalyse_Click(object sender, EventArgs e)
        {
            if (null == CurSheetTable)
            {
                MsgBoxHelper.ShowWarning("没有可转换的Excel数据。请重新选择文件或Sheet.");
                return;
            }
            // Setting DialogResult closes a modal form.
            this.DialogResult = DialogResult.OK;
        }

        private void myComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 == myComboBox1.Items.Count)
                return;
            CurSheetTable = xlsreader.LoadSpecifiedSheet(textFile.Text.Trim(), myComboBox1.Text.Trim());
            if (null == CurSheetTable)
            {
                MsgBoxHelper.ShowError("获取Excel数据出错.");
                return;
            }
            // The grid binds through a DataSet plus the table name, so the sheet gets its own
            // DataSet.
            new DataSet().Tables.Add(CurSheetTable);
            // The designer turns this off; the columns must come from the sheet.
            myDataGridView1.AutoGenerateColumns = true;
            myDataGridView1.MyDataSource.DataSource = CurSheetTable.DataSet;
            myDataGridView1.MyDataSource.DataMember = CurSheetTable.TableName;
        }
    }

   
}
