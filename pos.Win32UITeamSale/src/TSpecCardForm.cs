/*
 * Lists team-sale cards made by employees of the current store and opens windows to make, edit,
 * view or join cards and to add or void money. LoadData fetches through
 * ProxyTSpecCustDeliver.GetCardAllBySql and merges the whole returned DataSet into custData. The
 * lookup tables that CreateEditForm and the query dialog read from custData are filled only by
 * that merge, so they stay empty until a load succeeds. Edit forms get copies of those lookups
 * plus the chosen row, and the list reloads after OK in any state other than View.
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
    /// TSpecCardForm 团购卡: 本店制的卡; 制卡、编辑、查看、合卡、充值、作废资金.
    /// </summary>
    public class TSpecCardForm : SpecListBaseForm
    {
        private TSpecCustDeliverData custData = new TSpecCustDeliverData();
        /// <summary>
        /// One proxy instance serves every reload.
        /// </summary>
        private ProxyTSpecCustDeliver custObj = new ProxyTSpecCustDeliver();

        public TSpecCardForm()
        {
            this.Name = "TSpecCardForm";
            this.Text = "团购卡";
            AddButton("查询", new EventHandler(btnQuery_Click));
            AddButton("制卡", new EventHandler(btnNew_Click));
            AddButton("编辑", new EventHandler(btnEdit_Click));
            AddButton("查看", new EventHandler(btnView_Click));
            AddButton("合卡", new EventHandler(btnJoin_Click));
            AddButton("充值", new EventHandler(btnMoneyIn_Click));
            AddButton("作废资金", new EventHandler(btnMoneyOut_Click));
            AddButton("关闭", new EventHandler(btnClose_Click));
            // The card list filters on MakeDate, from today plus ListDayCount days up to today.
            queryState.AddState("dateBegin", "a." + custData.TSpecCard.MakeDateColumn.ColumnName,
                DateTime.Now.AddDays(ClientConfig.XmlPosConfig.ListDayCount).ToString("yyyy-MM-dd"), ">=");
            queryState.AddState("dateEnd", "a." + custData.TSpecCard.MakeDateColumn.ColumnName, DateTime.Now.ToString("yyyy-MM-dd"), "<=");
            // The check boxes chkCheck, chkAccept and chkCharge filter CanSaleProm, CanChange and
            // IsSurvey with "=", and each starts with a null value.
            queryState.AddState("chkCheck", "a." + custData.TSpecCard.CanSalePromColumn.ColumnName, null, "=");
            queryState.AddState("chkAccept", "a." + custData.TSpecCard.CanChangeColumn.ColumnName, null, "=");
            queryState.AddState("chkCharge", "a." + custData.TSpecCard.IsSurveyColumn.ColumnName, null, "=");
            queryState.AddState("lblDate", null, "制卡日期:", string.Empty);
            // Captions for the customer and contract combos, which btnQuery_Click fills.
            queryState.AddState("lblOrig", null, "客户:", string.Empty);
            queryState.AddState("lblDest", null, "合同:", string.Empty);
        }

        protected override DataTable LoadData()
        {
            // The store filter goes through the maker's employee record in TDefEmp. There is no
            // ORDER BY, so rows come in the order the server returns them.
            string sql = "select a.* from TSpecCard a,TDefEmp b where a.MakeCard=b.EmpId and b.Store='"
                + GlobalVars.StoreId.Replace("'", "''") + "' and " + queryState.QueryStr;
            DataSet ds = custObj.GetCardAllBySql(sql);
            // Only a null DataSet counts as a failure; an empty one gives an empty list.
            if (ds == null) return null;
            // Clear empties every table in custData, lookups included, before the merge.
            custData.Clear();
            custData.Merge(ds);
            return custData.TSpecCard;
        }

        /// <summary>
        /// 卡编辑窗口: 北京客户端用带折扣的卡窗口.
        /// </summary>
        private TSpecCardEditForm CreateEditForm(BillOperateState bos)
        {
            // The Beijing client gets TSpecCardDisEditForm, which is used through the
            // TSpecCardEditForm type. All other clients get the plain form.
            TSpecCardEditForm form = SpecGlobalVars.CurrentClient == SpecClientType.BeiJing
                ? new TSpecCardDisEditForm(bos) : new TSpecCardEditForm(bos);
            // Merge copies the lookup rows into the form's own dataset, so the form does not work
            // on custData's tables.
            form.custData.TSysBillIdGen.Merge(custData.TSysBillIdGen);
            form.custData.VSpecCard_type.Merge(custData.VSpecCard_type);
            form.custData.VSpecCard_status.Merge(custData.VSpecCard_status);
            form.custData.TSpecPact.Merge(custData.TSpecPact);
            form.custData.TSpecConsumer.Merge(custData.TSpecConsumer);
            return form;
        }

        private void ShowEdit(BillOperateState bos, DataRow row)
        {
            TSpecCardEditForm form = CreateEditForm(bos);
            // ImportRow copies the selected row into the form's TSpecCard, so edits made in the
            // form do not change the listed row.
            if (row != null) form.custData.TSpecCard.ImportRow(row);
            if (form.ShowDialog(this) == DialogResult.OK && bos != BillOperateState.View) RefreshList();
            form.Dispose();
        }

        protected override void OpenRow(DataRow row)
        {
            ShowEdit(BillOperateState.View, row);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            SpecCardQueryBase dlg = new SpecCardQueryBase(queryState);
            // Copy gives the combos their own tables, so the next Clear in LoadData does not empty
            // them while they are bound. Consumers show their name and store their number; pacts
            // show and store their number.
            dlg.combOrig.DataSource = custData.TSpecConsumer.Copy();
            dlg.combOrig.ValueMember = custData.TSpecConsumer.ConsumerNoColumn.ColumnName;
            dlg.combOrig.DisplayMember = custData.TSpecConsumer.ConsumerNameColumn.ColumnName;
            dlg.combDest.DataSource = custData.TSpecPact.Copy();
            dlg.combDest.ValueMember = custData.TSpecPact.PactNoColumn.ColumnName;
            dlg.combDest.DisplayMember = custData.TSpecPact.PactNoColumn.ColumnName;
            QueryList(dlg);
        }

        private void btnNew_Click(object sender, EventArgs e) { ShowEdit(BillOperateState.New, null); }
        private void btnEdit_Click(object sender, EventArgs e) { if (CurrentRow != null) ShowEdit(BillOperateState.Edit, CurrentRow); }
        private void btnView_Click(object sender, EventArgs e) { if (CurrentRow != null) ShowEdit(BillOperateState.View, CurrentRow); }

        private void btnJoin_Click(object sender, EventArgs e)
        {
            // The join window gets the live custData, not copies.
            using (SpecCardJoinForm form = new SpecCardJoinForm(custData))
            {
                if (form.ShowDialog(this) == DialogResult.OK) RefreshList();
            }
        }

        /// <summary>
        /// Opens SpecCardMoneyEditForm for the selected card with mode 1 from 充值 and -1 from 作废资金.
        /// With no selection nothing happens.
        /// </summary>
        private void ShowMoney(int mode)
        {
            if (CurrentRow == null) return;
            using (SpecCardMoneyEditForm form = new SpecCardMoneyEditForm(CurrentRow, mode))
            {
                if (form.ShowDialog(this) == DialogResult.OK) RefreshList();
            }
        }

        private void btnMoneyIn_Click(object sender, EventArgs e) { ShowMoney(1); }
        private void btnMoneyOut_Click(object sender, EventArgs e) { ShowMoney(-1); }
        private void btnClose_Click(object sender, EventArgs e) { Close(); }
    }
}
