using DevExpress.XtraPivotGrid;

namespace EldaLor.DExWinLibrary
{
    /// <summary>
    /// 透视表格控件: the pivot grid that ExportForm, FieldTotalForm and PrintForm work on.
    /// </summary>
    public class MyPivotGridControl : PivotGridControl
    {
    }
}
