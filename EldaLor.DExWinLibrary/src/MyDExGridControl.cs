using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace EldaLor.DExWinLibrary
{
    /// <summary>
    /// 表格控件: a grid whose main view is the GridView MainGridView1.
    /// </summary>
    public class MyDExGridControl : GridControl
    {
        private GridView mainGridView1 = new GridView();

        public MyDExGridControl()
        {
            this.MainView = this.mainGridView1;
        }

        /// <summary>
        /// 主视图
        /// </summary>
        public GridView MainGridView1
        {
            get { return this.mainGridView1; }
        }
    }
}
