/*
 * Creates the grid and pivot dialogs without showing them, runs their private Load and OK handlers
 * by reflection, and changes their private controls. It then checks the options the OK handler
 * leaves on the grid or pivot. Load runs first in each test because the list, table or check boxes
 * the test changes are read after it. Sales gives every test the same two-row table of store,
 * style and quantity.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using EldaLor.DExWinLibrary;
using EldaLor.UtilityLibrary;
using Xunit;

// The dialogs' handlers are private; they are run as their buttons would run them.
public class DExWinDialogTests
{
    /// <summary>
    /// Finds the handler by name among private instance methods and calls it with the form as
    /// sender and EventArgs.Empty. A wrong name gives null and a NullReferenceException; an
    /// exception inside the handler arrives wrapped in TargetInvocationException.
    /// </summary>
    private static void Run(object form, string handler)
    {
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    /// <summary>
    /// Reads a private instance field and casts it; a wrong type throws InvalidCastException.
    /// </summary>
    private static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Two rows and three columns, so a grid bound to it shows three columns.
    /// </summary>
    private static DataTable Sales()
    {
        DataTable t = new DataTable("Sale");
        t.Columns.Add("Store");
        t.Columns.Add("Style");
        t.Columns.Add("Qty", typeof(int));
        t.Rows.Add("S01", "ST100", 3);
        t.Rows.Add("S01", "ST200", 2);
        return t;
    }

    [Fact]
    public void MergeDialogTurnsMergingOnForCheckedColumnsOnlyAndOffWhenNoneChecked()
    {
        MyDExGridControl grid = new MyDExGridControl();
        // Gives the grid a BindingContext so it can bind its data source while not placed on a
        // form.
        grid.BindingContext = new BindingContext();
        grid.DataSource = Sales();
        Assert.Equal(3, grid.MainGridView1.Columns.Count);

        GridMergeForm form = new GridMergeForm(grid);
        Run(form, "GridMergeForm_Load");
        CheckedListBox list = Field<CheckedListBox>(form, "myCheckedListBox1");
        // Only the first column, Store, is checked.
        list.SetItemChecked(0, true);
        Run(form, "buttonOK_Click");
        // Merging is on for the view, but only for Store.
        Assert.True(grid.MainGridView1.OptionsView.AllowCellMerge);
        Assert.Equal(DefaultBoolean.True, grid.MainGridView1.Columns[0].OptionsColumn.AllowMerge);
        Assert.Equal(DefaultBoolean.False, grid.MainGridView1.Columns[1].OptionsColumn.AllowMerge);

        GridMergeForm again = new GridMergeForm(grid);
        Run(again, "GridMergeForm_Load");
        CheckedListBox list2 = Field<CheckedListBox>(again, "myCheckedListBox1");
        // A new dialog on the same grid starts with Store checked, so Load reads the current merge
        // settings back.
        Assert.True(list2.GetItemChecked(0));
        list2.SetItemChecked(0, false);
        // With nothing checked, OK turns merging off for the whole view.
        Run(again, "buttonOK_Click");
        Assert.False(grid.MainGridView1.OptionsView.AllowCellMerge);
    }

    [Fact]
    public void TotalDialogListsRowAndColumnFieldsAndGivesCheckedOnesTheChosenTotal()
    {
        MyPivotGridControl pivot = new MyPivotGridControl();
        PivotGridField store = pivot.Fields.Add("Store", PivotArea.RowArea);
        PivotGridField style = pivot.Fields.Add("Style", PivotArea.RowArea);
        pivot.Fields.Add("Qty", PivotArea.DataArea);
        pivot.DataSource = Sales();

        FieldTotalForm form = new FieldTotalForm();
        form.CurrentGrid = pivot;
        Run(form, "FieldTotalForm_Load");
        DataTable table = Field<DataTable>(form, "table");
        // Two rows, one for each row-area field; the data field Qty is not listed.
        Assert.Equal(2, table.Rows.Count);
        table.Rows[0][FieldTotalForm.GridTotalTable.CheckFlag] = true;
        // The summary is stored as the enum's int value.
        table.Rows[0][FieldTotalForm.GridTotalTable.SummaryType] = (int)PivotSummaryType.Max;
        Run(form, "buttonOK_Click");

        // The checked Store field gets custom totals with Max first, and the unchecked Style field
        // gets no totals.
        Assert.Equal(PivotTotalsVisibility.CustomTotals, store.TotalsVisibility);
        Assert.Equal(PivotSummaryType.Max, store.CustomTotals[0].SummaryType);
        Assert.Equal(PivotTotalsVisibility.None, style.TotalsVisibility);
    }

    [Fact]
    public void PrintDialogCopiesItsChecksAndSwitchesTheOverallHeadersOff()
    {
        MyPivotGridControl pivot = new MyPivotGridControl();
        PrintForm form = new PrintForm();
        form.CurrentGrid = pivot;
        Run(form, "PrintForm_Load");
        // Load alone already leaves column headers off.
        Assert.Equal(DefaultBoolean.False, pivot.OptionsPrint.PrintColumnHeaders);
        Field<CheckBox>(form, "checkPrintColumnHeaders").Checked = true;
        Field<CheckBox>(form, "checkPrintHorzLines").Checked = false;
        Run(form, "buttonOK_Click");

        // The ticked box becomes True and the unticked one False. Data headers and unused filter
        // fields end up off, though no box for them was touched.
        Assert.Equal(DefaultBoolean.True, pivot.OptionsPrint.PrintColumnHeaders);
        Assert.Equal(DefaultBoolean.False, pivot.OptionsPrint.PrintHorzLines);
        Assert.Equal(DefaultBoolean.False, pivot.OptionsPrint.PrintDataHeaders);
        Assert.False(pivot.OptionsPrint.PrintUnusedFilterFields);
    }

    [Fact]
    public void ExportDialogReadsATickedBoxAsShow()
    {
        MyPivotGridControl pivot = new MyPivotGridControl();
        ExportForm form = new ExportForm();
        form.CurrentGrid = pivot;
        Run(form, "ExportForm_Load");
        // Load starts with column headers ticked and vertical lines unticked.
        Assert.True(Field<CheckBox>(form, "checkPrintColumnHeaders").Checked);
        Assert.False(Field<CheckBox>(form, "checkPrintVertLines").Checked);
        Field<CheckBox>(form, "checkPrintRowHeaders").Checked = true;
        Field<CheckBox>(form, "checkPrintHorzLines").Checked = true;
        Field<RadioButton>(form, "radioExcel").Checked = false;
        Run(form, "buttonOK_Click");

        // Each ticked box becomes True, and the unticked vertical lines False.
        Assert.Equal(DefaultBoolean.True, pivot.OptionsPrint.PrintRowHeaders);
        Assert.Equal(DefaultBoolean.True, pivot.OptionsPrint.PrintColumnHeaders);
        Assert.Equal(DefaultBoolean.True, pivot.OptionsPrint.PrintHorzLines);
        Assert.Equal(DefaultBoolean.False, pivot.OptionsPrint.PrintVertLines);
    }

    [Fact]
    public void GridExcelImportReadsThePivotsExportedWorkbook()
    {
        MyPivotGridControl pivot = new MyPivotGridControl();
        pivot.Fields.Add("Store", PivotArea.RowArea).Caption = "店铺";
        pivot.Fields.Add("Qty", PivotArea.DataArea).Caption = "数量";
        pivot.DataSource = Sales();
        // A Guid in "N" form is 32 hex digits, which gives each run its own file name in the temp
        // folder.
        string file = Path.Combine(Path.GetTempPath(), "pivot_" + Guid.NewGuid().ToString("N") + ".xls");
        // The pivot writes the workbook that the import form then opens.
        pivot.ExportToXls(file);
        try
        {
            // EldaLor.UtilityLibrary's grid 导入 > Excel文件 form, in one program with EldaLor.DExWinLibrary.
            using (ExcelImportForm form = new ExcelImportForm(file))
            {
                form.Show();
                // Showing the form loads the workbook, and its current sheet table must be the
                // first sheet, Sheet1.
                Assert.NotNull(form.CurSheetTable);
                Assert.Equal("Sheet1", form.CurSheetTable.TableName);
            }
        }
        finally
        {
            // The temp file is removed even when an assertion fails.
            File.Delete(file);
        }
    }
}
