/*
 * Shows a drop-down-only list bound to a small in-memory table of integer choices: 0 and 1, plus
 * optionally -1 for the "all" row. Each fill method builds a fresh two-column table (display text
 * in "name", integer in "value"), binds its default view, and maps display and value members, so
 * SelectedValue returns the integer of the chosen row. AllValue, NoValue and YesValue expose those
 * integers so callers can compare against SelectedValue without literals.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GarvaLix.WinControls.BillControles
{
    public class BoolComboBox : ComboBox
    {
        public BoolComboBox()
        {
            // DropDownList stops free typing, so the selection can only be one of the bound rows.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public int AllValue { get { return -1; } }
        public int NoValue { get { return 0; } }
        public int YesValue { get { return 1; } }

        public void AddData()
        {
            DataTable dt = new DataTable("table");
            dt.Columns.Clear();
            dt.Columns.Add("name", typeof(System.String));
            dt.Columns.Add("value", typeof(System.Int32));

            DataRow dr = dt.NewRow();
            dr["name"] = "否";
            dr["value"] = 0;
            dt.Rows.Add(dr);

            DataRow dr2 = dt.NewRow();
            dr2["name"] = "是";
            dr2["value"] = 1;
            dt.Rows.Add(dr2);

            // Each call binds a new table and replaces whatever list was bound before, so calling
            // both fill methods leaves only the last one's rows.
            this.DataSource = dt.DefaultView;
            this.DisplayMember = "name";
            this.ValueMember = "value";
        }

        public void AddDataIncAll()
        {
            DataTable dt = new DataTable("table");
            dt.Columns.Clear();
            dt.Columns.Add("name", typeof(System.String));
            dt.Columns.Add("value", typeof(System.Int32));

            DataRow dr = dt.NewRow();
            dr["name"] = "否";
            dr["value"] = 0;
            dt.Rows.Add(dr);

            DataRow dr2 = dt.NewRow();
            dr2["name"] = "是";
            dr2["value"] = 1;
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3["name"] = "所有";
            // The third row carries AllValue (-1) and sits after the 0 and 1 rows.
            dr3["value"] = AllValue;
            dt.Rows.Add(dr3);

            this.DataSource = dt.DefaultView;
            this.DisplayMember = "name";
            this.ValueMember = "value";
        }
    }
}
