/*
 * Builds a task pane with one collapsible frame per attribute definition, each holding a checked
 * list of that definition's attribute values, and turns the user's checks into a filter
 * expression. InitData must run first, since it creates the frames and sets AttribPrefix;
 * MakeResult then reads the frames back and sets IsNoneSelection and ResultString. GetSplitId
 * recovers each value's code from the "[code]name" text that InitData puts on each list item.
 */
using System;
using System.Text;
using pos.ClientDataModel;
using VbPowerPack;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace pos.WinCommonContrls {
    /// <summary>
    /// 修正属性窗口
    /// </summary>
    public class StyleAttribTaskPanePos : TaskPane {
        /// <summary>
        /// 前缀
        /// </summary>
        public string AttribPrefix = string.Empty;
        /// <summary>
        /// 是否没有选择
        /// </summary>
        public bool IsNoneSelection=true;
        /// <summary>
        /// 结果内容
        /// </summary>
        public string ResultString = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public StyleAttribTaskPanePos() {
            this.Padding = 4;
            this.TOTAL_CHANGE_TIME = 100;
        }

        /// <summary>
        /// 初始化款式属性数据
        /// </summary>
        /// <param name="data">DataSet</param>
        public void InitData(MyAttribData data) {
            // Clearing first lets InitData be called again without stacking frames from an earlier
            // load.
            TaskFrames.Clear();
            for (int i = 0; i < data.TDefAttribDef.Rows.Count; i++) {
                MyAttribData.TDefAttribDefRow currentState = data.TDefAttribDef[i];
                TaskFrame taskFrame = new TaskFrame();
                // The frame and its list share the "_" + id name and hold the raw id in Tag;
                // MakeResult later reads the list's Tag to build the column name.
                taskFrame.Name = "_" + currentState.AttribDefId.ToString();
                taskFrame.Text = currentState.AttribDefName;
                taskFrame.Tag = currentState.AttribDefId;
                //
                CheckedListBox lstItems = new CheckedListBox();
                lstItems.Name = "_" + currentState.AttribDefId.ToString();
                lstItems.Location = new Point(0, 0);
                lstItems.Dock = DockStyle.Fill;
                lstItems.CheckOnClick = true;
                lstItems.Items.Clear();
                lstItems.Tag = currentState.AttribDefId;
                // This sets the filter on the table's shared DefaultView, so the view keeps the
                // last definition's filter after this method returns.
                DataView dv = data.TDefAttrib.DefaultView;
                // Single quotes in the id are doubled so the filter literal stays well formed.
                dv.RowFilter = data.TDefAttrib.AttribDefIdColumn.ColumnName
                    + "='" + currentState.AttribDefId.ToString().Replace("'", "''") + "' ";
                for (int j = 0; j < dv.Count; j++)
                    lstItems.Items.Add("[" + dv[j][data.TDefAttrib.AttribCodeColumn.ColumnName].ToString() + "]"
                        + dv[j][data.TDefAttrib.AttribNameColumn.ColumnName].ToString(), CheckState.Unchecked);
                //
                taskFrame.Controls.Add(lstItems);
                // Only the first frame starts open.
                if (i == 0) taskFrame.IsExpanded = true; else taskFrame.IsExpanded = false;
                TaskFrames.Add(taskFrame);
            }
            // Column names in MakeResult are this prefix plus the definition id, e.g. id 5 gives
            // Attrib5.
            AttribPrefix = "Attrib";
        }
        /// <summary>
        /// 产生结果
        /// </summary>
        public void MakeResult() {
            // Both outputs are reset up front, so a call with no frames or no checks leaves
            // ResultString empty and IsNoneSelection true.
            IsNoneSelection = true;
            ResultString = string.Empty;
            if (TaskFrames.Count == 0) return;
            // Slot i matches frame i; a frame with no CheckedListBox leaves its slot null and is
            // skipped below.
            CheckedListBox[] listbox = new CheckedListBox[base.TaskFrames.Count];
            for (int i = 0; i < base.TaskFrames.Count; i++) {
                TaskFrame tf = base.TaskFrames[i];
                foreach (Control c in tf.Controls) {
                    if (c is CheckedListBox) {
                        listbox[i] = (CheckedListBox)c;
                        break;
                    }
                }
            }
            for (int i = 0; i < listbox.Length; i++) {
                // A list whose SelectedIndex is -1 is skipped even if it has checked items.
                if (listbox[i] == null || listbox[i].SelectedIndex == -1) continue;
                if (listbox[i].CheckedItems.Count != 0) {
                    IsNoneSelection = false;
                    break;
                }
            }
            if (IsNoneSelection) return;
            StringBuilder sb = new StringBuilder();            
            for (int i = 0; i < base.TaskFrames.Count; i++) {
                if (listbox[i] == null || listbox[i].SelectedIndex == -1) continue;
                CheckedListBox lst = listbox[i];
                string id = lst.Tag.ToString();
                string attribId = AttribPrefix + id;
                if (lst.CheckedItems.Count != 0) {
                    // Each definition becomes one "in" clause, joined by "and": codes A01 and A02
                    // checked under id 5 and S under id 7 give Attrib5 in ('A01','A02') and
                    // Attrib7 in ('S'), with extra spaces.
                    if (sb.Length > 0) sb.Append(" and ");
                    for (int j = 0; j < lst.CheckedItems.Count; j++) {
                        if (j == 0) {
                            sb.Append(attribId + " in ( '" + GetSplitId(lst.CheckedItems[j].ToString()).Replace("'", "''") + "' ");
                        } else {
                            sb.Append(" , '" + GetSplitId(lst.CheckedItems[j].ToString()).Replace("'", "''") + "' ");
                        }
                    }
                    sb.Append(" ) ");
                }
            }
            ResultString = sb.ToString();
        }
        /// <summary>
        /// 分拆Id
        /// </summary>
        /// <param name="instr">输入的字符串</param>
        /// <returns>分拆出来的Id</returns>
        private string GetSplitId(string instr) {
            // For "[A01]Red" the split yields "", "A01" and "Red", so index 1 is the code between
            // the brackets.
            string[] ids = instr.Split(new char[] { '[', ']' });
            if (ids.Length > 0) return ids[1].Trim();
            return string.Empty;
        }
    }
}
