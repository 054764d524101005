/*
 * Drives the two sale screens, MainForm and MainFormCommon, on the test thread as a cashier would.
 * A screen is shown, its private operations are called through SaleFixture.Call, and its private
 * controls are read or set through SaleFixture.Field. A timer started before the screen opens
 * answers the modal dialogs those operations wait on. Reply is that timer, and Answer, Enter and
 * PickHeld build answers for the discount, number and recall dialogs. Tests check the lines in
 * _skuDtData, the totals in _formState and the saved rows in the sale database, and delete the
 * held bills they create.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pos.WinFacade;
using pos.WinFacade.posForms;
using Xunit;

namespace SaleTests
{
    /// <summary>
    /// Tests in the Sale collection share the sale database and do not run in parallel with each
    /// other.
    /// </summary>
    [Collection("Sale")]
    public class SaleScreenTests
    {
        /// <summary>
        /// Answers the sale screen's dialogs while it waits on them: no member card, and the given
        /// action for the bill discount dialog.
        /// </summary>
        private static Timer Answer(Action<PayDiscount> discount)
        {
            // With a null action the bill discount dialog gets no answer.
            return Reply(delegate (Form f) { if (f is PayDiscount && discount != null) discount((PayDiscount)f); });
        }

        /// <summary>
        /// No member card; the other shown dialogs get the given answer, message boxes Yes.
        /// </summary>
        private static Timer Reply(Action<Form> answer)
        {
            // Returned so the caller's using disposes it, which stops the ticks when the test
            // ends.
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                // Copied to an array first, because answering a dialog closes it and changing
                // OpenForms during the foreach would throw.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // The member card dialog is cancelled whether or not it is visible yet.
                    // Message boxes are matched by type name and answered Yes. Setting
                    // DialogResult on a modal form closes it. Every other visible form, the sale
                    // screen included, goes to answer, so each answer must check the form's type
                    // itself.
                    if (f is VIPCardForm)
                        f.DialogResult = DialogResult.Cancel;
                    else if (f.Visible && f.GetType().Name == "MessageBoxForm")
                        f.DialogResult = DialogResult.Yes;
                    else if (f.Visible)
                        answer(f);
                }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Types the value into the dialog's number box and presses its OK.
        /// </summary>
        private static Action<Form> Enter<T>(string box, decimal value) where T : Form
        {
            return delegate (Form f)
            {
                // Forms other than T are skipped. A value outside the box's Minimum and Maximum
                // makes NumericUpDown throw.
                if (!(f is T)) return;
                ((NumericUpDown)SaleFixture.Field(f, box)).Value = value;
                // Called with a null sender, since the handler is reached directly rather than
                // through a click.
                SaleFixture.Call(f, "btnOk_Click", null, EventArgs.Empty);
            };
        }

        private static MainFormCommon OpenCommon()
        {
            MainFormCommon form = new MainFormCommon();
            form.Size = new System.Drawing.Size(1024, 900);
            // Show and DoEvents let the form's load and first layout run before any operation is
            // called.
            form.Show();
            Application.DoEvents();
            // The common screen's bill is started explicitly here, while Open leaves MainForm as
            // it was shown.
            SaleFixture.Call(form, "NewBillOperate");
            return form;
        }

        private static void Scan(MainFormCommon form, string sku)
        {
            ((TextBox)SaleFixture.Field(form, "tbSku")).Text = sku;
            // DoEvents after the scan lets the messages it posted run before the test reads the
            // bill.
            SaleFixture.Call(form, "opAddsku");
            Application.DoEvents();
        }

        private static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Size = new System.Drawing.Size(1024, 900);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Scan(MainForm form, string sku)
        {
            ((TextBox)SaleFixture.Field(form, "tbSku")).Text = sku;
            SaleFixture.Call(form, "opAddsku");
            Application.DoEvents();
        }

        private static DataRow[] Lines(MainForm form)
        {
            // An empty filter with a sort on line gives all current rows in line order, so index 0
            // is the first scanned line.
            return form._skuDtData.Tables["td_saled_dt"].Select("", "line");
        }

        /// <summary>
        /// Picks the held bill with the given number in the recall dialog and presses its OK.
        /// </summary>
        private static Action<Form> PickHeld(Func<string> refNo)
        {
            // The ref number is read through refNo() at tick time, since the test only learns it
            // after the timer is started. Single throws if the recall grid shows that bill zero
            // times or more than once.
            return delegate (Form f)
            {
                if (!(f is QueryHangUpForm)) return;
                DataGridView grid = (DataGridView)SaleFixture.Field(f, "grid");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ref_no"].Value) == refNo()).Cells["ref_no"];
                SaleFixture.Call(f, "btnOk_Click", null, EventArgs.Empty);
            };
        }

        [Fact]
        public void ScannedSkusMakeTheBillTotals()
        {
            using (Timer t = Answer(null))
            using (MainForm form = Open())
            {
                Scan(form, "ST100101M");
                Scan(form, "ST100204S");
                // the same SKU at the same price raises the quantity of its line
                Scan(form, "st100101m");
                // an unknown SKU is refused with the screen's message and adds nothing
                Scan(form, "NOSUCHSKU");
                // The status bar names the refused SKU.
                Assert.Contains("NOSUCHSKU", ((StatusBarPanel)SaleFixture.Field(form, "sbpShowText")).Text);

                DataRow[] lines = Lines(form);
                Assert.Equal(2, lines.Length);
                Assert.Equal(2, Convert.ToInt32(lines[0]["qty"]));
                Assert.Equal(3, form._formState.TotalQty);
                // Two pieces at 299 and one at 459 make 1057.
                Assert.Equal(299 * 2 + 459, form._formState.TotalAmount, 2);
                Assert.Equal(299 * 2 + 459, form._formState.NormalTotalOldAmount, 2);
            }
        }

        [Fact]
        public void GiftLineCountsInQuantityButNotInAmountOrNormalTotals()
        {
            using (Timer t = Answer(null))
            using (MainForm form = Open())
            {
                Scan(form, "ST100204S");
                // Status 2 makes the next scan a gift line.
                form._formState.MyStatus = 2;
                Scan(form, "ST100101M");

                Assert.Equal(2, Lines(form).Length);
                // The gift line's price is 0, so TotalAmount keeps only 459, while TotalOldAmount
                // still counts its 299. The normal totals count just the one full-price line.
                Assert.Equal(0, Convert.ToDouble(Lines(form)[1]["fprice"]), 2);
                Assert.Equal(2, form._formState.TotalQty);
                Assert.Equal(459, form._formState.TotalAmount, 2);
                Assert.Equal(459 + 299, form._formState.TotalOldAmount, 2);
                Assert.Equal(1, form._formState.NormalRow);
                Assert.Equal(459, form._formState.NormalTotalOldAmount, 2);
                // the scan mode goes back to normal after one line
                Assert.Equal(0, form._formState.MyStatus);
            }
        }

        [Fact]
        public void BillAmountOffIsSpreadInWholeYuanAndTheLastLineTakesTheRest()
        {
            Action<PayDiscount> amountOff = delegate (PayDiscount d)
            {
                ((RadioButton)SaleFixture.Field(d, "rb2")).Checked = true;
                ((NumericUpDown)SaleFixture.Field(d, "ud2")).Value = 100;
                // Setting DialogResult closes the modal discount dialog as OK after amount-off
                // with 100 is chosen.
                d.DialogResult = DialogResult.OK;
            };
            using (Timer t = Answer(amountOff))
            using (MainForm form = Open())
            {
                Scan(form, "ST100101M");
                Scan(form, "ST100204S");
                form.opDiscountBill();

                DataRow[] lines = Lines(form);
                // 299 * 100 / 758 = 39.4: the first line loses 39 whole yuan, the last one the other 61
                Assert.Equal(260, Convert.ToDouble(lines[0]["amount"]), 2);
                Assert.Equal(398, Convert.ToDouble(lines[1]["amount"]), 2);
                // The discount column holds the new amount over the old one, 398 / 459.
                Assert.Equal(398.0 / 459, Convert.ToDouble(lines[1]["discount"]), 4);
                // 758 - 100 = 658.
                Assert.Equal(658, form._formState.TotalAmount, 2);
                Assert.Equal(1, Convert.ToInt32(lines[0]["NorDis"]));
            }
        }

        [Fact]
        public void OnlyAHandedOutVoucherIsTakenAndOnlyOnce()
        {
            using (Timer t = Answer(null))
            using (MainForm form = Open())
            {
                Scan(form, "ST100101M");
                TextBox voucher = (TextBox)SaleFixture.Field(form, "txtVourch");
                StatusBarPanel message = (StatusBarPanel)SaleFixture.Field(form, "sbpShowText");
                DataTable used = form._voucherData.Tables["TBusVouchersUse"];

                // 0002 has not been handed out, so nothing is added and the status bar says so.
                voucher.Text = "0002";
                SaleFixture.Call(form, "opAddVoucher");
                Assert.Equal(0, used.Rows.Count);
                Assert.Contains("还没有领用", message.Text);

                voucher.Text = "0001";
                SaleFixture.Call(form, "opAddVoucher");
                Assert.Equal(1, used.Rows.Count);
                // 0001 is taken as a use row of type -1 at its 50 face value.
                Assert.Equal(-1, Convert.ToInt32(used.Rows[0]["useType"]));
                Assert.Equal(50, Convert.ToDouble(used.Rows[0]["UsedAmt"]), 2);

                // Entering the same voucher again adds no second row.
                SaleFixture.Call(form, "opAddVoucher");
                Assert.Equal(1, used.Rows.Count);
            }
        }

        [Fact]
        public void DiscountVoucherEnteredTwiceCountsOnce()
        {
            // Adds a discount voucher batch from D0001 to D0500 at rate 0.8 for every store. It
            // also adds a use row of type 1 for D0001, the same kind of row inserted for 0003
            // below before that voucher is taken.
            SaleFixture.Exec("insert into TDefVouchers (BatchID,StartNo,EndNo,VouchName,VouchType,StartDate,EndDate,ParValue,Store,IsLimit,LimitType,AmtLimit,Discount) values (?,?,?,?,?,?,?,?,?,?,?,?,?)",
                "VD2026001", "D0001", "D0500", "八折券", 4, new DateTime(2026, 1, 1), new DateTime(2099, 12, 31), 0.0, "$ALL", 0, 0, 1000.0, 0.8);
            SaleFixture.Exec("insert into TBusVouchersUse (MasterId,VouchNo,BatchID,VouchName,ParValue,useType,useTypeName,UsedAmt) values (?,?,?,?,?,?,?,?)",
                "K0000", "D0001", "VD2026001", "八折券", 0.0, 1, "发送", 0.0);
            using (Timer t = Answer(null))
            using (MainForm form = Open())
            {
                ((TextBox)SaleFixture.Field(form, "txtVourch")).Text = "D0001";
                SaleFixture.Call(form, "opAddVoucher");
                SaleFixture.Call(form, "opAddVoucher");
                Assert.Equal(1, form._voucherData.Tables["TBusVouchersUse"].Rows.Count);
                // The discount is listed only once as well.
                Assert.Equal(1, ((DataTable)SaleFixture.Field(form, "DiscountDt")).Rows.Count);
            }
        }

        [Fact]
        public void HeldBillComesBackWithItsVoucher()
        {
            SaleFixture.Exec("insert into TBusVouchersUse (MasterId,VouchNo,BatchID,VouchName,ParValue,useType,useTypeName,UsedAmt) values (?,?,?,?,?,?,?,?)",
                "K0000", "0003", "VB2026001", "五十元代金券", 50.0, 1, "发送", 0.0);
            // Set later; the recall answer reads it when the dialog opens.
            string refNo = null;
            using (Timer t = Reply(PickHeld(() => refNo)))
            using (MainForm form = Open())
            {
                Scan(form, "ST100101M");
                ((TextBox)SaleFixture.Field(form, "txtVourch")).Text = "0003";
                SaleFixture.Call(form, "opAddVoucher");
                // Read before opHangUp so the recall answer can pick this bill.
                refNo = form._formState.CurRefNo;
                SaleFixture.Call(form, "opHangUp");
                try
                {
                    // The recall dialog opens here and is answered by PickHeld.
                    SaleFixture.Call(form, "opProcessHangUp");
                    Assert.Equal(refNo, form._formState.CurRefNo);
                    Assert.Equal("0003", form._voucherData.Tables["TBusVouchersUse"].Select().Single()["VouchNo"]);
                }
                finally
                {
                    // Deletes the held bill even if an assert failed, so later recall lists do not
                    // show it.
                    new pos.ClientLogic.td_saledBillBL().DeleteBillByRefNo(refNo);
                }
            }
        }

        [Fact]
        public void RecalledBillStaysHeldWhenTheSaleIsNotSaved()
        {
            string refNo = null;
            // One timer answers both the recall dialog and the payment dialog, paying exactly 299.
            using (Timer t = Reply(delegate (Form f) { PickHeld(() => refNo)(f); Enter<BillPayForm>("udPayAmount", 299)(f); }))
            using (MainForm form = Open())
            {
                Scan(form, "ST100101M");
                refNo = form._formState.CurRefNo;
                SaleFixture.Call(form, "opHangUp");
                SaleFixture.Call(form, "opProcessHangUp");
                // the local database refuses the sale, as a full disk would
                SaleFixture.Exec("create trigger nosale before insert on td_saled when new.state = 1 begin select raise(abort, 'disk full'); end");
                try
                {
                    SaleFixture.Call(form, "opPay");
                    // Exactly one row remains for the ref number, so the refused save neither
                    // removed the held bill nor added a second row.
                    Assert.Equal(1, new pos.ClientLogic.td_saledBL().GetDataByRefNo(refNo).Tables["td_saled"].Rows.Count);
                }
                finally
                {
                    // The trigger is dropped before the delete, so a failing delete cannot leave
                    // it in place for later tests.
                    SaleFixture.Exec("drop trigger nosale");
                    new pos.ClientLogic.td_saledBillBL().DeleteBillByRefNo(refNo);
                }
            }
        }

        [Fact]
        public void QuantityAndDeleteActOnThePickedLine()
        {
            using (Timer t = Reply(Enter<QtyModifyForm>("udQty", 3)))
            using (MainFormCommon form = OpenCommon())
            {
                Scan(form, "ST100101M");
                Scan(form, "ST100204S");
                DataGrid grid = (DataGrid)SaleFixture.Field(form, "rtGrid");
                DataTable lines = form._skuDtData.Tables["td_saled_dt"];

                // CurrentRowIndex picks the line the operation acts on; row 1 is ST100204S.
                grid.CurrentRowIndex = 1;
                SaleFixture.Call(form, "opModQty");
                Assert.Equal(3, Convert.ToInt32(lines.Select("sku='ST100204S'")[0]["qty"]));
                Assert.Equal(1, Convert.ToInt32(lines.Select("sku='ST100101M'")[0]["qty"]));

                grid.CurrentRowIndex = 0;
                SaleFixture.Call(form, "opDeleteRow");
                // Deleted rows stay in the table until changes are accepted, so only current rows
                // are selected.
                Assert.Equal("ST100204S", lines.Select("", "line", DataViewRowState.CurrentRows).Single()["sku"]);
            }
        }

        [Fact]
        public void HeldGiftLineComesBackAsAGift()
        {
            Action<Form> pickHeld = delegate (Form f)
            {
                // OK is pressed without choosing a row, so the dialog's current row is recalled.
                if (f is QueryHangUpForm) SaleFixture.Call(f, "btnOk_Click", null, EventArgs.Empty);
            };
            using (Timer t = Reply(pickHeld))
            using (MainFormCommon form = OpenCommon())
            {
                Scan(form, "ST100204S");
                form._formState.MyStatus = 2;
                Scan(form, "ST100101M");
                SaleFixture.Call(form, "opHangUp");
                // Hanging up empties the screen's lines.
                Assert.Equal(0, form._skuDtData.Tables["td_saled_dt"].Rows.Count);

                SaleFixture.Call(form, "opProcessHangUp");
                DataRow gift = form._skuDtData.Tables["td_saled_dt"].Select("sku='ST100101M'").Single();
                // The recalled line keeps gift status 2 and price 0, so the total stays 459.
                Assert.Equal(2, Convert.ToInt32(gift["skustatus"]));
                Assert.Equal(0, Convert.ToDouble(gift["fprice"]), 2);
                Assert.Equal(459, form._formState.TotalAmount, 2);
            }
        }

        [Fact]
        public void HeldGiftLineComesBackAsAGiftOnPosScreen()
        {
            Action<Form> pickHeld = delegate (Form f)
            {
                if (f is QueryHangUpForm) SaleFixture.Call(f, "btnOk_Click", null, EventArgs.Empty);
            };
            using (Timer t = Reply(pickHeld))
            using (MainForm form = Open())
            {
                Scan(form, "ST100204S");
                form._formState.MyStatus = 2;
                Scan(form, "ST100101M");
                SaleFixture.Call(form, "opHangUp");
                Assert.Empty(Lines(form));

                SaleFixture.Call(form, "opProcessHangUp");
                // The same checks on MainForm, whose lines are read through Lines.
                DataRow gift = Lines(form).Single(r => r["sku"].ToString() == "ST100101M");
                Assert.Equal(2, Convert.ToInt32(gift["skustatus"]));
                Assert.Equal(0, Convert.ToDouble(gift["fprice"]), 2);
                Assert.Equal(459, form._formState.TotalAmount, 2);
            }
        }

        [Fact]
        public void CashOverTheBillIsSavedNetOfChange()
        {
            using (Timer t = Reply(Enter<BillPayFormCommon>("udPayAmount", 300)))
            using (MainFormCommon form = OpenCommon())
            {
                Scan(form, "ST100101M");
                string refNo = form._formState.CurRefNo;
                SaleFixture.Call(form, "opPay");
                // The saved bill records 299 although 300 was paid, so the 1 of change is not
                // saved.
                object paid = new pos.ClientLogic.td_saledBL().GetDataByRefNo(refNo).Tables["td_saled"].Rows[0]["payamount"];
                Assert.Equal(299, Convert.ToDouble(paid), 2);

                // the grid, whose lines the payment swapped, still follows the next bill's lines
                Scan(form, "ST100101M");
                Scan(form, "ST100204S");
                // After two scans the grid's current row is 1, the new bill's second line.
                Assert.Equal(1, ((DataGrid)SaleFixture.Field(form, "rtGrid")).CurrentRowIndex);
            }
        }

        [Fact]
        public void BillDiscountDialogKeepsTheOperatorsDiscountLimit()
        {
            // The operator limit is global config. It is saved here and restored in the finally,
            // so other tests see the old values.
            bool limit = pos.ClientConfig.XmlPosConfig.DiscountLimit;
            double count = pos.ClientConfig.XmlPosConfig.DiscountCount;
            try
            {
                pos.ClientConfig.XmlPosConfig.DiscountLimit = true;
                pos.ClientConfig.XmlPosConfig.DiscountCount = 0.8;
                pos.ClientConfig.XmlPosConfig.LoadXmlConfig();
                using (PayDiscount d = new PayDiscount(1000))
                {
                    // With a 0.8 limit on a 1000 bill, the rate is at least 0.8, the amount off at
                    // most 1000 × 0.2 = 200, and the new amount at least 800.
                    SaleFixture.Call(d, "SetDiscountRule");
                    Assert.Equal(0.8m, ((NumericUpDown)SaleFixture.Field(d, "ud1")).Minimum);
                    Assert.Equal(200m, ((NumericUpDown)SaleFixture.Field(d, "ud2")).Maximum);
                    Assert.Equal(800m, ((NumericUpDown)SaleFixture.Field(d, "udamt")).Minimum);
                }
            }
            finally
            {
                pos.ClientConfig.XmlPosConfig.DiscountLimit = limit;
                pos.ClientConfig.XmlPosConfig.DiscountCount = count;
                pos.ClientConfig.XmlPosConfig.LoadXmlConfig();
            }
        }
    }
}
