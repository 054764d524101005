using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 对DateGridView的列添加一些方法
    /// </summary>
    public interface IGridInterface
    {
        /// <summary>
        /// 添加文本框列
        /// </summary>
        /// <param name="dataName">绑定的名称</param>
        /// <param name="headText">头名称</param>
        /// <param name="width">宽度</param>
        /// <param name="readOnly">是否只读</param>
        /// <returns>返回列对象</returns>
        DataGridViewTextBoxColumn AddTextBoxColumn(string dataName, string headText, int width, bool readOnly);
        /// <summary>
        /// 添加文本框列
        /// </summary>
        /// <param name="dataName">绑定的名称</param>
        /// <param name="headText">头名称</param>
        /// <param name="width">宽度</param>
        /// <returns>返回列对象</returns>
        DataGridViewTextBoxColumn AddTextBoxColumn(string dataName, string headText, int width);
        /// <summary>
        /// 添加隐藏文本框列
        /// </summary>
        /// <param name="dataName">列绑定的名称</param>
        /// <returns>返回列对象</returns>
        DataGridViewTextBoxColumn AddTextBoxHideColumn(string dataName);
        /// <summary>
        /// 添加隐藏文本框列
        /// </summary>
        /// <param name="dataName">列绑定的名称</param>
        /// <param name="headText">头名称</param>
        /// <param name="width">宽度</param>
        /// <returns>返回列对象</returns>
        DataGridViewTextBoxColumn AddTextBoxHideColumn(string dataName, string headText, int width);
    }
}
