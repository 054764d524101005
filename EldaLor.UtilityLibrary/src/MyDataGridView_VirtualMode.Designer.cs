using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 名称：MyDataGridView_VirtualMode  自定义虚拟DataGridView<br></br>
    /// 功能：自定义虚拟DataGridView<br></br>
    /// </summary>
    public class MyDataGridView_VirtualMode : MyDataGridView
    {
        private System.ComponentModel.IContainer components = null;

        public MyDataGridView_VirtualMode()
        {
        }

        ///<summary>
        ///释放资源
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        ///<summary>
        ///初始化
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
