/*
 * Provides WinForms data helpers. One replaces the rows of a named table in one DataSet with the
 * rows from another DataSet. The others, called during DataGridView cell formatting, replace a
 * displayed code with its name from a lookup table. If the table or a lookup column is missing,
 * they show a message box and return without changing anything.
 */
using System;
using System.Windows.Forms;
using System.Data;


namespace EldaLor.CommonFunction
{
    /// <summary>
    /// 通用转换。
    /// </summary>
    /// <remarks>提供了常用类的合并，转换和校验功能。</remarks>
    public class SharedConvert
    {
        /// <summary>
        /// 转换数据集。
        /// </summary>
        /// <param name="tablename">表名。</param>
        /// <param name="dstdata">目标数据集。</param>
        /// <param name="srcdata">源数据集。</param>
        public static void ConvertDataSet(string tablename, System.Data.DataSet dstdata, System.Data.DataSet srcdata)
        {
            if (!srcdata.Tables.Contains(tablename) || !dstdata.Tables.Contains(tablename))
            {
                MessageBox.Show("DataSet转换调用失败,不存在表[" + tablename + "]");
                return;
            }

            // The destination rows are cleared first, so the result holds only the source rows.
            // MissingSchemaAction.Ignore drops source columns that the destination lacks.
            // AcceptChanges then marks the merged rows Unchanged, so they are not treated as
            // pending inserts.
            dstdata.Tables[tablename].Clear();
            dstdata.Tables[tablename].Merge(srcdata.Tables[tablename], false, System.Data.MissingSchemaAction.Ignore);
            dstdata.Tables[tablename].AcceptChanges();
        }
        /// <summary>
        /// 设置列属性。
        /// </summary>
        /// <param name="e">事件参数。</param>
        /// <param name="destGrid">目标Grid。</param>
        /// <param name="destCol">目标列。</param>
        /// <param name="codeTbl">数据源表。</param>
        /// <param name="codeCol">数据源表编码列。</param>
        /// <param name="nameCol">数据源表名称列。</param>
        public static void SetGridColumnView(DataGridViewCellFormattingEventArgs e, DataGridView destGrid, DataColumn destCol, System.Data.DataTable codeTbl, string codeCol, string nameCol)
        {
            // The column name match ignores case, so a DataPropertyName of "DeptCode" matches the
            // column "deptcode".
            if (destGrid.Columns[e.ColumnIndex].DataPropertyName.ToLower() == destCol.ColumnName.ToLower())
            {
                SetGridColumnView(e, codeTbl, codeCol, nameCol);
            }
        }

        public static void SetGridColumnView(System.Windows.Forms.DataGridViewCellFormattingEventArgs e, System.Data.DataTable codeTbl, string codeCol, string nameCol)
        {
            if (!codeTbl.Columns.Contains(codeCol) || !codeTbl.Columns.Contains(nameCol))
            {
                MessageBox.Show("GridColumn显示转换调用失败,数据源不存在编码列[" + codeCol + "]或名称列[" + nameCol + "]。");
                return;
            }

            //设置某列名在指定表中查找该行并返回指定列的名称值
            DataRow[] drs = null;
            if (e.Value != null)
                drs = codeTbl.Select(codeCol + "='" + e.Value.ToString().Replace("'", "''") + "'");

            // With a null value or no matching row, e.Value and FormattingApplied stay as they
            // were, and the grid formats the cell normally.
            if (drs == null || drs.Length == 0)
            {
                return;
            }
            else
            {
                // Only the first matching row is used; setting FormattingApplied tells the grid to
                // show the name as it is, without further formatting.
                e.Value = drs[0][nameCol];
                e.FormattingApplied = true;
            }

        }
    }
}
