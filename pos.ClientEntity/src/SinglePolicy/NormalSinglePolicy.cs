/*
 * Applies the per-item pricing policies of one store to a single scanned item. GetSkuPolicyList
 * loads the store's policy rows and keeps those that pass the date, member and item-condition
 * checks. GetSkuNewPrice then picks one of them: directly when there is one, through SPChooseForm
 * when there are several. It prices the item with CalcNewPrice, which also writes the result onto
 * the item row and registers the policy in GeneralRecords. When the chosen policy gives vouchers,
 * it allocates sequential voucher numbers and appends them as rows to the inherited
 * VouchersUserData table, so repeated calls on one instance accumulate voucher rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.ClientEntity.SinglePolicy;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientEntity.VipInfo;

namespace pos.ClientEntity.SinglePolicy
{
	/// <summary>
	/// 商品单品策略
	/// </summary>
	public class NormalSinglePolicy : SinglePolicyBase
	{
        /// <summary>
        /// Shared by every GetSkuPolicyList call to test item conditions.
        /// </summary>
        protected tc_skuBL myskuobj = new tc_skuBL();

        #region 构造函数

        /// <summary>
        /// 受保护的构造函数
        /// </summary>
        protected NormalSinglePolicy() { } 
       
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="store"></param>
        public NormalSinglePolicy(string store)
        {
            // The store id scopes both the policy query and the voucher lookup.
            _store = store;  
        } 
        #endregion

        #region 计算过程函数
		
		/// <summary>
		/// 获取对应条码的有效策略列表
		/// </summary>
		/// <param name="skuText"></param>
		/// <returns></returns>
        protected override DataTable GetSkuPolicyList(string skuText)
        {
            // The result table is built from the typed dataset schema, so an empty but correctly
            // shaped table is returned when nothing matches.
            DataSet ds = new tc_posdiscountData();
            DataTable dt = ds.Tables["tc_posdiscount"];
            tc_posdiscountBL myobj = new tc_posdiscountBL();
            DataSet tDs = myobj.GetDataSinglePolicy(_store);
            if (tDs == null || tDs.Tables["tc_posdiscount"].Rows.Count == 0) return dt;
            foreach (DataRow row in tDs.Tables["tc_posdiscount"].Rows)
            {
                // Rows marked deleted would throw when their column values are read, so they are
                // passed over.
                if (row.RowState == DataRowState.Deleted) continue;
                if (!SinglePolicyHelp.CheckPolicyValid(row["Datebegin"].ToString(), row["Dateend"].ToString(), System.Convert.ToString(row["MonthDay"]), System.Convert.ToString(row["Weeks"]))) continue;
                #region 检查会员条件是否允许使用
                //检查会员条件是否允许使用
                string strVipCond = row["Vipcondition"].ToString().Trim();
                // A row with any member condition is skipped unless that condition text contains
                // "1<>1". Rows with an empty condition stay eligible.
                if (strVipCond.Length != 0 && !strVipCond.Contains("1<>1")) continue;
                #endregion

                string strSkucond = row["Skucondition"].ToString();
                // Single quotes in the item code are doubled so the value stays inside its quoted
                // literal. The appended clause limits the policy's own condition to this one item.
                strSkucond = strSkucond + " and sku='" + (skuText ?? string.Empty).Replace("'", "''") + "' ";

                if (myskuobj.CheckSkuCondition(strSkucond))
                {
                    // ImportRow copies the row into the result table, keeping its values and
                    // state.
                    dt.ImportRow(row);
                }
            }
            return dt;
        }

        /// <summary>
        /// 计算商品的零售价格(执行过单品策略的价格)
        /// </summary>
        /// <param name="skurow"></param>
        /// <param name="oldPrice"></param>
        /// <returns></returns>
        public override double GetSkuNewPrice(DataRow skurow, double oldPrice, VipTypeInfo vtypeinfo)
        {
            string skutext = skurow["sku"].ToString();
            double newPrice = 0.0;
            DataTable dtSkuPolicy = GetSkuPolicyList(skutext);
            DataRow retRow=null;
            // Recorded before the early return, so HasNormalPolicy reflects the latest item even
            // when no policy matched.
            _hasNormalPolicy = dtSkuPolicy.Rows.Count > 0;
            if (dtSkuPolicy.Rows.Count == 0)
            {
                return oldPrice;
            }
            //此处为普通单品策略计算过程
            if (dtSkuPolicy.Rows.Count == 1)
            {
                retRow = dtSkuPolicy.Rows[0];
                newPrice = CalcNewPrice(retRow, skurow, oldPrice);
            }
            else
            { 
             // With two or more candidates the cashier picks one. If they cancel or the dialog
             // reports no valid choice, retRow stays null and the original price comes back.
             SPChooseForm retForm = new SPChooseForm(dtSkuPolicy);
             if (retForm.ShowDialog() == DialogResult.OK && retForm.SelectedValid)
             {
                 newPrice = CalcNewPrice(retForm.SelectedRow, skurow, oldPrice);
                 retForm.Close();
                 retRow = retForm.SelectedRow;
             }
            }
            // Covers a cancelled choice; the price computed by CalcNewPrice is only used once a
            // policy row is known.
            if (retRow == null) return oldPrice;
            if (retRow["IsPrstVouch"].ToString() != "1") return newPrice;
            //赠送券
            string vouchBatchId = retRow["VouchBatchId"].ToString();
            decimal sendAmt = System.Convert.ToDecimal(retRow["SendAmt"]);
            decimal vouchParV = System.Convert.ToDecimal(retRow["VouchParValue"]);
            if (vouchParV == 0) return newPrice;
            // The number of vouchers per item is SendAmt converted to int, then multiplied by the
            // item quantity. For example, SendAmt 2 with skuQty 3 attempts 6 voucher rows.
            int skuSendQty = System.Convert.ToInt32(sendAmt);
            if (skuSendQty == 0) return newPrice;
            skuSendQty = skuSendQty * skuQty;
            // A null result, a missing table or an empty table all set ErrorMessage but still
            // return the discounted price.
            TDefVouchersData prstVouchers = TBusVouchersUseBL.GetVouchersInfo(_store, vouchBatchId, vouchParV);
            if (prstVouchers == null || prstVouchers.Tables["TDefVouchers"] == null || prstVouchers.Tables["TDefVouchers"].Rows.Count == 0)
            {
                ErrorMessage = string.Format("获取批次[{0}]券信息失败或您还没有下载券信息,请重试或下载相关信息！", vouchBatchId);
                return newPrice;
            }
            string startVouchNo = "";
            string endVouchNo = "";
            string prefix = "";
            string vouchName = "";
            string maxNo = "";
            int flowlen = 0;
            // Walks the definition rows and stops at the first one whose highest issued number is
            // "0" or sorts below its EndNo. Each exhausted row sets the "already issued" message,
            // and the break clears it. The prefix, length and range of the row where the loop
            // stopped are what the numbering below uses.
            foreach (DataRow row in prstVouchers.Tables["TDefVouchers"].Rows)
            {
                startVouchNo = row["StartNo"].ToString();
                endVouchNo = row["EndNo"].ToString();
                prefix = row["Prefix"].ToString();
                flowlen = System.Convert.ToInt32(row["FlowLen"]);
                vouchName = row["VouchName"].ToString();
               //当前批次已发出券号
                maxNo = TBusVouchersUseBL.GetVouchersUseInfo(vouchBatchId, prefix);
                // The comparison is a case-insensitive string comparison, so it only orders
                // numbers correctly when they share the prefix and the zero-padded length.
                if (maxNo != "0" && string.Compare(maxNo, endVouchNo, true) >= 0)
                {
                    ErrorMessage = string.Format("批次[{0}]券已发完！", vouchBatchId);
                    continue;
                }
                else
                {
                    ErrorMessage = "";
                    break;
                }
            }
            if (ErrorMessage != "") return newPrice;
            int seqNo = 0;
            //优先使用零售系统本地券池数据
            {
                //后端取离散券，计算得到当前批次最大发放券号
                object retNoObj = VouchersUserData.Tables["TBusVouchersUse"].Compute("max(VouchNo)",
                    string.Format("BatchID = '{0}' and usetype = 1", vouchBatchId));
                if (retNoObj == null || retNoObj == System.DBNull.Value)
                {
                    //列表中没有取到任何数据 则用后台返回最大值
                    if (maxNo == "0") maxNo = "0";
                }
                else maxNo = retNoObj.ToString();
            }
            // Each pass derives the next number from maxNo. For example, prefix "A", flowlen 4 and
            // maxNo "A0007": the digits after the prefix, 0007, become 8, and maxNo becomes
            // "A0008". When maxNo is "0", the first number used is StartNo itself.
            for (int i = 1; i <= skuSendQty; i++)
            {
                if (maxNo == "0")
                {
                    maxNo = startVouchNo;
                    seqNo = System.Convert.ToInt32(maxNo.Substring(prefix.Length, maxNo.Length - prefix.Length)) + 1;
                }
                else
                {
                    seqNo = System.Convert.ToInt32(maxNo.Substring(prefix.Length, maxNo.Length - prefix.Length)) + 1;
                    maxNo = prefix + seqNo.ToString(string.Format("D{0}", flowlen));
                    // A number below the batch's start is raised to StartNo.
                    if (string.Compare(maxNo, startVouchNo, true) < 0)
                    {
                        maxNo = startVouchNo;
                    }
                    // A number past EndNo adds no row, but the pass still counts toward
                    // skuSendQty, so fewer rows than requested can be written.
                    if (string.Compare(maxNo, endVouchNo, true) > 0) continue;
                }
                DataRow retNewRow = VouchersUserData.Tables["TBusVouchersUse"].NewRow();
                retNewRow["BatchID"] = vouchBatchId;
                retNewRow["TranState"] = 0;
                retNewRow["ParValue"] = vouchParV;
                retNewRow["UsedAmt"] = 0;
                retNewRow["useType"] = 1;
                retNewRow["useTypeName"] = "赠送";
                retNewRow["VouchName"] = vouchName;
                retNewRow["VouchNo"] = maxNo;
                retNewRow["Sku"] = skutext;
                // Prefix and flow length are packed into CustName, separated by "|".
                retNewRow["CustName"] = string.Format("{0}|{1}", prefix, flowlen);
                // Links the voucher row back to the policy that granted it.
                retNewRow["PosDisId"] = retRow["id"];
                VouchersUserData.Tables["TBusVouchersUse"].Rows.Add(retNewRow);
            }
            return newPrice;
        }

        /// <summary>
        /// 单品执行策略计算过程  
        /// </summary>
		/// <param name="row">执行单品策略</param>
        /// <param name="skurow">数据集对应DataRow</param>
		/// <param name="oldPrice">原有价格</param>
		/// <returns></returns>
        protected virtual double CalcNewPrice(DataRow row, DataRow skurow, double oldPrice)
        {
            // Applies one policy row to the item. It computes the price from the execution style
            // and content, then stamps the policy details onto the item row.
            string skutext = skurow["sku"].ToString();
            double newPrice = oldPrice;
            #region 根据执行方式和执行结果得到新的单品零售价
            //根据执行方式和执行结果得到新的单品零售价
            int executeStyle = int.Parse(row["Exestyle"].ToString());
            float executeValue = float.Parse(row["Execontent"].ToString());
            newPrice = SinglePolicyHelp.ExecutePolicyContent(executeStyle, executeValue, oldPrice); 
            #endregion
            #region 设置单品策略执行结果信息
            // The item row must already have these columns; assigning to a missing column throws.
            skurow["SingleDis"] = 1;
            skurow["SingleDisId"] = row["id"];
            skurow["SingleDisType"] = row["Exestyle"];
            skurow["SingleDisContent"] = row["Execontent"];
            // Left unset when oldPrice is 0, so no Infinity or NaN ratio is written. For example,
            // 10 discounted to 8 stores 0.8.
            if(oldPrice!=0)
            skurow["SingleDisResultValue"] = newPrice/oldPrice;
            #endregion

            CommonPolicyInfo cpi = new CommonPolicyInfo();
            cpi.PlyId = row["id"].ToString();
            cpi.PlyType = CommonPlyType.Single;
            cpi.PlyVipDis = int.Parse(row["Novipdiscount"].ToString());
            // Registers the applied policy under its id in the shared GeneralRecords store.
            GeneralRecords.AddSingleElement(cpi.PlyId, cpi);

            // The same member-participation value is copied onto the item row for later steps.
            skurow["VipPolicySingleType"] = cpi.PlyVipDis;

            return newPrice;
        }
        #endregion
    }
}
