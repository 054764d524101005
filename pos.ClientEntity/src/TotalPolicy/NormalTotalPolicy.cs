/*
 * Applies a store's total promotion policies to a private copy of a sale's line table td_saled_dt.
 * CalcNewPrice_Helper asks GetPolicyList for the policies that pass the date, member, quantity,
 * amount and discount-rate checks. That pass also appends gift vouchers to VouchData and keeps the
 * policy table in tptable. The valid policies are then split: every policy with a discount-rate
 * condition runs, and so does one without, which the cashier picks in a dialog when several
 * compete. Each run rewrites prices on the policy's own lines and may offer a sku swap, and the
 * caller reads the result from SkuData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using pos.ClientLogic;
using pos.ClientDataModel;

namespace pos.ClientEntity.TotalPolicy
{
    public class NormalTotalPolicy : TotalPolicyBase
    {
        #region Fileds

        /// <summary>
        /// Member card number added to member conditions in GetPolicyList. This class only reads
        /// it. While it is empty, the sale is treated as having no card, which lets "1&lt;&gt;1"
        /// policies through and skips conditions that need a vipno.
        /// </summary>
        protected string _cardNo = string.Empty;
        /// <summary>
        /// Evaluates the member condition string, extended with the card number, in GetPolicyList.
        /// A false result drops the policy for this sale.
        /// </summary>
        protected tc_customerBL myVipObj = new tc_customerBL();
        /// <summary>
        /// Reset to false at the start of every GetPolicyList call, and set to true only when the
        /// store's policy table cannot be read. IsQueryError exposes it.
        /// </summary>
        private bool _queryError = false;
        /// <summary>
        /// Working copy of the sale. Price changes land here, and a sku swap replaces the whole
        /// DataSet, so SkuData can return a different object after CalcNewPrice.
        /// </summary>
        private DataSet _skuData = null;
        /// <summary>
        /// Quantity of all live lines, summed once in the constructor and not updated when policies
        /// change the lines.
        /// </summary>
        private int _skuQty = 0;
        /// <summary>
        /// Amount of all live lines at construction time. The reduction and special-price helpers
        /// receive this figure, not a total of the current lines or of the policy's own lines.
        /// </summary>
        private double _skuAmount = 0;
        /// <summary>
        /// Text of the last voucher lookup failure. It is cleared only when a voucher definition
        /// with numbers left is found, so after a run it can still hold a message from an earlier
        /// policy.
        /// </summary>
        public string ErrorMessage = string.Empty;

        /// <summary>
        /// 券数据集
        /// </summary>
        private DataSet _vouchData = null;

        /// <summary>
        /// Voucher data read and written by GetPolicyList. Tables[0] supplies usedAmt and useType
        /// for the deduction. The TBusVouchersUse table receives the gift vouchers and is searched
        /// for the highest number already issued.
        /// </summary>
        public DataSet VouchData
        {
            get
            {
                return _vouchData;
            }
            set
            {
                _vouchData = value;
            }
        }

        #region 优化后新字段

        /// <summary>
        /// Policy rows from the latest GetPolicyList call. CalcNewPrice_Helper looks policies up
        /// here by id to read their execution settings, so this stays null until a query succeeds.
        /// </summary>
        private DataTable tptable = null;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves _skuData null and both totals at zero. The public constructor is the one that
        /// fills them from a sale.
        /// </summary>
        protected NormalTotalPolicy()
            : base()
        {
        }

        /// <summary>
        /// Works on a copy of the sale lines, so the caller's DataSet is not changed until SkuData
        /// is read back. skudtdata must not be null, because Copy is called on it before the check
        /// below.
        /// </summary>
        public NormalTotalPolicy(string store, DataSet skudtdata)
            : base()
        {
            // Store code used to load the store's policies and to look up voucher definitions.
            _store = store;
            _skuData = skudtdata.Copy();
            _skuQty = 0;
            _skuAmount = 0;

            // Deleted rows are left out of the totals, matching how every pass in GetPolicyList
            // skips them.
            if (_skuData != null && _skuData.Tables["td_saled_dt"] != null)
            {
                // Example: live lines with qty 2 and amount 20 and with qty 1 and amount 5, plus
                // one deleted line, give _skuQty 3 and _skuAmount 25.
                foreach (DataRow row in _skuData.Tables["td_saled_dt"].Rows)
                {
                    if (row.RowState !=DataRowState.Deleted)
                    {
                        // int.Parse on the text form means qty has to be a whole number. A value
                        // such as "1.5" throws FormatException.
                        _skuQty += int.Parse(row["qty"].ToString());
                        _skuAmount += double.Parse(row["amount"].ToString());
                    }
                }
            }
        }

        #endregion

        #region Virtual Functions

        /// <summary>
        /// 或 与 且 等逻辑运算
        /// </summary>
        /// <param name="oldvalue"></param>
        /// <param name="newvalue"></param>
        /// <param name="isOr"></param>
        /// <returns></returns>
        private bool CalcBool(bool oldvalue, bool newvalue, bool isOr)
        {
            // Folds one condition result into the running flag, as OR or AND depending on the
            // sub-item group.
            if (isOr)
            {
                // Example: with OR, false folded with true gives true. With AND, true folded with
                // false gives false, and it stays false for every later fold.
                return oldvalue || newvalue;
            }
            else
            {
                return oldvalue && newvalue;
            }
        }

        /// <summary>
        /// Builds the policies that apply to the current sale. It first filters by date, month day
        /// and weekday, then by member condition, then by the quantity, amount and discount-rate
        /// sub-items. Gift vouchers for each valid policy are added to VouchData as a side effect.
        /// Returns null and sets IsQueryError when the policy table cannot be read. VouchData must
        /// be set before this runs.
        /// </summary>
        private TPolicyRecInfo[] GetPolicyList(bool ishasvip)
        {
            // The store's policies are fetched on each call. The same query runs again in
            // CalcNewPrice_Helper, but only for the choice dialog.
            tc_posdiscountBL bllposdiscount = new tc_posdiscountBL();
            tc_posdiscountData posds = bllposdiscount.GetDataTotalPolicy(_store);

            // Cleared first, so a failure from an earlier call does not linger when this one
            // succeeds.
            _queryError = false;
            if (posds == null || posds.Tables["tc_posdiscount"] == null)
            {
                _queryError = true;
                return null;
            }

            // Kept for CalcNewPrice_Helper, which finds a policy's settings by id in this table
            // after the list is built.
            tptable = posds.Tables["tc_posdiscount"];
            // One slot per table row, at the same index, so the compaction at the end keeps the
            // table order.
            TPolicyRecInfo[] tps = new TPolicyRecInfo[tptable.Rows.Count];
            for (int i = 0; i < tptable.Rows.Count; i++)
            {
                DataRow row = tptable.Rows[i];
                // selectType 2 lets a met >= condition count ExeQty and multiply vouchers. Type 3
                // turns a quantity >= condition into price bands, and type 4 also multiplies
                // vouchers. In this method, execStyle matters only for type 3.
                int selectType = Convert.ToInt32(row["TypeNew"]);//0汇总,1 逐条,2只有数量限制时有效,3按该策略计算调价金额
                int execStyle = Convert.ToInt32(row["ExeTypeNew"]);//0每笔处理,9按最低价,1起点,2非起点、3按整除,4终点
                int isOneVouch = Convert.ToInt32(row["IsOneVouch"]);//是否发一张券

                // Slots stay null for deleted rows and for policies filtered out, and the
                // compaction at the end skips them.
                tps[i] = null;

                if (row.RowState != DataRowState.Deleted)
                {
                    // A false date, month-day or weekday check leaves the slot null. The loop then
                    // moves to the next policy without looking at members or lines.
                    if (!TotalPolicyHelper.CheckPolicyValid(row["Datebegin"].ToString(), row["Dateend"].ToString(),
                        Convert.ToString(row["MonthDay"]), Convert.ToString(row["Weeks"])))
                    {
                        continue;
                    }


                    // When ishasvip is false, the member condition is not examined at all, so
                    // policies with member conditions are treated like any other.
                    if (ishasvip)	//会员标志1为有会员优惠政策0为无会员优惠政策
                    {
                        // An empty condition means no member restriction, and the policy goes
                        // straight to the line checks.
                        string vipCondition = row["Vipcondition"].ToString().Trim();

                        if (vipCondition.Length != 0)
                        {
                            // A "1<>1" member condition is never true, so the policy applies only
                            // to sales without a card. Any card number skips it.
                            if (vipCondition.Contains("1<>1")) //会员条件为 1<>1 时
                            {
                                // Because of Trim, a card number made only of spaces counts as no
                                // card.
                                if (_cardNo.Trim().Length > 0)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // With no card, policies whose condition needs a vipno or a
                                // differing disc_type cannot hold, so they are skipped without
                                // querying.
                                if (_cardNo.Trim().Length == 0)
                                {
                                    if (vipCondition.Contains("tc_customer.vipno <> ''")) //会员条件中不能含vipno<>''
                                    {
                                        continue;
                                    }
                                    // Any condition on rtrim(tc_customer.disc_type) that also
                                    // contains "<>" anywhere is skipped for sales without a card.
                                    // The two texts do not have to be in the same clause.
                                    if (vipCondition.Contains("rtrim(tc_customer.disc_type)") && vipCondition.Contains("<>"))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Restricts the member check to this card. Single quotes are
                                    // doubled so the card number stays one SQL string literal.
                                    vipCondition += " and tc_customer.card_no='" + _cardNo.Replace("'", "''") + "' ";
                                    // Example: the condition "tc_customer.disc_type='A'" with card
                                    // O'B becomes "tc_customer.disc_type='A' and
                                    // tc_customer.card_no='O''B' " before it is evaluated.
                                    if (!myVipObj.CheckVipCondition(vipCondition))
                                    {
                                        continue;
                                    }
                                }
                            }
                        }
                    }


                    // The record is created only after the date and member filters pass. Its id is
                    // the key that CalcNewPrice_Helper later matches against the table rows,
                    // ignoring case.
                    string conditionstr = row["Skucondition"].ToString();
                    string policyid = row["id"].ToString();
                    tps[i] = new TPolicyRecInfo(policyid);
                    TPolicyRecInfo currTP = tps[i];

                    // TPSkuCondition parses the Skucondition text. SITypeObj tells which kinds of
                    // sub-items occur, and SubItemsObj lists them in order, each with its kind and
                    // text.
                    TPSkuCondition tpskucondition = new TPSkuCondition(conditionstr);
                    TPItem tpskucollection = tpskucondition.ItemObj;
                    // In CalcNewPrice_Helper, this flag decides whether a valid policy runs along
                    // with all other rate policies, or competes with the policies that have no
                    // rate condition.
                    currTP.IsHasDiscountRate = tpskucollection.SITypeObj.DiscountRate;

                    currTP.ClearSku();
                    // Price bands are added only in the quantity-only branch for selectType 3. For
                    // every other policy the list stays empty, but it is still stored on the
                    // record.
                    List<DisHelper> helplist = new List<DisHelper>();

                    // Three cases follow: quantity and amount together, quantity only, and amount
                    // only. When neither Qty nor Amount is set, none of them runs, no lines are
                    // added, and IsTPValid keeps the value the record started with.
                    if (tpskucollection.SITypeObj.Qty && tpskucollection.SITypeObj.Amount)//指定数量和金额
                    {
                        // These totals cover only the lines that pass the discount and
                        // discount-rate filters, unlike _skuQty and _skuAmount, which count every
                        // live line.
                        int saledQty = 0;
                        double saledAmt = 0;
                        // Deleted rows are skipped because their field values cannot be read.
                        foreach (DataRow skuRow in _skuData.Tables["td_saled_dt"].Rows)
                        {
                            if (skuRow.RowState != DataRowState.Deleted)
                            {
                                #region 判断标识
                                if (!tpskucollection.SITypeObj.NoDiscount && !tpskucollection.SITypeObj.NoSpecial)
                                {
                                    // Unless the policy sets NoDiscount or NoSpecial, lines
                                    // already discounted (rate below 1) do not count toward it.
                                    if (double.Parse(skuRow["discount"].ToString()) < 1)
                                    {
                                        continue;
                                    }
                                }
                                bool contains = false;
                                // Discount-rate sub-items filter lines instead of testing totals,
                                // so the condition loop below skips them.
                                if (tpskucollection.SITypeObj.DiscountRate)
                                {
                                    for (int j = 0; j < tpskucollection.SubItemsObj.Length; j++)
                                    {
                                        if (tpskucollection.SubItemsObj[j].SubSiType == TPSIType.DiscountRate)
                                        {
                                            TPDiscountRateItem drItem = new TPDiscountRateItem(tpskucollection.SubItemsObj[j].SubIText);
                                            // A line must meet every discount-rate sub-item.
                                            // Failing any one excludes it from the totals and from
                                            // the policy's sku list.
                                            if (!IsSatisfyDiscountRateSku(drItem, double.Parse(skuRow["discount"].ToString())))
                                            {
                                                contains = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (contains)
                                    {
                                        continue;
                                    }
                                }
                                #endregion

                                // int.Parse and double.Parse need qty as a whole number and amount
                                // as a plain decimal in the current culture.
                                saledQty += int.Parse(skuRow["qty"].ToString());
                                saledAmt += double.Parse(skuRow["amount"].ToString());

                                // The line number is stored, not the row. CalcNewPrice_Helper
                                // copies these numbers into TotalPolicyHelper.CurTPExecSkuList
                                // before it applies the policy.
                                currTP.AddSku(skuRow["line"].ToString());
                            }
                        }

                        // Amounts already paid by vouchers with useType -1 are taken off the sale
                        // amount before thresholds are tested. Compute returns DBNull when no row
                        // matches, so that case counts as 0.
                        object totalAmount = VouchData.Tables[0].Compute("sum(usedAmt)", "useType = -1");
                        if (totalAmount == null || totalAmount == DBNull.Value)
                            totalAmount = 0;
                        // Example: qualifying lines worth 300 and two useType -1 vouchers with
                        // usedAmt 30 and 20 give saledAmt 250 for the amount thresholds. The
                        // deduction is the same whichever lines qualified.
                        saledAmt -= Convert.ToDouble(totalAmount);

                        // Validity is rebuilt from scratch for this policy. A policy that matched
                        // no line is invalid at once.
                        currTP.IsTPValid = true;//重设标志以检查所有商品是否符合该规则
                        if (currTP.SkuAL.Count == 0)
                        {
                            currTP.IsTPValid = false;
                        }
                        // With IsOr, a policy that has lines starts invalid, so at least one
                        // condition has to hold.
                        bool hasSku = currTP.IsTPValid;
                        // Example with IsOr: amount > 200 fails and quantity >= 3 holds. The flag
                        // goes false, then CalcBool(false, true, OR) makes it true.
                        if (hasSku && tpskucollection.IsOr)
                        {
                            currTP.IsTPValid = false;
                        }

                        // Failures here go through CalcBool, so with IsOr a later condition can
                        // still turn the flag back on. The quantity-only and amount-only branches
                        // below set false directly instead.
                        for (int j = 0; j < tpskucollection.SubItemsObj.Length; j++)
                        {
                            if (tpskucollection.SubItemsObj[j].SubSiType == TPSIType.NoDiscount ||
                                     tpskucollection.SubItemsObj[j].SubSiType == TPSIType.NoSpecial ||
                                     tpskucollection.SubItemsObj[j].SubSiType == TPSIType.None ||
                                     tpskucollection.SubItemsObj[j].SubSiType == TPSIType.DiscountRate)
                            {
                                continue;
                            }

                            // Once the flag is false, the remaining sub-items are not examined,
                            // unless IsOr is set. A policy that matched no line is never examined.
                            if (!hasSku || (!currTP.IsTPValid && !tpskucollection.IsOr))
                                break;

                            if (tpskucollection.SubItemsObj[j].SubSiType == TPSIType.Qty)
                            {
                                // The two flags ask TPQtyAmountSplitItem to read the text as a
                                // quantity condition. The amount check below passes them the other
                                // way round.
                                TPQtyAmountSplitItem QSubItem = new TPQtyAmountSplitItem(tpskucollection.SubItemsObj[j].SubIText, true, false);
                                // A sub-item that fails to parse is ignored and leaves the flag as
                                // it was.
                                if (!QSubItem.IsError)
                                {
                                    // The break inside each else leaves only the switch, not the
                                    // for loop. The check at the top of the loop is what stops
                                    // later sub-items.
                                    switch (QSubItem.CurOperator)
                                    {
                                        case QAOperater.Bigger:
                                            // The comparison is strict: 5 sold against Bigger 5
                                            // fails, while BigAndEqual 5 would pass.
                                            if (saledQty > QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                                break;
                                            }
                                            break;

                                        case QAOperater.Smaller:

                                            if (saledQty < QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                                break;
                                            }
                                            break;

                                        case QAOperater.Equal:

                                            if (saledQty == QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                                break;
                                            }
                                            break;

                                        case QAOperater.NotEqual:
                                            if (saledQty != QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                                break;
                                            }
                                            break;

                                        case QAOperater.BigAndEqual:
                                            if (saledQty >= QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);

                                                // ExeQty is set only for selectType 2 and only when
                                                // this condition holds. A failed >= condition leaves
                                                // ExeQty unchanged.
                                                if (selectType == 2)
                                                {
                                                    int oldExeQty = currTP.ExeQty;
                                                    // How many times the quantity threshold is met, by
                                                    // integer division. Example: 7 sold with threshold 3
                                                    // gives 2. With several sub-items, OR keeps the
                                                    // largest count and AND keeps the smallest.
                                                    int exeQty = saledQty / QSubItem.QtyValue;
                                                    // Only index 0 sets ExeQty outright. At any other
                                                    // index, the new count is compared with whatever
                                                    // ExeQty already holds, including when the first
                                                    // entry was a skipped kind such as NoDiscount.
                                                    if (j == 0)
                                                    {
                                                        currTP.ExeQty = exeQty;
                                                    }
                                                    else
                                                    {
                                                        if (tpskucollection.IsOr)
                                                        {
                                                            if (exeQty > oldExeQty)
                                                                currTP.ExeQty = exeQty;
                                                        }
                                                        else
                                                        {
                                                            if (exeQty < oldExeQty)
                                                                currTP.ExeQty = exeQty;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                                break;
                                            }
                                            break;

                                        case QAOperater.SmallAndEqual:
                                            if (saledQty <= QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                                break;
                                            }
                                            break;

                                        default:
                                            // Any operator not listed counts as a failed
                                            // condition.
                                            currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                            break;
                                    }
                                }
                            }

                            // This runs in the same pass as the quantity test. A sub-item has one
                            // kind, so at most one of the two blocks acts on it.
                            if (tpskucollection.SubItemsObj[j].SubSiType == TPSIType.Amount)
                            {
                                TPQtyAmountSplitItem ASubItem = new TPQtyAmountSplitItem(tpskucollection.SubItemsObj[j].SubIText, false, true);
                                if (!ASubItem.IsError)
                                {
                                    switch (ASubItem.CurOperator)
                                    {
                                        case QAOperater.Bigger:
                                            // Amount thresholds compare against saledAmt after the
                                            // voucher deduction.
                                            if (saledAmt > ASubItem.AmountValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                            }
                                            break;

                                        case QAOperater.Smaller:
                                            if (saledAmt < ASubItem.AmountValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                            }
                                            break;

                                        case QAOperater.Equal:
                                            // Equal compares doubles exactly, so a summed amount
                                            // such as 99.99999 does not equal 100.
                                            if (saledAmt == ASubItem.AmountValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                            }
                                            break;

                                        case QAOperater.NotEqual:
                                            if (saledAmt != ASubItem.AmountValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                            }
                                            break;

                                        case QAOperater.BigAndEqual:
                                            if (saledAmt >= ASubItem.AmountValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);

                                                if (selectType == 2)
                                                {
                                                    int oldExeQty = currTP.ExeQty;
                                                    // Both amounts are rounded to whole numbers before
                                                    // dividing. Example: 250.6 against 100 gives 251 /
                                                    // 100 = 2.
                                                    int exeQty = Convert.ToInt32(saledAmt) / Convert.ToInt32(ASubItem.AmountValue);
                                                    if (j == 0)
                                                    {
                                                        currTP.ExeQty = exeQty;
                                                    }
                                                    else
                                                    {
                                                        if (tpskucollection.IsOr)
                                                        {
                                                            if (exeQty > oldExeQty)
                                                                currTP.ExeQty = exeQty;
                                                        }
                                                        else
                                                        {
                                                            if (exeQty < oldExeQty)
                                                                currTP.ExeQty = exeQty;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                            }
                                            break;

                                        case QAOperater.SmallAndEqual:
                                            if (saledAmt <= ASubItem.AmountValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                            }
                                            break;

                                        default:
                                            currTP.IsTPValid = CalcBool(currTP.IsTPValid, false, tpskucollection.IsOr);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Quantity-only case. Unlike the amount cases, it subtracts no voucher
                        // amounts, and it is the only place that collects selectType 3 price
                        // bands.
                        if (tpskucollection.SITypeObj.Qty)
                        {
                            int saledQty = 0;
                            foreach (DataRow skuRow in _skuData.Tables["td_saled_dt"].Rows)
                            {
                                if (skuRow.RowState != DataRowState.Deleted)
                                {
                                    #region 判断标识
                                    if (!tpskucollection.SITypeObj.NoDiscount && !tpskucollection.SITypeObj.NoSpecial)
                                    {
                                        if (double.Parse(skuRow["discount"].ToString()) < 1)
                                        {
                                            continue;
                                        }
                                    }
                                    bool contains = false;
                                    if (tpskucollection.SITypeObj.DiscountRate)
                                    {
                                        for (int j = 0; j < tpskucollection.SubItemsObj.Length; j++)
                                        {
                                            if (tpskucollection.SubItemsObj[j].SubSiType == TPSIType.DiscountRate)
                                            {
                                                TPDiscountRateItem drItem = new TPDiscountRateItem(tpskucollection.SubItemsObj[j].SubIText);
                                                if (!IsSatisfyDiscountRateSku(drItem, double.Parse(skuRow["discount"].ToString())))
                                                {
                                                    contains = true;
                                                    break;
                                                }
                                            }
                                        }
                                        if (contains)
                                        {
                                            continue;
                                        }
                                    }
                                    #endregion

                                    // Amounts are not summed here, since only quantity is tested.
                                    saledQty += int.Parse(skuRow["qty"].ToString());

                                    currTP.AddSku(skuRow["line"].ToString());
                                }
                            }

                            // There is no OR starting state here: the flag starts true whenever at
                            // least one line qualified.
                            currTP.IsTPValid = true;//重设标志以检查所有商品是否符合该规则
                            if (currTP.SkuAL.Count == 0)
                            {
                                currTP.IsTPValid = false;
                            }

                            for (int j = 0; j < tpskucollection.SubItemsObj.Length; j++)
                            {
                                if (tpskucollection.SubItemsObj[j].SubSiType == TPSIType.NoDiscount ||
                                         tpskucollection.SubItemsObj[j].SubSiType == TPSIType.NoSpecial ||
                                         tpskucollection.SubItemsObj[j].SubSiType == TPSIType.None ||
                                         tpskucollection.SubItemsObj[j].SubSiType == TPSIType.DiscountRate)
                                {
                                    continue;
                                }

                                // The loop stops as soon as the flag is false, so every CalcBool
                                // call in this branch gets true and returns true. The sub-items
                                // here therefore combine as AND, whatever IsOr says.
                                if (!currTP.IsTPValid)
                                    break;

                                TPQtyAmountSplitItem QSubItem = new TPQtyAmountSplitItem(tpskucollection.SubItemsObj[j].SubIText, true, false);
                                if (!QSubItem.IsError)
                                {
                                    switch (QSubItem.CurOperator)
                                    {
                                        case QAOperater.Bigger:
                                            if (saledQty > QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = false;
                                                break;
                                            }
                                            break;

                                        case QAOperater.Smaller:

                                            if (saledQty < QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = false;
                                                break;
                                            }
                                            break;

                                        case QAOperater.Equal:
                                            if (saledQty == QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = false;
                                                break;
                                            }
                                            break;

                                        case QAOperater.NotEqual:
                                            if (saledQty != QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = false;
                                                break;
                                            }
                                            break;

                                        case QAOperater.BigAndEqual:
                                            // Example: the text "100|200|0.9" gives qty1 100, qty2
                                            // 200 and rate 0.9. The usual QtyValue test is not
                                            // used for type 3.
                                            if (selectType == 3)
                                            {
                                                // For type 3, the sub-item text carries a band
                                                // "qty1|qty2|rate". All three parts must be present
                                                // and numeric.
                                                String[] splits = Convert.ToString(QSubItem.ErrorQtyValue).Split('|');
                                                // For type 3 with an execStyle other than 1 or 2,
                                                // the band is parsed but neither kept nor tested,
                                                // and the flag stays as it was.
                                                int qty1 = Convert.ToInt32(splits[0]);
                                                int qty2 = Convert.ToInt32(splits[1]);
                                                double dec = Convert.ToDouble(splits[2]);
                                                // Non-start style: only the band that contains the
                                                // quantity, [qty1, qty2), is kept. The last sub-item
                                                // is treated as open-ended.
                                                if (execStyle == 2)
                                                {
                                                    // Only the last entry of SubItemsObj gets the open
                                                    // upper bound. If that entry is a skipped kind, no
                                                    // band is open-ended.
                                                    if (j == tpskucollection.SubItemsObj.Length - 1)
                                                    {
                                                        //下面可能的表达式，最后一次无上限，且写死999999
                                                        // saledQty>=100,saledQty<200                            
                                                        if (saledQty >= qty1 && saledQty < 999999)
                                                        {
                                                            // Example: with 350 sold, a last band "200|300|0.8"
                                                            // is kept even though 350 is past 300, because its
                                                            // own upper bound is ignored. The kept band still
                                                            // records qty2 300.
                                                            DisHelper dh = new DisHelper();
                                                            dh.Qty1 = qty1;
                                                            dh.Qty2 = qty2;
                                                            dh.Dis = dec;

                                                            helplist.Add(dh);

                                                            // The flag is already true here. Bands that do not
                                                            // contain the quantity leave it untouched, and the
                                                            // check after the loop rejects the policy when no
                                                            // band matched.
                                                            currTP.IsTPValid = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Example: bands 1|10|0.95, 10|20|0.9 and 20|30|0.85
                                                        // with 12 sold keep only the middle one, so
                                                        // CalcNewPrice_Helper applies rate 0.9.
                                                        if (saledQty >= qty1 && saledQty < qty2)
                                                        {
                                                            DisHelper dh = new DisHelper();
                                                            dh.Qty1 = qty1;
                                                            dh.Qty2 = qty2;
                                                            dh.Dis = dec;

                                                            helplist.Add(dh);

                                                            currTP.IsTPValid = true;
                                                        }
                                                    }
                                                }
                                                else if (execStyle == 1)//1 起点  
                                                {
                                                    // Start-point style: every band whose start has been
                                                    // reached is kept. A band that is not reached makes
                                                    // the policy invalid only when no band matched
                                                    // before it.
                                                    if (saledQty >= qty1 && currTP.IsTPValid)
                                                    {
                                                        // Example: bands starting at 1, 3 and 6 with 4 sold
                                                        // keep the first two. The third is not reached, but
                                                        // bands were already kept, so the policy stays
                                                        // valid. With bands starting at 3 and 6 and 2 sold,
                                                        // nothing is kept and the flag goes false.
                                                        DisHelper dh = new DisHelper();
                                                        dh.Qty1 = qty1;
                                                        dh.Qty2 = qty2;
                                                        dh.Dis = dec;
                                                        helplist.Add(dh);
                                                        currTP.IsTPValid = true;
                                                    }
                                                    else
                                                    {
                                                        // helplist.Count is checked instead of the flag, so
                                                        // a band out of reach after earlier matches does not
                                                        // undo them.
                                                        if (helplist.Count == 0)
                                                        {
                                                            currTP.IsTPValid = false;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Any selectType other than 3 takes the plain
                                                // quantity test.
                                                if (saledQty >= QSubItem.QtyValue)
                                                {
                                                    currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);

                                                    if (selectType == 2)
                                                    {
                                                        int oldExeQty = currTP.ExeQty;
                                                        // Example: sub-items >= 2 and >= 3 with 7 sold give
                                                        // counts 3 and 2, and the larger one, 3, is kept.
                                                        int exeQty = saledQty / QSubItem.QtyValue;
                                                        if (j == 0)
                                                        {
                                                            currTP.ExeQty = exeQty;
                                                        }
                                                        else
                                                        {
                                                            // Here the larger count always wins, whatever IsOr
                                                            // says.
                                                            if (exeQty > oldExeQty)
                                                                currTP.ExeQty = exeQty;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    currTP.IsTPValid = false;
                                                    break;
                                                }
                                            }
                                            break;

                                        case QAOperater.SmallAndEqual:
                                            if (saledQty <= QSubItem.QtyValue)
                                            {
                                                currTP.IsTPValid = CalcBool(currTP.IsTPValid, true, tpskucollection.IsOr);
                                            }
                                            else
                                            {
                                                currTP.IsTPValid = false;
                                                break;
                                            }
                                            break;

                                        default:
                                            currTP.IsTPValid = false;
                                            break;
                                    }
                                }
                            }
                            // No non-start band was collected, which means the quantity lies in no
                            // band. The policy is dropped, even though the loop left the flag
                            // true.
                            if (selectType == 3 && execStyle == 2 && helplist.Count == 0)
                            {
                                currTP.IsTPValid = false;
                            }
                        }
                        else
                        {
                            // Amount-only case. Lines and amounts are gathered as in the combined
                            // branch, and the same voucher deduction follows.
                            if (tpskucollection.SITypeObj.Amount)
                            {
                                double saledAmt = 0;
                                foreach (DataRow skuRow in _skuData.Tables["td_saled_dt"].Rows)
                                {
                                    if (skuRow.RowState != DataRowState.Deleted)
                                    {
                                        #region 判断标识
                                        if (!tpskucollection.SITypeObj.NoDiscount && !tpskucollection.SITypeObj.NoSpecial)
                                        {
                                            if (double.Parse(skuRow["discount"].ToString()) < 1)
                                            {
                                                continue;
                                            }
                                        }
                                        bool contains = false;
                                        if (tpskucollection.SITypeObj.DiscountRate)
                                        {
                                            for (int j = 0; j < tpskucollection.SubItemsObj.Length; j++)
                                            {
                                                if (tpskucollection.SubItemsObj[j].SubSiType == TPSIType.DiscountRate)
                                                {
                                                    TPDiscountRateItem drItem = new TPDiscountRateItem(tpskucollection.SubItemsObj[j].SubIText);
                                                    if (!IsSatisfyDiscountRateSku(drItem, double.Parse(skuRow["discount"].ToString())))
                                                    {
                                                        contains = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (contains)
                                            {
                                                continue;
                                            }
                                        }
                                        #endregion

                                        saledAmt += double.Parse(skuRow["amount"].ToString());

                                        currTP.AddSku(skuRow["line"].ToString());
                                    }
                                }

                                // Same voucher deduction as the quantity-and-amount branch: DBNull
                                // from Compute, when no row matches, counts as 0.
                                object totalAmount = VouchData.Tables[0].Compute("sum(usedAmt)", "useType = -1");
                                if (totalAmount == null || totalAmount == DBNull.Value)
                                    totalAmount = 0;
                                saledAmt -= Convert.ToDouble(totalAmount);

                                // The flag starts true whenever a line qualified. A passed amount
                                // condition leaves it unchanged, and a failed one sets it false
                                // and ends the loop, so every amount condition must hold.
                                currTP.IsTPValid = true;//重设标志以检查所有商品是否符合该规则
                                if (currTP.SkuAL.Count == 0)
                                {
                                    currTP.IsTPValid = false;
                                }
                                for (int j = 0; j < tpskucollection.SubItemsObj.Length; j++)
                                {
                                    if (tpskucollection.SubItemsObj[j].SubSiType == TPSIType.NoDiscount ||
                                         tpskucollection.SubItemsObj[j].SubSiType == TPSIType.NoSpecial ||
                                         tpskucollection.SubItemsObj[j].SubSiType == TPSIType.None ||
                                         tpskucollection.SubItemsObj[j].SubSiType == TPSIType.DiscountRate)
                                    {
                                        continue;
                                    }

                                    if (!currTP.IsTPValid)
                                        break;

                                    TPQtyAmountSplitItem ASubItem = new TPQtyAmountSplitItem(tpskucollection.SubItemsObj[j].SubIText, false, true);
                                    if (!ASubItem.IsError)
                                    {
                                        switch (ASubItem.CurOperator)
                                        {
                                            case QAOperater.Bigger:
                                                if (saledAmt > ASubItem.AmountValue)
                                                {
                                                    // The flag is left as it is; only a failed
                                                    // comparison changes it.
                                                    currTP.IsTPValid = currTP.IsTPValid;
                                                }
                                                else
                                                {
                                                    currTP.IsTPValid = false;
                                                    break;
                                                }
                                                break;

                                            case QAOperater.Smaller:
                                                if (saledAmt < ASubItem.AmountValue)
                                                {
                                                    currTP.IsTPValid = currTP.IsTPValid;
                                                }
                                                else
                                                {
                                                    currTP.IsTPValid = false;
                                                    break;
                                                }
                                                break;

                                            case QAOperater.Equal:
                                                if (saledAmt == ASubItem.AmountValue)
                                                {
                                                    currTP.IsTPValid = currTP.IsTPValid;
                                                }
                                                else
                                                {
                                                    currTP.IsTPValid = false;
                                                    break;
                                                }
                                                break;

                                            case QAOperater.NotEqual:
                                                if (saledAmt != ASubItem.AmountValue)
                                                {
                                                    currTP.IsTPValid = currTP.IsTPValid;
                                                }
                                                else
                                                {
                                                    currTP.IsTPValid = false;
                                                    break;
                                                }
                                                break;

                                            case QAOperater.BigAndEqual:
                                                if (saledAmt >= ASubItem.AmountValue)
                                                {
                                                    currTP.IsTPValid = currTP.IsTPValid;

                                                    if (selectType == 2)
                                                    {
                                                        int oldExeQty = currTP.ExeQty;
                                                        // Same rounding as in the combined branch: both
                                                        // amounts are rounded to whole numbers before
                                                        // dividing.
                                                        int exeQty = Convert.ToInt32(saledAmt) / Convert.ToInt32(ASubItem.AmountValue);
                                                        // Example: amount 350 against >= 100 and >= 150
                                                        // gives counts 3 and 2. The larger one, 3, is kept
                                                        // whatever IsOr says.
                                                        if (j == 0)
                                                        {
                                                            currTP.ExeQty = exeQty;
                                                        }
                                                        else
                                                        {
                                                            if (exeQty > oldExeQty)
                                                                currTP.ExeQty = exeQty;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    currTP.IsTPValid = false;
                                                    break;
                                                }
                                                break;

                                            case QAOperater.SmallAndEqual:
                                                if (saledAmt <= ASubItem.AmountValue)
                                                {
                                                    currTP.IsTPValid = currTP.IsTPValid;
                                                }
                                                else
                                                {
                                                    currTP.IsTPValid = false;
                                                    break;
                                                }
                                                break;

                                            default:
                                                currTP.IsTPValid = false;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The bands collected for type 3 travel with the policy. CalcNewPrice_Helper
                    // reads them later as the discount steps.
                    currTP.HelpList = helplist;

                    // Gift vouchers are issued only for a valid policy with IsPrstVouch "1". They
                    // are added now, while the list is built, even if the policy is later not the
                    // one chosen in the dialog.
                    if (currTP.IsTPValid && row["IsPrstVouch"].ToString() == "1")
                    {
                        //送发一张
                        string batchId = row["VouchBatchId"].ToString();
                        // Convert.ToDecimal throws on DBNull, so SendAmt and VouchParValue must
                        // hold values for any valid policy that issues vouchers.
                        decimal sendAmt = Convert.ToDecimal(row["SendAmt"]);
                        decimal parValue = Convert.ToDecimal(row["VouchParValue"]);
                        // Vouchers are issued only for a positive face value. SendAmt is rounded
                        // to a whole count by Convert.ToInt32.
                        if (parValue > 0)
                        {
                            // Convert.ToInt32 on a decimal rounds halves to even: SendAmt 2.5
                            // gives 2, and 3.5 gives 4.
                            int sendNumber = Convert.ToInt32(sendAmt);

                            // When more than one voucher is allowed, type 2 or 4 issues the base
                            // count once per execution. Example: SendAmt 1 and ExeQty 3 give 3
                            // vouchers.
                            if (isOneVouch == 0 && (selectType == 2 || selectType == 4))
                            {
                                //一次发n张
                                sendNumber *= currTP.ExeQty;
                            }

                            // A count of zero or less issues nothing, for example when ExeQty is
                            // 0.
                            if (sendNumber > 0)
                            {
                                // Voucher definitions are looked up by store, batch and face
                                // value. An empty result sets ErrorMessage and issues nothing for
                                // this policy.
                                DataSet ds = TBusVouchersUseBL.GetVouchersInfo(_store, batchId, parValue);

                                if (ds == null || ds.Tables["TDefVouchers"] == null || ds.Tables["TDefVouchers"].Rows.Count == 0)
                                {
                                    ErrorMessage = string.Format("获取批次[{0}]券信息失败或您还没有下载券信息,请重试或下载相关信息！", batchId);
                                }
                                else
                                {

                                    string startNo = "";
                                    string endNo = "";
                                    string prefix = "";
                                    string vouchName = "";
                                    string usedMaxVouchNo = "";
                                    int flowLen = 0;

                                    // Definitions are tried in row order, and each one overwrites
                                    // the locals. When every definition is used up, the last row's
                                    // values remain, but nothing is issued because ErrorMessage
                                    // stays set.
                                    foreach (DataRow rowVou in ds.Tables["TDefVouchers"].Rows)
                                    {
                                        startNo = rowVou["StartNo"].ToString();
                                        endNo = rowVou["EndNo"].ToString();
                                        prefix = rowVou["Prefix"].ToString();
                                        flowLen = Convert.ToInt32(rowVou["FlowLen"]);
                                        vouchName = rowVou["VouchName"].ToString();

                                        // GetVouchersUseInfo returns the highest number used for
                                        // this batch and prefix. "0" is treated below as none
                                        // used.
                                        usedMaxVouchNo = TBusVouchersUseBL.GetVouchersUseInfo(batchId, prefix);

                                        // A voucher number at or past EndNo means the batch is
                                        // used up. "0" means none of the batch has been used yet.
                                        // The string comparison ignores case and only orders
                                        // correctly when numbers share the prefix and the fixed
                                        // width FlowLen.
                                        if (usedMaxVouchNo != "0" && String.Compare(usedMaxVouchNo, endNo, true) >= 0)
                                        {
                                            ErrorMessage = string.Format("批次[{0}]券已发完！", batchId);
                                        }
                                        else
                                        {
                                            // The first definition with numbers left wins. Its
                                            // StartNo, EndNo, Prefix and FlowLen stay in the
                                            // locals used below.
                                            ErrorMessage = "";
                                            break;
                                        }
                                    }

                                    // Skips the rest of this policy row. Its validity, already set
                                    // above, stays in effect; it just issues no vouchers.
                                    if (ErrorMessage != "")
                                        continue;


                                    int curLen = 0;
                                    //获取最后发送券号
                                    object maxValue = VouchData.Tables["TBusVouchersUse"].Compute("max(VouchNo)",
                                                                    string.Format("BatchID = '{0}' and usetype = 1", batchId));

                                    // When VouchData already holds gift vouchers of this batch,
                                    // for example from another policy in this pass, their highest
                                    // number replaces the stored value without comparing the two.
                                    // Example: stored A000010 and VouchData holding A000012 make
                                    // A000013 the next number.
                                    if (maxValue != null && maxValue != System.DBNull.Value)
                                        usedMaxVouchNo = maxValue.ToString();
                                    else if (usedMaxVouchNo == "0")
                                        usedMaxVouchNo = "0";

                                    // Each pass adds at most one voucher and moves usedMaxVouchNo
                                    // on, so the next pass continues from it.
                                    for (int j = 1; j <= sendNumber; j++)
                                    {
                                        if (usedMaxVouchNo == "0")
                                        {
                                            // Example: StartNo "A000001" with prefix "A" gives
                                            // curLen 1. The first voucher is A000001, and the next
                                            // pass produces A000002.
                                            usedMaxVouchNo = startNo;
                                            // When nothing has been used, the first voucher is
                                            // StartNo itself, not StartNo + 1.
                                            curLen = Convert.ToInt32(usedMaxVouchNo.Substring(prefix.Length,
                                                                      usedMaxVouchNo.Length - prefix.Length));
                                        }
                                        else
                                        {
                                            // The number after the prefix is incremented and
                                            // padded back to FlowLen digits. Example: prefix "A",
                                            // FlowLen 6, last "A000123" gives "A000124".
                                            curLen = Convert.ToInt32(usedMaxVouchNo.Substring(prefix.Length,
                                                                       usedMaxVouchNo.Length - prefix.Length));
                                            curLen = curLen + 1;
                                            // The D format pads with zeros but does not cut. With
                                            // FlowLen 3, the number 1000 prints as 1000, one
                                            // character longer than the others.
                                            usedMaxVouchNo = prefix + curLen.ToString(string.Format("D{0}", flowLen));

                                            // A number below StartNo is raised to StartNo, so
                                            // issuing never starts before the batch range.
                                            if (string.Compare(usedMaxVouchNo, startNo, true) < 0)
                                            {
                                                usedMaxVouchNo = startNo;
                                            }

                                            // A number past EndNo is skipped. This iteration adds
                                            // no voucher, so fewer than sendNumber may be issued.
                                            if (string.Compare(usedMaxVouchNo, endNo, true) > 0)
                                            {
                                                continue;
                                            }
                                        }

                                        // useType 1 marks a gift, which is also what the
                                        // max(VouchNo) lookup above filters on. UsedAmt 0 and
                                        // PosDisId tie the voucher to this policy id.
                                        DataRow newrow = VouchData.Tables["TBusVouchersUse"].NewRow();
                                        newrow["BatchID"] = batchId;
                                        newrow["TranState"] = 0;
                                        newrow["ParValue"] = parValue;
                                        newrow["UsedAmt"] = 0;
                                        newrow["useType"] = 1;
                                        newrow["useTypeName"] = "赠送";
                                        newrow["VouchName"] = vouchName;
                                        newrow["VouchNo"] = usedMaxVouchNo;
                                        newrow["PosDisId"] = row["id"];
                                        VouchData.Tables["TBusVouchersUse"].Rows.Add(newrow);
                                    }
                                }
                            }
                        }
                    }
                }
            }


            //返回有效的政策列表
            TPolicyRecInfo[] tpsvalid = null;
            // Example: slots [null, A valid, B invalid, C valid] give [A, C].
            int iTpsValidCount = 0;
            for (int i = 0; i < tps.Length; i++)
            {
                // Only entries that passed every filter and condition are returned, in the order
                // of the policy table.
                if (tps[i] == null || (tps[i] != null && !tps[i].IsTPValid))
                {
                    continue;
                }
                iTpsValidCount++;
            }

            // Sized to the count from the first pass, so the array has no null slots.
            tpsvalid = new TPolicyRecInfo[iTpsValidCount];
            int m = 0;
            for (int i = 0; i < iTpsValidCount; i++)
            {
                // m resumes after the last slot taken, so each valid entry is copied once and the
                // order is kept.
                for (int j = m; j < tps.Length; j++)
                {
                    if (tps[j] == null)
                    {
                        continue;
                    }
                    if (tps[j] != null && tps[j].IsTPValid)
                    {
                        tpsvalid[i] = tps[j];
                        m = j + 1;
                        break;
                    }
                }
            }
            return tpsvalid;
        }

        /// <summary>
        /// More than one valid policy without a discount-rate condition means they compete, and the
        /// cashier has to choose one.
        /// </summary>
        private bool IsTPConCurrent(TPolicyRecInfo[] tpsvalid)
        {
            // Null means there are no policies without a rate condition, which counts as no
            // competition.
            if (tpsvalid == null)
                return false;

            int num = 0;
            for (int i = 0; i < tpsvalid.Length; i++)
            {
                // Example: three valid policies, one of them with a rate condition, give num 2, so
                // the cashier chooses.
                if (!tpsvalid[i].IsHasDiscountRate)
                    num++;
            }

            return num > 1;
        }

        /// <summary>
        /// 总POS政策根据附加条件可能依赖会员的信息
        /// </summary>
        public virtual void CalcNewPrice()
        {
            // Member conditions are not checked here. CalcNewPrice is virtual and
            // CalcNewPrice_Helper is protected, so a derived class can pass true.
            CalcNewPrice_Helper(false);
        }

        /// <summary>
        /// 执行参数1表示是否考虑了会员条件
        /// </summary>
        /// <param name="ishasvip"></param>
        protected void CalcNewPrice_Helper(bool ishasvip)
        {
            // The member flag decides whether member conditions on each policy are checked against
            // the card.
            TPolicyRecInfo[] tpsValid = GetPolicyList(ishasvip);

            // With nothing valid, or with a failed query, _skuData stays an unchanged copy.
            if (tpsValid == null || tpsValid.Length == 0)
                return;

            // Counting first sizes the two arrays exactly. An array stays null when its group is
            // empty.
            int withdiscount = 0;
            int withoutdiscount = 0;
            for (int i = 0; i < tpsValid.Length; i++)
            {
                if (tpsValid[i].IsHasDiscountRate)
                    withdiscount++;
                else
                    withoutdiscount++;
            }

            TPolicyRecInfo[] tpwithoutrate = null;
            TPolicyRecInfo[] tpwithrate = null;
            if (withdiscount > 0)
            {
                tpwithrate = new TPolicyRecInfo[withdiscount];
            }

            if (withoutdiscount > 0)
            {
                tpwithoutrate = new TPolicyRecInfo[withoutdiscount];
            }

            // Both groups keep the table order of the policy list.
            int withrateindex = 0;
            int withoutrateindex = 0;
            for (int i = 0; i < tpsValid.Length; i++)
            {
                if (tpsValid[i].IsHasDiscountRate)
                {
                    tpwithrate[withrateindex] = tpsValid[i];
                    withrateindex++;
                }
                else
                {
                    tpwithoutrate[withoutrateindex] = tpsValid[i];
                    withoutrateindex++;
                }
            }

            // tptable is filled by GetPolicyList. The rows are looked up again here by id, so
            // policy settings are read from the same query.
            if (tptable == null)
                return;

            // The single policy without a rate condition that will run. It is null when there is
            // none, or when the cashier cancels.
            TPolicyRecInfo choosedgd = null;
            // When the cashier cancels, choosedgd stays null and only the discount-rate policies
            // are executed.
            if (IsTPConCurrent(tpwithoutrate))
            {
                // The dialog gets a freshly queried policy set instead of tptable.
                tc_posdiscountBL bllposdiscount = new tc_posdiscountBL();
                tc_posdiscountData posds = bllposdiscount.GetDataTotalPolicy(_store);
                TPChooseForm tpchf = new TPChooseForm(tpwithoutrate, posds);
                // RetId is matched trimmed and ignoring case. An OK whose id matches no policy
                // leaves choosedgd null, just as cancelling does.
                if (tpchf.ShowDialog() == DialogResult.OK)
                {
                    string retid = tpchf.RetId;
                    for (int i = 0; i < tpwithoutrate.Length; i++)
                    {
                        if (retid.Trim().ToUpper() == tpwithoutrate[i].TPId.Trim().ToUpper())
                        {
                            choosedgd = tpwithoutrate[i];
                            break;
                        }
                    }
                    tpchf.Close();
                }
            }
            else
            {
                if (tpwithoutrate != null && tpwithoutrate.Length > 0)
                {
                    // With a single policy of this kind, no choice is needed and it is taken
                    // directly.
                    choosedgd = tpwithoutrate[0];
                }
            }

            // All discount-rate policies run first, and the one chosen policy without a rate
            // condition runs last.
            TPolicyRecInfo[] excedlist = null;
            if (choosedgd == null)
            {
                excedlist = tpwithrate;
            }
            else
            {
                if (tpwithrate != null && tpwithrate.Length > 0)
                {
                    // Example: rate policies R1 and R2 plus the chosen C give [R1, R2, C].
                    excedlist = new TPolicyRecInfo[tpwithrate.Length + 1];
                    for (int i = 0; i < tpwithrate.Length; i++)
                    {
                        excedlist[i] = tpwithrate[i];
                    }
                    excedlist[tpwithrate.Length] = choosedgd;
                }
                else
                {
                    excedlist = new TPolicyRecInfo[1];
                    excedlist[0] = choosedgd;
                }
            }

            if (excedlist == null)
                return;

            // Policies run in sequence on the same _skuData, so each one sees the prices already
            // changed by the ones before it.
            for (int m = 0; m < excedlist.Length; m++)
            {
                TPolicyRecInfo curTP = excedlist[m];
                if (curTP == null)
                {
                    continue;
                }

                string policyid = curTP.TPId;

                //保存当前政策的可执行商品列表
                TotalPolicyHelper.CurTPExecSkuList.Clear();
                // The list is refilled for every policy, so IsSkuLineInExecList below answers only
                // for the current policy's lines.
                for (int i = 0; i < curTP.SkuAL.Count; i++)
                {
                    TotalPolicyHelper.CurTPExecSkuList.Add(curTP.SkuAL[i]);
                }

                //取得相关的政策对象
                DataRow currentrow = null;
                // A policy whose id no longer matches a live row is skipped without changes.
                foreach (DataRow row in tptable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (row["id"].ToString().ToUpper() == policyid.ToUpper())
                        {
                            currentrow = row;
                            break;
                        }
                    }
                }

                //执行对应的政策
                if (currentrow != null)
                {
                    // Exestyle picks the price action in the branches below. TypeNew and
                    // ExeTypeNew choose between the band path and the plain path.
                    int exestyle = int.Parse(currentrow["Exestyle"].ToString());
                    string canshu = currentrow["Execontent"].ToString().Trim();
                    int selectType = Convert.ToInt32(currentrow["TypeNew"]); //0汇总,1 逐条,2只有数量限制时有效3按该策略计算调价金额
                    int execStyle = Convert.ToInt32(currentrow["ExeTypeNew"]); //0每笔处理,9按最低价,1起点,2非起点、3按整除,4终点

                    double headmax = Convert.ToDouble(currentrow["KouMaxAmt"]);
                    double policyamt = 0;
                    // Set below when Execontent names a sku to swap in. The swap is offered after
                    // this policy's price changes.
                    bool needShiftSku = false;
                    // The shift-sku step runs only when Execontent is non-empty, does not end in
                    // "CONTENT", and is not a plain number. The text is then expected to hold
                    // "amount@#$destsku", and line 1402 takes the part after "@#$".
                    if (canshu != "" && !canshu.EndsWith("CONTENT") && !double.TryParse(canshu, out policyamt))
                    {
                        needShiftSku = true;
                    }

                    // Type 2 takes the amount before "@#$", so "5@#$X1" and "5" both give 5. Other
                    // types keep the value TryParse produced, which is 0 for non-numeric text.
                    if (selectType == 2)
                    {
                        string[] valuestr = canshu.Split(new String[] { "@#$" }, StringSplitOptions.None);
                        policyamt = Convert.ToDouble(valuestr[0]);
                    }

                    #region 保存新的总POS政策结果

                    //1:促销档:临时政策信息表
                    CommonPolicyInfo cpi = new CommonPolicyInfo();

                    // Registers the policy with GeneralRecords under its id. Its Novipdiscount
                    // value is stored there and is also written to every changed line as
                    // VipPolicyTotalType.
                    cpi.PlyId = currentrow["id"].ToString();
                    cpi.PlyType = CommonPlyType.Total;
                    cpi.PlyVipDis = int.Parse(currentrow["Novipdiscount"].ToString());
                    GeneralRecords.AddTotalElement(cpi.PlyId, cpi);

                    #endregion

                    // Bands that GetPolicyList stored on the record. The list is empty unless the
                    // policy is type 3 with quantity conditions.
                    List<DisHelper> tpHelperList = curTP.HelpList;

                    //limited 按该策略计算调价金额 单品按商品价格调价禁用
                    if (selectType == 3 && execStyle == 1)
                    {
                        // Band execution is limited to type 3 with the start-point style. Clone
                        // copies only the columns, so newTable starts empty.
                        DataTable newTable = _skuData.Tables["td_saled_dt"].Clone();
                        // Unit positions start at 1 so that they line up with band starts such as
                        // Qty1 1.
                        int line = 1;
                        // origLines[k - 1] keeps the original line number of unit position k, so
                        // the merge can restore it.
                        List<object> origLines = new List<object>();
                        // Every executable line is exploded into one row per unit in newTable, and
                        // "line" is renumbered 1, 2, 3 and so on. The bands' Qty1 and Qty2 can
                        // then select unit positions by line. The loop walks backwards and only
                        // marks the originals Deleted; AcceptChanges below removes them.
                        for (int i = _skuData.Tables["td_saled_dt"].Rows.Count - 1; i >= 0; i--)
                        {
                            DataRow dr = _skuData.Tables["td_saled_dt"].Rows[i];

                            if (dr.RowState == DataRowState.Deleted)
                            {
                                continue;
                            }
                            if (!TotalPolicyHelper.IsSkuLineInExecList(dr["line"].ToString()))
                            {
                                continue;
                            }

                            int bom = Convert.ToInt32(dr["qty"]);
                            object origLine = dr["line"];
                            for (int m1 = 0; m1 < bom; m1++)
                            {
                                DataRow currsaleRow = dr;
                                // dr itself is renumbered before each import. It is deleted right
                                // after, or given its own line back, so the changed value never
                                // survives in the original table.
                                currsaleRow["line"] = line;
                                newTable.ImportRow(currsaleRow);
                                DataRow unitRow = newTable.Rows[newTable.Rows.Count - 1];
                                unitRow["qty"] = 1;
                                // Each unit costs one fprice, so a unit's amount equals its price
                                // after any earlier changes.
                                unitRow["amount"] = unitRow["fprice"];
                                origLines.Add(origLine);
                                line++;
                            }
                            // For exestyle 1 and 3, the exploded originals are removed. For any
                            // other style they keep their line, and newTable is never merged back,
                            // so nothing changes.
                            if (exestyle == 1 || exestyle == 3)
                                dr.Delete();
                            else
                                dr["line"] = origLine;
                        }
                        // Drops the exploded originals for good, so the merge below starts from
                        // the lines that were not executable.
                        _skuData.Tables["td_saled_dt"].AcceptChanges();

                        //强制执行
                        if (exestyle == 1)//打折
                        {
                            // Bands are applied in list order. A unit inside two overlapping bands
                            // has both rates multiplied in.
                            for (int j = 0; j < tpHelperList.Count; j++)
                            {
                                DisHelper currdicRow = tpHelperList[j];

                                // Selects the unit positions inside this band, [Qty1, Qty2). The
                                // last band has no upper limit, so the same hardcoded 999999 bound
                                // used when the bands were collected applies here.
                                DataRow[] rows = newTable.Select(string.Format("line >= {0} and line < {1}",
                                                 currdicRow.Qty1, j == tpHelperList.Count - 1 ? 999999 : currdicRow.Qty2));

                                // Each selected unit gets qty 1 again, and its price is rebuilt as
                                // list price times the combined rate.
                                foreach (DataRow dr in rows)
                                {
                                    dr["qty"] = 1;
                                    // The band rate multiplies any discount the unit already had
                                    // rather than replacing it. Example: discount 0.9 and band
                                    // rate 0.8 give 0.72.
                                    double dec = Convert.ToDouble(dr["discount"]) * currdicRow.Dis;
                                    dr["discount"] = dec;
                                    dr["fprice"] = Convert.ToDouble(dr["price"]) * dec;
                                    dr["amount"] = dr["fprice"];

                                    dr["TotalDis"] = 1;//是否汇总计算,用于记录该商品是否已经经过了汇总POS策略
                                    dr["TotalDisId"] = currentrow["id"];//汇总政策ID
                                    dr["TotalDisType"] = currentrow["Exestyle"];//政策类型
                                    dr["TotalDisContent"] = currentrow["name"];//政策名称
                                    dr["TotalDisResultValue"] = dr["discount"];//政策结果 折扣还是现价或立减等
                                    dr["VipPolicyTotalType"] = cpi.PlyVipDis;//1:新的会员优惠政策中次商品是否需要参与积分计算2：按方案要求计算积分3：不计算积分
                                }
                            }

                            // This runs over every unit, changed or not, so units outside all
                            // bands are merged back at their old price.
                            foreach (DataRow dr in newTable.Rows)
                            {
                                dr["line"] = origLines[Convert.ToInt32(dr["line"]) - 1];
                                // Merges the per-unit rows back: units with the same sku and the
                                // same final price collapse into one row, and qty and amount are
                                // rebuilt from them. A unit with a new sku/price pair is imported
                                // as its own row.
                                DataRow[] rows = _skuData.Tables["td_saled_dt"].Select(string.Format("sku = '{0}' and fprice = {1}", dr["sku"], dr["fprice"]));
                                // A unit can merge into any existing row with the same sku and
                                // fprice, including a row that was not part of this policy. The
                                // first match gets the unit.
                                if (rows.Length == 0)
                                {
                                    _skuData.Tables["td_saled_dt"].ImportRow(dr);
                                }
                                else
                                {
                                    // Example: an existing row with fprice 8 and qty 2 that
                                    // absorbs a unit becomes qty 3 and amount 24.
                                    rows[0]["qty"] = Convert.ToInt32(rows[0]["qty"]) + 1;
                                    rows[0]["amount"] = Convert.ToDouble(rows[0]["fprice"]) * Convert.ToInt32(rows[0]["qty"]);
                                }
                            }
                        }
                        else if (exestyle == 3)//定额 立减
                        {
                            // Bands are selected as in the discount style, but each band's Dis is
                            // an amount to take off instead of a rate.
                            for (int j = 0; j < tpHelperList.Count; j++)
                            {
                                DisHelper currdicRow = tpHelperList[j];

                                DataRow[] rows = newTable.Select(string.Format("line >= {0} and line < {1}",
                               currdicRow.Qty1, j == tpHelperList.Count - 1 ? 999999 : currdicRow.Qty2));
                                // The fixed reduction is split evenly over the units in the band,
                                // and the last unit takes the remainder so the band's total cut
                                // equals Dis exactly. Example: Dis 10 over 3 rows gives 10/3 =
                                // 3.33, which Convert.ToInt32 rounds to 3. The first two rows lose
                                // 3 each and the last loses 10 - 3*2 = 4.
                                int maxperval = Convert.ToInt32(currdicRow.Dis / rows.Length);
                                for (int i = 0; i < rows.Length; i++)
                                {
                                    DataRow dr = rows[i];
                                    dr["qty"] = 1;
                                    if (i == rows.Length - 1)
                                        dr["amount"] = Convert.ToDouble(dr["fprice"]) - (currdicRow.Dis - maxperval * i);
                                    else
                                        dr["amount"] = Convert.ToDouble(dr["fprice"]) - maxperval;

                                    dr["fprice"] = dr["amount"];
                                    double tempprice = Convert.ToDouble(dr["price"]);
                                    // A zero list price would make the ratio divide by zero, so
                                    // the discount is set to 1 instead.
                                    if (tempprice == 0)
                                        dr["discount"] = 1;
                                    else
                                        dr["discount"] = Convert.ToDouble(dr["fprice"]) / tempprice;

                                    dr["TotalDis"] = 1;
                                    dr["TotalDisId"] = currentrow["id"];
                                    dr["TotalDisType"] = currentrow["Exestyle"];
                                    dr["TotalDisContent"] = currentrow["name"];
                                    dr["TotalDisResultValue"] = dr["discount"];
                                    dr["VipPolicyTotalType"] = cpi.PlyVipDis;
                                }
                            }

                            foreach (DataRow dr in newTable.Rows)
                            {
                                dr["line"] = origLines[Convert.ToInt32(dr["line"]) - 1];
                                DataRow[] rows = _skuData.Tables["td_saled_dt"].Select(string.Format("sku = '{0}' and fprice = {1}", dr["sku"], dr["fprice"]));
                                if (rows.Length == 0)
                                {
                                    _skuData.Tables["td_saled_dt"].ImportRow(dr);
                                }
                                else
                                {
                                    rows[0]["qty"] = Convert.ToInt32(rows[0]["qty"]) + 1;
                                    rows[0]["amount"] = Convert.ToDouble(rows[0]["fprice"]) * Convert.ToInt32(rows[0]["qty"]);
                                }
                            }
                        }
                    }
                    else
                    {
                        //1 打折 2 特价 3 扣款
                        if (exestyle == 1)
                        {
                            // Plain path: every live line in the policy's list gets a new fprice,
                            // and SetSkuRowPrice rebuilds its discount and amount.
                            double singlefprice = 0;
                            foreach (DataRow skuRow in _skuData.Tables["td_saled_dt"].Rows)
                            {
                                if (skuRow.RowState != DataRowState.Deleted)
                                {
                                    if (!TotalPolicyHelper.IsSkuLineInExecList(skuRow["line"].ToString()))
                                    {
                                        continue;
                                    }
                                    // The current fprice is the base, so a line already changed by
                                    // an earlier policy is reduced again from its new price.
                                    singlefprice = double.Parse(skuRow["fprice"].ToString());
                                    double resultprice = singlefprice;

                                    // For type 3 with the non-start style, the first collected
                                    // band's rate applies to every line.
                                    if (selectType == 3)
                                    {
                                        // For type 3 with any style other than 2, the price stays
                                        // as it was, though the line is still marked with this
                                        // policy below.
                                        if (execStyle == 2)
                                        {
                                            resultprice = TotalPolicyHelper.ExecutePolicyContent(exestyle, tpHelperList[0].Dis, singlefprice);
                                        }
                                    }
                                    else
                                    {
                                        // The plain amount comes from Execontent: the TryParse
                                        // result, or, for type 2, the part before "@#$".
                                        resultprice = TotalPolicyHelper.ExecutePolicyContent(exestyle, policyamt, singlefprice);
                                    }
                                    // fprice is set first, because SetSkuRowPrice derives the
                                    // discount and amount from it.
                                    skuRow["fprice"] = resultprice;
                                    SetSkuRowPrice(skuRow);

                                    skuRow["TotalDis"] = 1;
                                    skuRow["TotalDisId"] = currentrow["id"];
                                    skuRow["TotalDisType"] = currentrow["Exestyle"];
                                    skuRow["TotalDisContent"] = currentrow["name"];
                                    skuRow["TotalDisResultValue"] = skuRow["discount"];
                                    skuRow["VipPolicyTotalType"] = cpi.PlyVipDis;
                                }
                            }
                        }
                        else if (exestyle == 3) //3扣款
                        {
                            // The per-execution reduction is multiplied by how many times the
                            // threshold was met. Only type 2 is then capped at KouMaxAmt. Example:
                            // 5 off, ExeQty 3 and KouMaxAmt 12 give 15, which is capped to 12.
                            policyamt *= curTP.ExeQty;
                            if (selectType == 2)
                            {
                                if (policyamt > headmax)
                                    policyamt = headmax;
                            }

                            // Type 3 with a style other than 2 takes no reduction here.
                            if (selectType == 3)
                            {
                                if (execStyle == 2)
                                {
                                    // For type 3 with the non-start style, the reduction is the
                                    // first band's amount, not the multiplied policyamt.
                                    TotalPolicyHelper.ExecutePolicyContent_MinusAmount(tpHelperList[0].Dis, _skuData.Tables["td_saled_dt"], _skuAmount, currentrow, cpi);
                                }
                            }
                            else
                            {
                                // The helper gets the sale's whole table and the construction-time
                                // total _skuAmount, along with the policy row and its record.
                                TotalPolicyHelper.ExecutePolicyContent_MinusAmount(policyamt, _skuData.Tables["td_saled_dt"], _skuAmount, currentrow, cpi);
                            }
                        }
                        else if (exestyle == 2) //2特价
                        {
                            // The special price uses policyamt as parsed, without the ExeQty
                            // multiplier.
                            TotalPolicyHelper.ExecutePolicyContent_SpecialAmount(policyamt, _skuData.Tables["td_saled_dt"], _skuAmount, currentrow, cpi);
                        }
                    }

                    #region 增加单品换货功能

                    if (needShiftSku)
                    {
                        // Index 1 exists because needShiftSku is set only for non-numeric content,
                        // which is expected to carry the "@#$" separator.
                        string destsku = canshu.Split(new String[] { "@#$" }, StringSplitOptions.None)[1];

                        // The form works on the current _skuData, with the store and the target
                        // sku.
                        var frmSkuChange = new MultiPolicy.SkuChangeForMPForm(_skuData, _store, destsku);
                        if (frmSkuChange.ShowDialog() == DialogResult.OK)
                        {
                            // On OK, the sale lines are replaced by the form's result. Later
                            // policies in excedlist therefore work on the swapped lines.
                            _skuData.Clear();
                            // Clear empties the old DataSet before the reference moves to a copy
                            // of the form's data, so the previous object keeps no rows.
                            _skuData = frmSkuChange.RetData.Copy();
                            frmSkuChange.Close();
                            frmSkuChange.Dispose();
                        }
                    }

                    #endregion
                }
            }
        }

        #endregion

        #region Attach functions

        /// <summary>
        /// Derives the discount as fprice / price and the amount as fprice times qty. A zero price
        /// gives discount 1 instead of dividing by zero.
        /// </summary>
        private void SetSkuRowPrice(DataRow skurow)
        {
            // Example: price 20, fprice 16 and qty 3 give discount 0.8 and amount 48.
            if (double.Parse(skurow["price"].ToString()) == 0)
            {
                skurow["discount"] = 1;
            }
            else
            {
                skurow["discount"] = double.Parse(skurow["fprice"].ToString()) / double.Parse(skurow["price"].ToString()); ;
            }
            skurow["amount"] = double.Parse(skurow["fprice"].ToString()) * int.Parse(skurow["qty"].ToString());
        }

        /// <summary>
        /// Returns the working copy with every executed policy applied. After a sku swap, it is a
        /// different DataSet from the one first copied.
        /// </summary>
        public DataSet SkuData
        {
            get
            {
                return _skuData;
            }
        }

        /// <summary>
        /// True only when the last GetPolicyList call could not read the policy table. An empty but
        /// readable table leaves it false.
        /// </summary>
        public bool IsQueryError
        {
            get
            {
                return _queryError;
            }
        }


        /// <summary>
        /// True when the line's discount, rounded to three decimals, meets the sub-item's operator
        /// and value. An unknown operator never matches.
        /// </summary>
        private bool IsSatisfyDiscountRateSku(TPDiscountRateItem dritem, double curdisinput)
        {
            bool retvalue = false;

            // Example: 0.8999999 becomes 899.9999, which truncates to 899, and the remainder
            // 0.9999 rounds it up to 900. The result is 0.9, so Equal 0.9 matches.
            double tmpcurdisinput = Sishewuru(curdisinput);

            switch (dritem.CurOperator)
            {
                case QAOperater.Bigger:
                    if (tmpcurdisinput > dritem.QtyValue)
                        retvalue = true;
                    break;

                case QAOperater.Smaller:

                    if (tmpcurdisinput < dritem.QtyValue)
                        retvalue = true;
                    break;

                case QAOperater.Equal:

                    if (tmpcurdisinput == dritem.QtyValue)
                        retvalue = true;
                    break;

                case QAOperater.NotEqual:
                    if (tmpcurdisinput != dritem.QtyValue)
                        retvalue = true;
                    break;

                case QAOperater.BigAndEqual:
                    if (tmpcurdisinput >= dritem.QtyValue)
                        retvalue = true;
                    break;

                case QAOperater.SmallAndEqual:
                    if (tmpcurdisinput <= dritem.QtyValue)
                        retvalue = true;
                    break;

                default:
                    retvalue = false;
                    break;
            }

            return retvalue;
        }

        /// <summary>
        /// Rounds to three decimals, with a half rounding up, so that discount-rate comparisons are
        /// not thrown off by floating-point noise. Example: 0.9124 becomes 912.4, which truncates
        /// to 912 and gives 0.912. 0.9126 becomes 912.6, which rounds up to 913 and gives 0.913.
        /// The cast truncates toward zero, so this half-up rule holds only for non-negative input.
        /// </summary>
        private double Sishewuru(double input)
        {
            double output = input * 1000;
            int a = (int)(output);
            if (output - a >= 0.5)
            {
                a++;
            }
            output = a / 1000.0;
            return output;
        }
        #endregion

    }
}
