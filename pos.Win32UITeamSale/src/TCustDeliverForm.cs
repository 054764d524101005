/*
 * Lists the current store's customer delivery bills and opens TCustDeliverEditForm to add, edit or
 * view one. The constructor adds the buttons and a date range on DlvDate. LoadData joins the store
 * condition with queryState.QueryStr, orders by bill number, newest first, and copies the result
 * into the typed table custData.T_Cust_Deliver_Mstr, which the grid binds. The edit form gets only
 * the bill number, and the list reloads only after OK in a state other than View.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.ServerDataModel;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.Win32UITeamSale
{
    /// <summary>
    /// TCustDeliverForm 团购客户提货单: 本店的提货单; 新增、编辑、查看 (TCustDeliverEditForm).
    /// </summary>
    public class TCustDeliverForm : SpecListBaseForm
    {
        private TSpecCustDeliverData custData = new TSpecCustDeliverData();

        public TCustDeliverForm()
        {
            this.Name = "TCustDeliverForm";
            this.Text = "团购客户提货";
            AddButton("查询", new EventHandler(btnQuery_Click));
            AddButton("新增", new EventHandler(btnNew_Click));
            AddButton("编辑", new EventHandler(btnEdit_Click));
            AddButton("查看", new EventHandler(btnView_Click));
            AddButton("关闭", new EventHandler(btnClose_Click));
            // The alias a matches the table alias in the select in LoadData.
            string col = "a." + custData.T_Cust_Deliver_Mstr.DlvDateColumn.ColumnName;
            // The range runs from today plus ListDayCount days up to today, both as yyyy-MM-dd
            // text, compared with >= and <=.
            queryState.AddState("dateBegin", col, DateTime.Now.AddDays(ClientConfig.XmlPosConfig.ListDayCount).ToString("yyyy-MM-dd"), ">=");
            queryState.AddState("dateEnd", col, DateTime.Now.ToString("yyyy-MM-dd"), "<=");
            queryState.AddState("lblDate", null, "提货日期:", string.Empty);
        }

        protected override DataTable LoadData()
        {
            // Single quotes in StoreId are doubled so the id stays inside its SQL string literal.
            string sql = "select a.* from T_Cust_Deliver_Mstr a where a.Store='" + GlobalVars.StoreId.Replace("'", "''")
                + "' and " + queryState.QueryStr + " order by a.CustDlvNo desc";
            DataSet ds = new ProxyTTDbHelper().ExecuteDataSet(sql);
            // A null DataSet or one with no tables makes RefreshList show its failure message.
            if (ds == null || ds.Tables.Count == 0) return null;
            // The same typed table is cleared and refilled on each load.
            // MissingSchemaAction.Ignore drops server columns the typed table does not define.
            custData.T_Cust_Deliver_Mstr.Clear();
            custData.T_Cust_Deliver_Mstr.Merge(ds.Tables[0], false, MissingSchemaAction.Ignore);
            return custData.T_Cust_Deliver_Mstr;
        }

        private void ShowEdit(BillOperateState bos, DataRow row)
        {
            using (TCustDeliverEditForm form = new TCustDeliverEditForm(bos))
            {
                // A new bill passes no row, so MainNo is left unset.
                if (row != null) form.MainNo = Convert.ToString(row[custData.T_Cust_Deliver_Mstr.CustDlvNoColumn.ColumnName]);
                // In View the list is never reloaded, even after OK.
                if (form.ShowDialog(this) == DialogResult.OK && bos != BillOperateState.View) RefreshList();
            }
        }

        protected override void OpenRow(DataRow row)
        {
            ShowEdit(BillOperateState.View, row);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            SpecBillQueryBase dlg = new SpecBillQueryBase(queryState);
            // The status and store panels are hidden because this list has no status filter and
            // the store is fixed in LoadData.
            dlg.PanelStatus.Visible = false;
            dlg.PanelStore.Visible = false;
            QueryList(dlg);
        }

        private void btnNew_Click(object sender, EventArgs e) { ShowEdit(BillOperateState.New, null); }
        private void btnEdit_Click(object sender, EventArgs e) { if (CurrentRow != null) ShowEdit(BillOperateState.Edit, CurrentRow); }
        private void btnView_Click(object sender, EventArgs e) { if (CurrentRow != null) ShowEdit(BillOperateState.View, CurrentRow); }
        private void btnClose_Click(object sender, EventArgs e) { Close(); }
    }
}
