/*
 * Lists team-sale transfer bills whose destination is the current store and lets the user view
 * them or accept (receive) them. Accepting first checks the selected row's status with CanAccept
 * and only then opens TSpecTranEditForm in the Accept state. After any Accept dialog closes, the
 * list reloads whatever the dialog returned, so the new status shows.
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
    /// TSpecTranForm 团购调入单: 发到本店的团购调拨单; 已出库记账、未验收的可验收入库 (TSpecTranEditForm).
    /// </summary>
    public class TSpecTranForm : SpecListBaseForm
    {
        private TSpecTranMstrInData tranData = new TSpecTranMstrInData();

        public TSpecTranForm()
        {
            this.Name = "TSpecTranForm";
            this.Text = "团购调入";
            AddButton("查询", new EventHandler(btnQuery_Click));
            AddButton("验收", new EventHandler(btnAccept_Click));
            AddButton("查看", new EventHandler(btnView_Click));
            AddButton("关闭", new EventHandler(btnClose_Click));
            string col = "a." + tranData.TSpecTranMstr.OutDateColumn.ColumnName;
            queryState.AddState("dateBegin", col, DateTime.Now.AddDays(ClientConfig.XmlPosConfig.ListDayCount).ToString("yyyy-MM-dd"), ">=");
            queryState.AddState("dateEnd", col, DateTime.Now.ToString("yyyy-MM-dd"), "<=");
            queryState.AddState("lblDate", null, "出库日期:", string.Empty);
        }

        /// <summary>
        /// 只有已出库记账的单据可验收入库.
        /// </summary>
        public static bool CanAccept(object status)
        {
            // A null or DBNull status is never acceptable. Any other value is converted with
            // Convert.ToInt32 and must equal BillStatusEnum.OutCharged.
            if (status == null || status == DBNull.Value) return false;
            return Convert.ToInt32(status) == (int)BillStatusEnum.OutCharged;
        }

        protected override DataTable LoadData()
        {
            // Filters on Dest, the receiving store, and orders by bill number, newest first.
            string sql = "select a.* from TSpecTranMstr a where a.Dest='" + GlobalVars.StoreId.Replace("'", "''")
                + "' and " + queryState.QueryStr + " order by a.BillNo desc";
            DataSet ds = new ProxyTTDbHelper().ExecuteDataSet(sql);
            if (ds == null || ds.Tables.Count == 0) return null;
            tranData.TSpecTranMstr.Clear();
            // Server columns the typed table does not define are dropped, and the same table
            // instance is returned on every load.
            tranData.TSpecTranMstr.Merge(ds.Tables[0], false, MissingSchemaAction.Ignore);
            return tranData.TSpecTranMstr;
        }

        private void ShowEdit(BillOperateState bos, DataRow row)
        {
            using (TSpecTranEditForm form = new TSpecTranEditForm())
            {
                // The state is set and the row is copied into ndata before the dialog is shown.
                form.CurrentState = bos;
                form.ndata.TSpecTranMstr.ImportRow(row);
                // The dialog result is not used here.
                form.ShowDialog(this);
            }
            // Only Accept reloads, whether the dialog ended in OK or Cancel; View never does.
            if (bos == BillOperateState.Accept) RefreshList();
        }

        protected override void OpenRow(DataRow row)
        {
            ShowEdit(BillOperateState.View, row);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            SpecBillQueryBase dlg = new SpecBillQueryBase(queryState);
            dlg.PanelStatus.Visible = false;
            dlg.PanelStore.Visible = false;
            QueryList(dlg);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            DataRow row = CurrentRow;
            if (row == null) return;
            // The check uses the status as of the last refresh.
            if (!CanAccept(row[tranData.TSpecTranMstr.StatusColumn.ColumnName]))
            {
                MessageBox.Show("只有已出库记账的单据可以验收.", "系统提示");
                return;
            }
            ShowEdit(BillOperateState.Accept, row);
        }

        private void btnView_Click(object sender, EventArgs e) { if (CurrentRow != null) ShowEdit(BillOperateState.View, CurrentRow); }
        private void btnClose_Click(object sender, EventArgs e) { Close(); }
    }
}
