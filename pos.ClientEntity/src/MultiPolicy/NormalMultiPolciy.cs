/*
 * Evaluates the store's multi-item promotions against the lines of one sale and rewrites the
 * prices, discounts and amounts of the lines they cover. The constructor copies the sale and
 * totals the quantity and amount of its live rows. CalcNewPrice_Helper then runs the pipeline.
 * GetPolicyList turns each promotion row into an MPolicyRecInfo: it checks dates, the VIP card and
 * each SKU quantity or amount rule, collects the matched line ids, and may append gifted voucher
 * rows to VouchData. GenSkuRecInfos and GetConCurrentList find lines claimed by more than one
 * promotion; if any exist, MPChooseForm lets the user choose among them. Each remaining promotion
 * is applied by its Exestyle. The `table` field filled by GetPolicyList is read again during
 * application, so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.Data ;
using pos.ClientLogic ;
using System.Windows.Forms ;
using pos.ClientDataModel ;


namespace pos.ClientEntity.MultiPolicy
{
    /// <summary>
    /// Holds the sale copy, the promotion table and the voucher dataset between the evaluation pass
    /// and the pricing pass. Subclasses can override the virtual steps or call CalcNewPrice_Helper
    /// with VIP checks on.
    /// </summary>
    public class NormalMultiPolciy:MultiPolicyBase
    {
        /// <summary>
        /// Runs a promotion's VIP condition, extended with the card number, to decide whether the
        /// customer qualifies.
        /// </summary>
        protected tc_customerBL myVipObj = new tc_customerBL();
        /// <summary>
        /// Card number used in VIP checks. An empty or blank value counts as "no card", both for
        /// card-only promotions and for promotions that exclude cardholders.
        /// </summary>
        protected string _cardno = string.Empty ;
        /// <summary>
        /// Runs the per-line SKU test queries built from SKUTESTSQLPREFIX.
        /// </summary>
        protected tc_skuBL myskuobj = new tc_skuBL() ;
        /// <summary>
        /// Joined with an item's SKU condition and an equality on one sku, this forms a query that
        /// returns a row only when that sale line's SKU meets the condition.
        /// </summary>
        protected const string SKUTESTSQLPREFIX = "select 1 from tc_sku,tc_style where tc_sku.style=tc_style.style and " ;
        /// <summary>
        /// Set only when the promotion query returns no dataset or no tc_posdiscount table. It is
        /// reset at the start of every GetPolicyList call.
        /// </summary>
        protected bool _queryError = false ;
        /// <summary>
        /// Written only while gifted vouchers are issued. It is set when batch data is missing or
        /// every batch row is used up, and cleared when a usable batch row is found.
        /// </summary>
        public string ErrorMessage = string.Empty ;
        /// <summary>
        /// The working copy of the sale that all price changes go into. Callers read the result
        /// through SkuData.
        /// </summary>
        protected DataSet _skuData = null ;
        /// <summary>
        /// Voucher usage data. Tables[0] supplies amounts already paid by voucher (useType -1), and
        /// new gifted voucher rows are added to TBusVouchersUse.
        /// </summary>
        DataSet _vouchData = null;
        /// <summary>
        /// Totals computed once in the constructor from non-deleted rows. They are not updated
        /// after prices change, and _skuAmount is handed unchanged to every minus-amount call.
        /// </summary>
        protected int _skuQty = 0 ;
        protected double _skuAmount = 0;
        /// <summary>
        /// Promotion rows from the latest GetPolicyList call. The pricing pass looks promotions up
        /// here by id, and a copy goes to the choose dialog.
        /// </summary>
        protected DataTable table = null ;
        
        /// <summary>
        /// Stores the caller's dataset by reference, so voucher rows added during evaluation appear
        /// in the caller's own dataset.
        /// </summary>
        public DataSet VouchData
        {
            get { return _vouchData; }
            set { _vouchData = value; }
        }

        /// <summary>
        /// Leaves _skuData null. A subclass using this constructor must supply sale data before any
        /// evaluation runs.
        /// </summary>
        protected NormalMultiPolciy()
        {
        }
        /// <summary>
        /// DataSet.Copy duplicates both the schema and the rows, so the caller's sale stays
        /// untouched until it reads SkuData. skudtdata must not be null, because Copy is called on
        /// it before any check.
        /// </summary>
        public NormalMultiPolciy(string store , DataSet skudtdata) 
        {
            _store = store ;
            _skuData = skudtdata.Copy();
            _skuQty = 0 ;
            _skuAmount = 0 ;
            // Without a td_saled_dt table the totals stay 0, but later methods index that table
            // directly.
            if (_skuData!=null && _skuData.Tables["td_saled_dt"]!=null) 
            {
                foreach (DataRow dr in _skuData.Tables["td_saled_dt"].Rows)
                {
                    // Deleted rows still sit in Rows, but reading their fields throws
                    // DeletedRowInaccessibleException, so they are skipped here and in every later
                    // loop.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    // Both values are parsed from their text form, so a non-numeric cell throws
                    // FormatException. Example: rows with qty 2 and amount 100, and qty 1 and
                    // amount 50, give _skuQty 3 and _skuAmount 150.
                    _skuQty += int.Parse(dr["qty"].ToString());
                    _skuAmount += double.Parse(dr["amount"].ToString());
                }
            }
        }
        /// <summary>
        /// Folds one item's result into the promotion's running validity: OR when the item is an OR
        /// item (ExeTypeNew 2), AND otherwise. Example: old true and new false give true with OR
        /// and false with AND.
        /// </summary>
        private bool CalcBool(bool oldvalue, bool newvalue, bool isOr)
        {
            if (isOr) return (oldvalue || newvalue);
            else return (oldvalue && newvalue);
        }
        /// <summary>
        /// Returns the promotions that passed every check, in table order. It returns null only
        /// when the query fails, and an empty array when nothing qualifies. Each returned entry
        /// carries its matched line ids (SkuAL), an execution multiple (ExeQty), the DisHelper list
        /// for the pricing pass, and for TypeNew 4 the leftover amount (ExeOtherAmt).
        /// </summary>
        protected virtual MPolicyRecInfo[] GetPolicyList(bool ishasvip)
        {
            tc_posdiscountBL mydiscount = new tc_posdiscountBL();
            tc_posdiscountData poss = mydiscount.GetDataMultiPolicy(_store);
            // Reset before the query, so IsQueryError reflects only the latest call.
            _queryError = false;
            if (poss == null || poss.Tables["tc_posdiscount"] == null)
            {
                _queryError = true;
                return null;
            }
            // Kept in the field because CalcNewPrice_Helper reads the same rows again when it
            // applies the promotions.
            table = poss.Tables["tc_posdiscount"];
            // Uses one slot per table row. Slots for skipped rows stay null and are compacted out
            // at the end.
            MPolicyRecInfo[] rets = new MPolicyRecInfo[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow curdr = table.Rows[i];
                // IsOneVouch controls whether the voucher count is multiplied by ExeQty, TypeNew
                // selects the counting rules below, and ExeTypeNew 2 makes every item of the
                // promotion combine with OR.
                int isvouchyhj = Convert.ToInt32(curdr["IsOneVouch"]);
                int curTypeNew = Convert.ToInt32(curdr["TypeNew"]);
                int curExeTypeNew = Convert.ToInt32(curdr["ExeTypeNew"]);
                rets[i] = null;
                if (curdr.RowState == DataRowState.Deleted) continue;
                // The date range, month-day and weekday rules are checked by MultiPolicyHelper.
                // Any failure drops the promotion before its SKU rules are evaluated.
                if (!MultiPolicyHelper.CheckPolicyValid(curdr["Datebegin"].ToString(), curdr["Dateend"].ToString(), Convert.ToString(curdr["MonthDay"]), Convert.ToString(curdr["Weeks"]))) continue;
                // VIP rules apply only when the caller asks for them. CalcNewPrice passes false,
                // so there they are ignored.
                if (ishasvip)
                {
                    string cond_vip = curdr["Vipcondition"].ToString().Trim();
                    if (cond_vip.Length != 0)
                    {
                        // A condition containing the always-false SQL test 1<>1 marks a promotion
                        // for customers without a card: a non-blank card number skips it.
                        if (cond_vip.Contains("1<>1"))
                        {
                            if (_cardno.Trim().Length > 0) continue;
                        }
                        else
                        {
                            // Any other VIP condition needs a card. Single quotes in the card
                            // number are doubled so the value stays inside the quoted SQL literal,
                            // and the customer lookup must return a match.
                            if (_cardno.Trim().Length == 0) continue;
                            cond_vip = cond_vip + " and tc_customer.card_no='" + _cardno.Replace("'", "''") + "' ";
                            if (!myVipObj.CheckVipCondition(cond_vip)) continue;
                        }
                    }
                }
                string sku_cond = curdr["Skucondition"].ToString();
                string mpid = curdr["id"].ToString();
                // The record is created only after the date and VIP filters pass. Its line list is
                // cleared and validity starts true, so the first AND item decides the result.
                rets[i] = new MPolicyRecInfo(mpid);
                MPolicyRecInfo curmp = rets[i];
                // Splits the Skucondition text into items. Each item carries its own SKU filter
                // and its own quantity or amount comparison text.
                MPSkuCondition mpsc = new MPSkuCondition(sku_cond);
                MPItem[] skumps = mpsc.MyItems;
                curmp.ClearSku();
                curmp.IsMPValid = true;
                // Collects one DisHelper per satisfied item or tier. The pricing pass reads these
                // for gifts, count-based discounts and tier values.
                List<DisHelper> myHelpList = new List<DisHelper>();
                // Sums are reset for each item, so every item is judged only on the lines its own
                // SKU filter matches.
                for (int j = 0; j < skumps.Length; j++)
                {
                    int pSkuQty = 0;
                    double pSkuAmt = 0.0;
                    MPItem curmpitem = skumps[j];
                    // The combine mode comes from the promotion, not from the item, so every item
                    // of one promotion combines the same way.
                    curmpitem.IsOr = curExeTypeNew == 2;
                    if (curmpitem.HasQty)
                    {
                        double minFprice = 0;
                        // Each live line is tested with a separate query. Matching lines add their
                        // qty to the sum and their line id to SkuAL, and the lowest matched fprice
                        // is tracked.
                        foreach (DataRow dr in _skuData.Tables["td_saled_dt"].Rows)
                        {
                            if (dr.RowState == DataRowState.Deleted) continue;
                            string cur_tj = curmpitem.SkuConditionText;
                            string cur_skuid = dr["sku"].ToString();
                            cur_tj += " and tc_sku.sku='" + cur_skuid.Replace("'", "''") + "' ";
                            string curchecksql = SKUTESTSQLPREFIX + cur_tj;
                            if (!myskuobj.CheckSkuCondition(curchecksql)) continue;
                            pSkuQty += int.Parse(dr["qty"].ToString());
                            curmp.AddSku(dr["line"].ToString());
                            double currentFPrice = Convert.ToDouble(dr["fprice"]);

                            // A zero minFprice means "not yet set". Example: matched prices 80, 50
                            // and 60 give 50. If the first matched price is 0, the next matched
                            // line's price replaces it.
                            if (minFprice == 0) minFprice = currentFPrice;
                            if (currentFPrice < minFprice) minFprice = currentFPrice;
                        }
                        // SkuAL accumulates across items, so this skips the item only when no line
                        // has matched in this item or any earlier one. Validity is then left
                        // unchanged.
                        if (curmp.SkuAL.Count == 0) continue;
                        // Parses the item's comparison text. When parsing fails, the item changes
                        // nothing.
                        SubQtyAmountItem subQA = new SubQtyAmountItem(curmpitem.QtyAmountText, curmpitem.HasQty, curmpitem.HasAmount);
                        if (!subQA.IsError)
                        {
                            // In the quantity switch, `continue` jumps to the next item, so when
                            // the quantity test fails the same item's amount test is never run.
                            switch (subQA.CurOperator)
                            {
                                case QAOperater.Bigger:
                                    if (pSkuQty > subQA.QtyValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        continue;
                                    }
                                    break;
                                case QAOperater.Smaller:
                                    if (pSkuQty < subQA.QtyValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        continue;
                                    }
                                    break;
                                case QAOperater.Equal:
                                    // For TypeNew 4, an Equal rule is treated as "at least".
                                    // ExeQty becomes the number of whole sets, and later items can
                                    // only lower it. Example: 7 units at 3 per set give 2; a
                                    // second item with 4 units at 4 gives 1, so ExeQty is 1.
                                    if (curTypeNew == 4)//记量
                                    {
                                        if (pSkuQty >= subQA.QtyValue)
                                        {
                                            curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                            int min_qty = curmp.ExeQty;
                                            int dian_qty = pSkuQty / subQA.QtyValue;
                                            if (j == 0)
                                            {
                                                curmp.ExeQty = dian_qty;
                                            }
                                            else
                                            {
                                                if (dian_qty < min_qty)
                                                    curmp.ExeQty = dian_qty;
                                            }
                                            // Records the matched quantity, the set size and the
                                            // lowest price. These feed the leftover amount
                                            // computed after all items.
                                            DisHelper dis = new DisHelper(pSkuQty, subQA.QtyValue, minFprice);
                                            myHelpList.Add(dis);
                                        }
                                        else
                                        {
                                            // This failure always combines with AND, whatever
                                            // ExeTypeNew says, so one short item invalidates the
                                            // promotion.
                                            curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, false);
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // All other TypeNew values need an exact quantity match.
                                        if (pSkuQty == subQA.QtyValue)
                                            curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                        else
                                        {
                                            curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                            continue;
                                        }
                                    }
                                    break;
                                case QAOperater.NotEqual:
                                    if (pSkuQty != subQA.QtyValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        continue;
                                    }
                                    break;
                                case QAOperater.BigAndEqual:
                                    // For TypeNew 3, ErrorQtyValue holds three pipe-separated
                                    // fields: the tier's lower quantity, its upper quantity and
                                    // its discount value. Fewer than three fields throws
                                    // IndexOutOfRangeException.
                                    if (curTypeNew == 3 )//满量送
                                    {
                                        string[] errorStr = Convert.ToString(subQA.ErrorQtyValue).Split('|');
                                        int rQty1 = Convert.ToInt32(errorStr[0]);//满量送量1
                                        int rQty2 = Convert.ToInt32(errorStr[1]);//满量送量2
                                        double money = Convert.ToDouble(errorStr[2]);// //折后金额
                                        // In cumulative mode each item is one tier. The last tier
                                        // has no upper limit below 999999. A matching tier adds a
                                        // DisHelper and forces validity true. Example: tiers 2–5
                                        // and 5-and-up with 6 units match only the last tier.
                                        if (curExeTypeNew == 2)//累进
                                        {
                                            if (j == skumps.Length - 1)
                                            {
                                                if (pSkuQty >= rQty1 && pSkuQty < 999999)
                                                {
                                                    DisHelper dis = new DisHelper();
                                                    dis.Qty1 = rQty1;
                                                    dis.Qty2 = rQty2;
                                                    dis.Dis = money;
                                                    myHelpList.Add(dis);
                                                    curmp.IsMPValid = true;
                                                }
                                                else
                                                {
                                                    // This break only leaves the switch, so a tier that
                                                    // does not match leaves validity unchanged.
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                if (pSkuQty >= rQty1 && pSkuQty < rQty2)
                                                {
                                                    DisHelper dis = new DisHelper();
                                                    dis.Qty1 = rQty1;
                                                    dis.Qty2 = rQty2;
                                                    dis.Dis = money;
                                                    myHelpList.Add(dis);
                                                    curmp.IsMPValid = true;
                                                }
                                                else
                                                {
                                                    break;
                                                }
                                            }

                                        }
                                        else if (curExeTypeNew == 1)
                                        {
                                            // In mode 1, each tier whose lower bound is reached,
                                            // while the promotion is still valid, adds a helper.
                                            // Example: tiers from 1 and from 3 with 2 units add
                                            // one helper. A promotion is made invalid only when no
                                            // tier has been added so far.
                                            if (pSkuQty >= rQty1 && curmp.IsMPValid)
                                            {
                                                DisHelper dis = new DisHelper();
                                                dis.Qty1 = rQty1;
                                                dis.Qty2 = rQty2;
                                                dis.Dis = money;
                                                myHelpList.Add(dis);
                                                curmp.IsMPValid = true;
                                                continue;
                                            }
                                            if (myHelpList.Count == 0)
                                            {
                                                curmp.IsMPValid = false;
                                            }

                                        }
                                        
                                    }
                                    else
                                    {
                                        // The general "at least" rule. For TypeNew 2, ExeQty
                                        // counts whole multiples of the threshold: OR items keep
                                        // the largest count and AND items keep the smallest.
                                        // Example: 7 units at threshold 2 give 3.
                                        if (pSkuQty >= subQA.QtyValue)
                                        {
                                            curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                            if (curTypeNew == 2)
                                            {
                                                int min_qty = curmp.ExeQty;
                                                int dian_qty = pSkuQty / subQA.QtyValue;
                                                if (j == 0)
                                                {
                                                    curmp.ExeQty = dian_qty;
                                                }
                                                else
                                                {
                                                    if (curmpitem.IsOr)
                                                    {
                                                        if (dian_qty > min_qty)
                                                            curmp.ExeQty = dian_qty;
                                                    }
                                                    else
                                                    {
                                                        if (dian_qty < min_qty)
                                                            curmp.ExeQty = dian_qty;
                                                    }
                                                }
                                                // Stores the item's matched quantity and the ExeQty
                                                // reached so far. The helper's presence also lets
                                                // the pricing pass run.
                                                DisHelper dis = new DisHelper();
                                                dis.SkuQty = pSkuQty;
                                                dis.DisQty = curmp.ExeQty;
                                                dis.DisAmt = 0;
                                                myHelpList.Add(dis);
                                            }
                                        }
                                        else
                                        {
                                            curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                            continue;
                                        }
                                    }
                                    break;
                                case QAOperater.SmallAndEqual:
                                    if (pSkuQty <= subQA.QtyValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        continue;
                                    }
                                    break;
                                // An operator not handled above counts as a failed comparison.
                                default:
                                    curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                    break;
                            }
                        }
                    }
                    // The amount rule for the same item. It re-matches lines by the same SKU
                    // filter, sums their amounts and adds the line ids to SkuAL again.
                    if (curmpitem.HasAmount)
                    {
                        foreach (DataRow dr in _skuData.Tables["td_saled_dt"].Rows)
                        {
                            if (dr.RowState == DataRowState.Deleted) continue;
                            string cur_tj = curmpitem.SkuConditionText;
                            string cur_skuid = dr["sku"].ToString();
                            cur_tj += " and tc_sku.sku='" + cur_skuid.Replace("'", "''") + "' ";
                            string curchecksql = SKUTESTSQLPREFIX + cur_tj;
                            if (!myskuobj.CheckSkuCondition(curchecksql)) continue;
                            pSkuAmt += double.Parse(dr["amount"].ToString());
                            curmp.AddSku(dr["line"].ToString());
                        }
                        if (curmp.SkuAL.Count == 0) continue;
                        // Subtracts the amount already paid by voucher (useType -1) before
                        // comparing. Example: 300 matched minus 50 in vouchers leaves 250.
                        // VouchData must be set by this point, and an empty sum counts as 0.
                        object yhjSku = VouchData.Tables[0].Compute("sum(usedAmt)", "useType = -1");
                        if (yhjSku == DBNull.Value || yhjSku == null) yhjSku = 0;
                        pSkuAmt -= Convert.ToDouble(yhjSku);   
                        SubQtyAmountItem subQA = new SubQtyAmountItem(curmpitem.QtyAmountText, curmpitem.HasQty, curmpitem.HasAmount);
                        if (!subQA.IsError)
                        {
                            // Here failures use `break`, which only leaves the switch. The loop
                            // then moves to the next item as it would anyway.
                            switch (subQA.CurOperator)
                            {
                                case QAOperater.Bigger:
                                    if (pSkuAmt > subQA.AmountValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        break;
                                    }
                                    break;
                                case QAOperater.Smaller:
                                    if (pSkuAmt < subQA.AmountValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        break;
                                    }
                                    break;
                                case QAOperater.Equal:
                                    if (pSkuAmt == subQA.AmountValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        break;
                                    }
                                    break;
                                case QAOperater.NotEqual:
                                    // A matched amount at or near zero fails NotEqual, even when
                                    // it differs from the configured value.
                                    if (pSkuAmt < 0.00001)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                    else if (pSkuAmt != subQA.AmountValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        break;
                                    }
                                    break;
                                case QAOperater.BigAndEqual:
                                    if (pSkuAmt >= subQA.AmountValue)
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                        // Counts whole multiples of the amount threshold after
                                        // both values are converted to int; Convert.ToInt32 rounds
                                        // to the nearest integer. Example: 250 against 100 gives
                                        // 2. A threshold that rounds to 0 throws
                                        // DivideByZeroException.
                                        if (curTypeNew == 2)//记量
                                        {
                                            int min_qty = curmp.ExeQty;
                                            int dian_qty = System.Convert.ToInt32(pSkuAmt) / System.Convert.ToInt32(subQA.AmountValue);
                                            if (j == 0)
                                            {
                                                curmp.ExeQty = dian_qty;
                                            }
                                            else
                                            {
                                                if (curmpitem.IsOr)
                                                {
                                                    if (dian_qty > min_qty)
                                                        curmp.ExeQty = dian_qty;
                                                }
                                                else
                                                {
                                                    if (dian_qty < min_qty)
                                                        curmp.ExeQty = dian_qty;
                                                }
                                            }
                                            DisHelper dis = new DisHelper();
                                            dis.SkuQty = pSkuQty;
                                            dis.DisQty = curmp.ExeQty;
                                            dis.DisAmt = 0;
                                            myHelpList.Add(dis);
                                        }
                                    }
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        break;
                                    }
                                    break;
                                case QAOperater.SmallAndEqual:
                                    if (pSkuAmt <= subQA.AmountValue)
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, true, curmpitem.IsOr);
                                    else
                                    {
                                        curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                        break;
                                    }
                                    break;
                                default:
                                    curmp.IsMPValid = CalcBool(curmp.IsMPValid, false, curmpitem.IsOr);
                                    break;
                            }
                        }
                    }

                }
                // The helper list is attached whether or not the promotion ended up valid.
                curmp.HelpList = myHelpList;
                // For TypeNew 4, units left over after ExeQty full sets are priced at the lowest
                // matched price and stored as ExeOtherAmt. Example: SkuQty 7, DisQty 3, ExeQty 2
                // leave 1 unit; at a MinFprice of 50 that is 50.
                if (curTypeNew == 4)
                {
                    double billAmt = 0;
                    foreach (DisHelper dis in myHelpList)
                    {
                        if (dis.SkuQty <= dis.DisQty * curmp.ExeQty) continue;
                        int qty = dis.SkuQty - dis.DisQty * curmp.ExeQty;
                        billAmt += qty * dis.MinFprice;
                    }
                    curmp.ExeOtherAmt = billAmt;
                }
                // Vouchers are issued only for valid promotions flagged IsPrstVouch "1" with a
                // positive par value.
                if (curmp.IsMPValid)
                {
                    if (curdr["IsPrstVouch"].ToString() == "1")
                    {
                        string batchId = curdr["VouchBatchId"].ToString();
                        decimal sendAmt = Convert.ToDecimal(curdr["SendAmt"]);
                        decimal parvalue = Convert.ToDecimal(curdr["VouchParValue"]);
                        if (parvalue > 0)
                        {
                            // Convert.ToInt32 rounds SendAmt to the nearest integer. For TypeNew 2
                            // or 4 without IsOneVouch, the count is multiplied by ExeQty. Example:
                            // SendAmt 2 and ExeQty 3 issue 6 vouchers.
                            int config_sendvouch = Convert.ToInt32(sendAmt);
                            if (isvouchyhj == 0 && (curTypeNew == 2 || curTypeNew == 4))
                            {
                                config_sendvouch = config_sendvouch * curmp.ExeQty;
                            }
                            if (config_sendvouch > 0)
                            {
                                // When batch data is missing, only ErrorMessage is set. The
                                // promotion still counts as valid, but no vouchers are added.
                                TDefVouchersData data = TBusVouchersUseBL.GetVouchersInfo(_store, batchId, parvalue);
                                if (data == null || data.Tables["TDefVouchers"] == null || data.Tables["TDefVouchers"].Rows.Count == 0)
                                {
                                    ErrorMessage = string.Format("获取批次[{0}]券信息失败或您还没有下载券信息,请重试或下载相关信息！", batchId);
                                }
                                else
                                {
                                    string startno = "";
                                    string endno = "";
                                    string prefix = "";
                                    string vouchname = "";
                                    string _vouchUseEnd = "";
                                    int flowLen = 0;
                                    // Scans the batch rows in order. For each row, the last used
                                    // number for that prefix ("0" meaning none used) is compared
                                    // case-insensitively with EndNo. The first row with numbers
                                    // left clears the error and supplies the prefix, range, length
                                    // and name.
                                    foreach (DataRow dr in data.Tables["TDefVouchers"].Rows)
                                    {
                                        startno = dr["StartNo"].ToString();
                                        endno = dr["EndNo"].ToString();
                                        prefix = dr["Prefix"].ToString();
                                        flowLen = Convert.ToInt32(dr["FlowLen"]);
                                        vouchname = dr["VouchName"].ToString();
                                        _vouchUseEnd = TBusVouchersUseBL.GetVouchersUseInfo(batchId, prefix);
                                        if (_vouchUseEnd != "0" && string.Compare(_vouchUseEnd, endno, true) >= 0)
                                        {
                                            ErrorMessage = string.Format("批次[{0}]券已发完！", batchId);
                                        }
                                        else
                                        {
                                            ErrorMessage = "";
                                            break;
                                        }
                                    }
                                    // When every batch row is used up, the method moves on to the
                                    // next promotion. This one stays valid but receives no
                                    // vouchers.
                                    if (ErrorMessage != "") continue;
                                    int addVouchNo = 0;
                                    // Vouchers already given in this sale for the same batch take
                                    // precedence over the stored usage, so numbering continues
                                    // after them. This applies when several promotions share a
                                    // batch.
                                    object maxNo = VouchData.Tables["TBusVouchersUse"].Compute("max(VouchNo)", string.Format("BatchID = '{0}' and usetype = 1", batchId));
                                    if (maxNo != null && maxNo != DBNull.Value)
                                    {
                                        _vouchUseEnd = maxNo.ToString();
                                    }
                                    else
                                    {
                                        if (_vouchUseEnd == "0") _vouchUseEnd = "0";
                                    }
                                    // Issues up to config_sendvouch numbers. With nothing used,
                                    // the first number is StartNo itself. Otherwise the numeric
                                    // part after the prefix is incremented and zero-padded to
                                    // flowLen digits. Example: prefix "A", length 4 and last
                                    // "A0007" give "A0008".
                                    for (int kk = 1; kk <= config_sendvouch; kk++)
                                    {

                                        if (_vouchUseEnd == "0")
                                        {
                                            _vouchUseEnd = startno;
                                            addVouchNo = Convert.ToInt32(_vouchUseEnd.Substring(prefix.Length, _vouchUseEnd.Length - prefix.Length));
                                        }
                                        else
                                        {
                                            addVouchNo = Convert.ToInt32(_vouchUseEnd.Substring(prefix.Length, _vouchUseEnd.Length - prefix.Length)) + 1;
                                            _vouchUseEnd = prefix + addVouchNo.ToString(string.Format("D{0}", flowLen));
                                            // A number below StartNo is raised to StartNo. Issuing
                                            // stops once a number passes EndNo, so fewer vouchers
                                            // than configured may be added.
                                            if (string.Compare(_vouchUseEnd, startno, true) < 0)
                                            {
                                                _vouchUseEnd = startno;
                                            }
                                            if (string.Compare(_vouchUseEnd, endno, true) > 0)
                                                break;
                                        }

                                        // Each voucher becomes a TBusVouchersUse row with
                                        // TranState 0, UsedAmt 0 and useType 1, tagged with the
                                        // promotion id in PosDisId.
                                        DataRow aDr = VouchData.Tables["TBusVouchersUse"].NewRow();
                                        aDr["BatchID"] = batchId;
                                        aDr["TranState"] = 0;
                                        aDr["ParValue"] = parvalue;
                                        aDr["UsedAmt"] = 0;
                                        aDr["useType"] = 1;
                                        aDr["useTypeName"] = "赠送";
                                        aDr["VouchName"] = vouchname;
                                        aDr["VouchNo"] = _vouchUseEnd;
                                        aDr["PosDisId"] = curdr["id"];
                                        VouchData.Tables["TBusVouchersUse"].Rows.Add(aDr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Compacts the results to non-null valid entries in their original order. Example: [A
            // valid, null, B invalid, C valid] becomes [A, C].
            MPolicyRecInfo[] rets2 = null;
            int validMPCount = 0;
            for (int i = 0; i < rets.Length; i++)
            {
                if (rets[i] != null && rets[i].IsMPValid)
                {
                    validMPCount++;
                }
            }
            rets2 = new MPolicyRecInfo[validMPCount];
            // j resumes after the last index taken, so each entry is copied exactly once.
            for (int i = 0, j = 0; i < validMPCount; i++)
            {
                for (int k = j; k < rets.Length; k++)
                {
                    if (rets[k] == null) continue;
                    if (rets[k].IsMPValid)
                    {
                        rets2[i] = rets[k];
                        j = k + 1;
                        break;
                    }
                }
            }
            return rets2;
        }
        /// <summary>
        /// Builds one slot per sale row index. A slot stays null for deleted rows and for lines no
        /// promotion claims; otherwise it lists the ids of every promotion whose SkuAL contains
        /// that line.
        /// </summary>
        protected virtual SkuRecInfo[] GenSkuRecInfos(MPolicyRecInfo[] mps)
        {
            SkuRecInfo[] retskus = new SkuRecInfo[_skuData.Tables["td_saled_dt"].Rows.Count];
            for (int i = 0; i < _skuData.Tables["td_saled_dt"].Rows.Count; i++)
            {
                DataRow skudr = _skuData.Tables["td_saled_dt"].Rows[i];
                retskus[i] = null;
                if (skudr.RowState == DataRowState.Deleted) continue;
                for (int j = 0; j < mps.Length; j++)
                {
                    if (mps[j] == null) continue;
                    // Lines are matched by the text of the line column, ignoring case.
                    if (IsSkuInSkuAL(skudr["line"].ToString(), mps[j].SkuAL))
                    {
                        if (retskus[i] == null)
                        {
                            retskus[i] = new SkuRecInfo(skudr["sku"].ToString(), int.Parse(skudr["line"].ToString()));
                        }
                        retskus[i].AddMP(mps[j].MPId);
                    }
                }
            }
            return retskus;
        }
        /// <summary>
        /// A linear scan comparing upper-cased string forms, so "a1" and "A1" count as the same
        /// line.
        /// </summary>
        protected virtual bool IsSkuInSkuAL(string skuline, System.Collections.ArrayList al)
        {
            for (int i = 0; i < al.Count; i++)
            {
                if (al[i].ToString().ToUpper() == skuline.ToUpper())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns only the lines claimed by two or more promotions, in sale order. Example: slots
        /// with 1, 2, null and 3 promotions yield the second and fourth.
        /// </summary>
        protected virtual SkuRecInfo[] GetConCurrentList(SkuRecInfo[] skurecs)
        {
            int concurrentcount = 0;
            for (int i = 0; i < skurecs.Length; i++)
            {
                if (skurecs[i] == null) continue;
                if (skurecs[i].MPAL.Count > 1)
                {
                    concurrentcount++;
                }
            }
            SkuRecInfo[] retskus = new SkuRecInfo[concurrentcount];
            for (int i = 0, j = 0; i < skurecs.Length; i++)
            {
                if (skurecs[i] == null) continue;
                // The count from the first pass sizes the array, so filling stops once it is full.
                if (j == concurrentcount) break;
                if (skurecs[i].MPAL.Count > 1)
                {
                    retskus[j] = skurecs[i];
                    j++;
                }
            }
            return retskus;
        }
        /// <summary>
        /// A conflict exists as soon as at least one line is shared.
        /// </summary>
        protected virtual bool IsMPSkuConCurrent(SkuRecInfo[] skuscon)
        {
            return skuscon.Length > 0;
        }
        public DataSet SkuData
        {
            get
            {
                return _skuData;
            }
        }
        public bool IsQueryError
        {
            get
            {
                return _queryError;
            }
        }
        /// <summary>
        /// Appends the items of alorig that are not already in aldest, comparing string forms.
        /// Because aldest grows during the loop, duplicates inside alorig are added only once.
        /// </summary>
        protected virtual void AddNewMptoAL(System.Collections.ArrayList aldest,System.Collections.ArrayList alorig)
        {
            for (int i = 0; i < alorig.Count; i++)
            {
                bool isExist = false;
                for (int j = 0; j < aldest.Count; j++)
                {
                    if (alorig[i].ToString() == aldest[j].ToString())
                    {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    aldest.Add(alorig[i]);
                }
            }
        }
        /// <summary>
        /// Collects the distinct promotion ids found on the conflicting lines. It builds fresh
        /// records for them that carry only the id and a copy of the matched lines from the
        /// evaluated list; helpers, ExeQty and validity are not carried over.
        /// </summary>
        protected virtual MPolicyRecInfo[] GetMpFromSkucons(SkuRecInfo[] skucons,MPolicyRecInfo[] inmplists)
        {
            MPolicyRecInfo[] mps = null;
            System.Collections.ArrayList mpids = new System.Collections.ArrayList();
            for (int i = 0; i < skucons.Length;i++ )
            {
                if (skucons[i] == null) continue;
                AddNewMptoAL(mpids, skucons[i].MPAL);
            }
            mps = new MPolicyRecInfo[mpids.Count];
            for (int i = 0; i < mpids.Count; i++)
            {
                mps[i] = new MPolicyRecInfo(mpids[i].ToString());
            }
            for (int i = 0; i < mps.Length; i++)
            {
                for (int j = 0; j < inmplists.Length; j++)
                {
                    if (mps[i].MPId == inmplists[j].MPId)
                    {
                        mps[i].ClearSku();
                        mps[i].AddSkuAL(inmplists[j].SkuAL);
                        break;
                    }
                }
            }
            return mps;
        }

        /// <summary>
        /// The public entry point. It evaluates without VIP conditions.
        /// </summary>
        virtual  public void CalcNewPrice()
        {
            CalcNewPrice_Helper(false);
        }
        /// <summary>
        /// Runs the whole pass: evaluation, conflict resolution, then applying each final promotion
        /// in order to _skuData. A later promotion sees the prices written by earlier ones.
        /// </summary>
        protected void CalcNewPrice_Helper(bool ishasvip) 
        {
            MPolicyRecInfo[] mps = GetPolicyList(ishasvip);
            // Null means the promotion query failed, so nothing is changed.
            if (mps == null) return;
            SkuRecInfo[] skus = GenSkuRecInfos(mps);
            SkuRecInfo[] skuscon = GetConCurrentList(skus);
            MPolicyRecInfo[] finmps = null;
            if (IsMPSkuConCurrent(skuscon))
            {
                MPolicyRecInfo[] errmps = GetMpFromSkucons(skuscon, mps);
                //using MPChooseForm
                MPChooseForm mC = new MPChooseForm(skuscon,errmps);
                mC.PosTable = table.Copy();
                // When the dialog is not confirmed, finmps stays null and no prices change.
                if (mC.ShowDialog() == DialogResult.OK)
                {
                    int retmps = 0;
                    if(mC.RetValidMps!=null)
                        retmps = mC.RetValidMps.Length;
                    // The final list holds the non-conflicting promotions followed by those chosen
                    // in the dialog. Example: 5 evaluated, 2 conflicting and 1 chosen give 4
                    // entries.
                    finmps = new MPolicyRecInfo[mps.Length - errmps.Length + retmps];
                    // Fills the leading slots with the evaluated promotions whose ids are not in
                    // the conflict set, keeping their order. j resumes the search after the last
                    // one taken.
                    for (int i = 0, j = 0; i < finmps.Length - retmps; )
                    {
                        for (int k = j; k < mps.Length; k++)
                        {
                            bool isErr = false;
                            for (int l = 0; l < errmps.Length; l++)
                            {
                                if (errmps[l].MPId == mps[k].MPId)
                                {
                                    isErr = true;
                                    break;
                                }
                            }
                            if (!isErr)
                            {
                                finmps[i] = mps[k];
                                j = k + 1;
                                break;
                            }
                        }
                        i++;
                    }
                    // The chosen promotions go into the trailing slots, in the order the dialog
                    // returned them.
                    for (int i = 0; i < retmps; i++)
                    {
                        finmps[finmps.Length - retmps + i] = mC.RetValidMps[i];
                    }
                    mC.Close();
                }
            }else
            {
                finmps = mps;
            }
            // table is null when the promotion query failed. In that case mps is null, and
            // the method has already returned.
            if (table == null) return ;
            if (finmps == null) return;
            for (int i = 0; i < finmps.Length; i++)
            {
                if (finmps[i] == null) continue;
                string mpid = finmps[i].MPId;
                DataRow curdr = null;
                // Finds the promotion's table row by id, ignoring case. An id with no live row is
                // skipped.
                for (int j = 0; j < table.Rows.Count; j++)
                {
                    DataRow currow = table.Rows[j];
                    if (currow.RowState == DataRowState.Deleted) continue;
                    if (currow["id"].ToString().ToUpper() == mpid.ToUpper())
                    {
                        curdr = currow;
                        break;
                    }
                }
                if (curdr != null)
                {
                    // Exestyle selects how the promotion is applied: 1 and 3 have gift and
                    // non-gift branches below, and 2 uses the special-amount helper. Execontent
                    // carries the numeric value, optionally followed by "@#$" and a replacement
                    // spec.
                    int iPartent = int.Parse(curdr["Exestyle"].ToString());
                    string sPartent = curdr["Execontent"].ToString().Trim();
                    double pdiscount = 0;
                    int curTypeNew = Convert.ToInt32(curdr["TypeNew"]);
                    int curExeTypeNew = Convert.ToInt32(curdr["ExeTypeNew"]);
                    double KouMaxAmt = Convert.ToDouble(curdr["KouMaxAmt"]);
                    bool isReplaceGoodsOperator = false;
                    // TryParse stores the value in pdiscount when Execontent is numeric. Non-empty
                    // text that is not numeric and does not end in "CONTENT" marks goods
                    // replacement.
                    if (sPartent != "" && !sPartent.EndsWith("CONTENT") && !double.TryParse(sPartent, out pdiscount))//替换商品
                    {
                        isReplaceGoodsOperator = true;
                    }
                    if (curTypeNew == 2)//记量
                    {

                        // For TypeNew 2, the value is the text before the first "@#$" separator. A
                        // non-numeric value throws FormatException.
                        pdiscount = System.Convert.ToDouble(sPartent.Split(new string[] { "@#$" }, StringSplitOptions.None)[0]);
                    }

                    // The promotion is registered in GeneralRecords with its Novipdiscount flag
                    // before the helper check, so it is recorded even when nothing is applied.
                    CommonPolicyInfo mycp = new CommonPolicyInfo();
                    mycp.PlyId = curdr["id"].ToString();
                    mycp.PlyType = CommonPlyType.Multi;
                    mycp.PlyVipDis = int.Parse(curdr["Novipdiscount"].ToString());
                    GeneralRecords.AddMultiElement(mycp.PlyId, mycp);
                    List<DisHelper> myHelpList = finmps[i].HelpList;
                    // Without helpers the promotion changes no prices and triggers no replacement
                    // dialog.
                    if (myHelpList.Count <= 0) continue;
                  
                    //gift
                    if (curTypeNew == 3 && curExeTypeNew == 1)
                    {
                        // Splits every sale line the promotion covers into single units numbered 1, 2, 3… Tier ranges
                        // ("from" up to "to") then pick exact unit positions. Rows are walked from
                        // last to first, so the numbering starts at the end of the sale.
                        DataTable newsaleBase = _skuData.Tables["td_saled_dt"].Clone();
                        // Unit numbers start at 1, so unit n's original line is stored at
                        // origLines[n-1].
                        int line = 1;
                        // Maps each unit back to its source line. Example: table rows line "1"
                        // with qty 1 and line "2" with qty 2, walked last to first, give units 1
                        // and 2 from line "2" and unit 3 from line "1".
                        List<object> origLines = new List<object>();
                        for (int z = _skuData.Tables["td_saled_dt"].Rows.Count - 1; z >= 0; z--)
                        {
                            DataRow tmpDr = _skuData.Tables["td_saled_dt"].Rows[z];
                            if (tmpDr.RowState == DataRowState.Deleted) continue;
                            if (!IsSkuInSkuAL(tmpDr["line"].ToString(), finmps[i].SkuAL)) continue;
                            int tmpQty = Convert.ToInt32(tmpDr["qty"]);
                            object origLine = tmpDr["line"];
                            for (int eachQty = 0; eachQty < tmpQty; eachQty++)
                            {
                                // This is the same row object, so the source row's line is
                                // overwritten before it is copied and then deleted, or given its
                                // own line back.
                                DataRow rDr = tmpDr;
                                rDr["line"] = line;
                                newsaleBase.ImportRow(rDr);
                                DataRow unitDr = newsaleBase.Rows[newsaleBase.Rows.Count - 1];
                                // Each unit row carries qty 1 and an amount equal to its unit
                                // price.
                                unitDr["qty"] = 1;
                                unitDr["amount"] = unitDr["fprice"];
                                origLines.Add(origLine);
                                line++;
                            }
                            // For Exestyle 1 and 3, the source row is deleted and replaced by its
                            // unit rows. For any other Exestyle, it keeps its line and the unit
                            // rows are not used.
                            if (iPartent == 1 || iPartent == 3)
                                tmpDr.Delete();
                            else
                                tmpDr["line"] = origLine;
                        }
                        // AcceptChanges physically removes the deleted rows, so the merge step
                        // below neither matches nor touches them.
                        _skuData.Tables["td_saled_dt"].AcceptChanges();
                        // Each tier's discount value multiplies the discount of the units in
                        // positions from Qty1 up to Qty2; the last tier runs to 999999. fprice is
                        // then price times the new discount. Example: price 100, discount 1 and
                        // tier value 0.8 give 0.8 and 80.
                        if (iPartent == 1)
                        {
                            for (int j = 0; j < myHelpList.Count; j++)
                            {
                                DisHelper dis = myHelpList[j];
                                DataRow[] drs = newsaleBase.Select(string.Format("line >= {0} and line < {1}", dis.Qty1, j == myHelpList.Count - 1 ? 999999 : dis.Qty2));
                                foreach (DataRow rDr in drs)
                                {
                                    rDr["qty"] = 1;
                                    double addPrice = Convert.ToDouble(rDr["discount"]) * dis.Dis;
                                    rDr["discount"] = addPrice;
                                    rDr["fprice"] = Convert.ToDouble(rDr["price"]) * addPrice;
                                    rDr["amount"] = rDr["fprice"];

                                    rDr["MultiDis"] = 1;
                                    rDr["MultiDisId"] = curdr["id"];
                                    rDr["MultiDisType"] = curdr["Exestyle"];
                                    rDr["MultiDisContent"] = curdr["Execontent"];
                                    rDr["MultiDisResultValue"] = rDr["discount"];
                                    rDr["VipPolicyMultiType"] = mycp.PlyVipDis;
                                }
                            }
                           
                            // Merges the unit rows back: each gets its original line, then joins
                            // an existing row with the same sku and fprice (qty + 1, amount
                            // recomputed) or is imported as a new row. Example: two units at 80
                            // make one row of qty 2 and amount 160.
                            foreach (DataRow rDr in newsaleBase.Rows)
                            {
                                rDr["line"] = origLines[Convert.ToInt32(rDr["line"]) - 1];
                                DataRow[] drs = _skuData.Tables["td_saled_dt"].Select(String.Format("sku = '{0}' and fprice = {1}", rDr["sku"], rDr["fprice"]));
                                if (drs.Length == 0)
                                {
                                    _skuData.Tables["td_saled_dt"].ImportRow(rDr);
                                }
                                else
                                {
                                    drs[0]["qty"] = Convert.ToInt32(drs[0]["qty"]) + 1;
                                    drs[0]["amount"] = Convert.ToDouble(drs[0]["fprice"]) * Convert.ToInt32(drs[0]["qty"]);
                                }
                            }
                        }
                        else if (iPartent == 3)
                        {
                            // Spreads each tier's amount over its units. Every unit but the last
                            // loses the rounded share, and the last takes the remainder. Example:
                            // 50 over 3 units gives a share of 17, so the units lose 17, 17 and
                            // 16.
                            for (int k = 0; k < myHelpList.Count; k++)
                            {
                                DisHelper dis = myHelpList[k];
                                DataRow[] drs = newsaleBase.Select(string.Format("line >= {0} and line < {1}", dis.Qty1, k == myHelpList.Count - 1 ? 999999 : dis.Qty2));
                                int minus = Convert.ToInt32(dis.Dis / drs.Length);
                                for (int j = 0; j < drs.Length; j++)
                                {
                                    DataRow rDr = drs[j];
                                    rDr["qty"] = 1;
                                    if (j == drs.Length - 1)
                                        rDr["amount"] = Convert.ToDouble(rDr["fprice"]) - (dis.Dis - minus * j);
                                    else
                                        rDr["amount"] = Convert.ToDouble(rDr["fprice"]) - minus;
                                    rDr["fprice"] = rDr["amount"];
                                    // Discount is recomputed as fprice over price, with 1 for
                                    // zero-priced goods.
                                    if (Convert.ToDouble(rDr["price"]) == 0)
                                        rDr["discount"] = 1;
                                    else
                                        rDr["discount"] = Convert.ToDouble(rDr["fprice"]) / Convert.ToDouble(rDr["price"]);
                                    rDr["MultiDis"] = 1;
                                    rDr["MultiDisId"] = curdr["id"];
                                    rDr["MultiDisType"] = curdr["Exestyle"];
                                    rDr["MultiDisContent"] = curdr["name"];
                                    rDr["MultiDisResultValue"] = rDr["discount"];
                                    rDr["VipPolicyMultiType"] = mycp.PlyVipDis;
                                }
                            }
                            foreach (DataRow rDr in newsaleBase.Rows)
                            {
                                rDr["line"] = origLines[Convert.ToInt32(rDr["line"]) - 1];
                                DataRow[] drs = _skuData.Tables["td_saled_dt"].Select(String.Format("sku = '{0}' and fprice = {1}", rDr["sku"], rDr["fprice"]));
                                if (drs.Length == 0)
                                {
                                    _skuData.Tables["td_saled_dt"].ImportRow(rDr);
                                }
                                else
                                {
                                    drs[0]["qty"] = Convert.ToInt32(drs[0]["qty"]) + 1;
                                    drs[0]["amount"] = Convert.ToDouble(drs[0]["fprice"]) * Convert.ToInt32(drs[0]["qty"]);
                                }
                            }
                        }

                    }
                    else if (iPartent == 1)
                    {
                        // For TypeNew 4, the reduction is ExeQty × DisQty × MinFprice × (1 −
                        // value), summed over the helpers. Example: 2 × 3 × 50 × (1 − 0.8) = 60.
                        // The leftover amount is passed along with it.
                        if (curTypeNew == 4)
                        {
                            double billAmt = 0;
                            foreach (DisHelper dis in myHelpList)
                            {
                                billAmt += finmps[i].ExeQty * dis.DisQty * dis.MinFprice * (1 - pdiscount);
                            }
                            MultiPolicyHelper.ExecutePolicyContent_MinusAmount(billAmt, finmps[i].SkuAL, _skuData.Tables["td_saled_dt"], _skuAmount, curdr, mycp, finmps[i].ExeOtherAmt);
  
                        }
                        else
                        {

                            // Otherwise each claimed line's fprice is rewritten through
                            // ExecutePolicyContent. TypeNew 3 cumulative uses the first helper's
                            // tier value; other types use the promotion value.
                            for (int j = 0; j < finmps[i].SkuAL.Count; j++)
                            {
                                double curFPrice = 0;
                                foreach (DataRow skudr in _skuData.Tables["td_saled_dt"].Rows)
                                {
                                    if (skudr.RowState == DataRowState.Deleted) continue;
                                    if (skudr["line"].ToString().ToUpper() == finmps[i].SkuAL[j].ToString().ToUpper())
                                    {
                                        curFPrice = double.Parse(skudr["fprice"].ToString());
                                        double changedPrice = 0;
                                        if (curTypeNew == 3)
                                        {
                                            if (curExeTypeNew == 2)
                                            {
                                                changedPrice = MultiPolicyHelper.ExecutePolicyContent(iPartent, myHelpList[0].Dis, curFPrice);
                                            }
                                        }
                                        else
                                        {
                                            changedPrice = MultiPolicyHelper.ExecutePolicyContent(iPartent, pdiscount, curFPrice);
                                        }
                                        // changedPrice starts at 0, so a line is given a price of
                                        // 0 unless one of the branches above sets it.
                                        skudr["fprice"] = changedPrice;
                                        // Discount and amount are recomputed from the new fprice
                                        // before the promotion tags are written.
                                        SetSkuRowPrice(skudr);
                                        skudr["MultiDis"] = 1;
                                        skudr["MultiDisId"] = curdr["id"];
                                        skudr["MultiDisType"] = curdr["Exestyle"];
                                        skudr["MultiDisContent"] = curdr["name"];
                                        skudr["MultiDisResultValue"] = skudr["discount"];
                                        skudr["VipPolicyMultiType"] = mycp.PlyVipDis;
                                        break;
                                    }
                                }
                            }
                        }
                    }else if (iPartent == 3)
                    {
                        // The amount to deduct is scaled by ExeQty. For TypeNew 2 it is capped at
                        // KouMaxAmt. Example: 20 × 3 = 60, capped at 50.
                        pdiscount = pdiscount * finmps[i].ExeQty;
                        if (curTypeNew == 2)
                        {
                            if (KouMaxAmt < pdiscount)
                                pdiscount = KouMaxAmt;
                        }
                        // TypeNew 3 in cumulative mode deducts the first helper's tier value.
                        // Other TypeNew 3 modes deduct nothing in this branch.
                        if (curTypeNew == 3)
                        {
                            if (curExeTypeNew == 2)
                            {
                                MultiPolicyHelper.ExecutePolicyContent_MinusAmount(myHelpList[0].Dis,
                                    finmps[i].SkuAL,
                                    _skuData.Tables["td_saled_dt"],
                                    _skuAmount,
                                    curdr,
                                    mycp, finmps[i].ExeOtherAmt);
                            }
                        }
                        else
                        {
                            MultiPolicyHelper.ExecutePolicyContent_MinusAmount(pdiscount, finmps[i].SkuAL,
                                _skuData.Tables["td_saled_dt"],
                                _skuAmount,
                                curdr,
                                mycp, finmps[i].ExeOtherAmt);
                        }
                    }
                    else if (iPartent == 2)
                    {
                        // The special amount is scaled by ExeQty before it is handed to the helper
                        // with the claimed lines.
                        pdiscount = pdiscount * finmps[i].ExeQty;
                        MultiPolicyHelper.ExecutePolicyContent_SpecialAmount(pdiscount,
                                finmps[i].SkuAL,
                                _skuData.Tables["td_saled_dt"],
                                curdr,
                                mycp, finmps[i].ExeOtherAmt);
                    }
                    // The text after "@#$" describes the replacement goods. On OK, the old sale
                    // data is cleared and _skuData becomes a copy of the dialog's result, so later
                    // promotions in the loop work on the replaced data.
                    if (isReplaceGoodsOperator)
                    {
                        string replaceGoodsStr = sPartent.Split(new string[] { "@#$" }, StringSplitOptions.None)[1];
                        SkuChangeForMPForm skuChangeForm = new SkuChangeForMPForm(_skuData, _store, replaceGoodsStr);
                        if (skuChangeForm.ShowDialog() == DialogResult.OK)
                        {
                            _skuData.Clear();
                            _skuData = skuChangeForm.RetData.Copy();
                            skuChangeForm.Close();
                            skuChangeForm.Dispose();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Derives discount as fprice over price (1 when price is 0) and amount as fprice × qty.
        /// Example: price 100, fprice 80 and qty 2 give 0.8 and 160.
        /// </summary>
        protected virtual void SetSkuRowPrice(DataRow skurow)
        {
            if (double.Parse(skurow["price"].ToString()) == 0)
            {
                skurow["discount"] = 1;
            }
            else
            {
                skurow["discount"] = double.Parse(skurow["fprice"].ToString()) / double.Parse(skurow["price"].ToString());
            }
            skurow["amount"] = double.Parse(skurow["fprice"].ToString()) * int.Parse(skurow["qty"].ToString());
        }
    }
}
