/*
 * Tests the button rules of BillBaseForm. GetButtonState is checked case by case against five
 * flags. TestListForm then checks that a live list form reads the selected bill's id and flags
 * from hidden columns of its grid and enables its buttons from them. Test parallelization is
 * disabled for the whole assembly, so these forms run one at a time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.Win32UIOnOperate;
using pos.Win32UIOnOperate.SosFroms;
using pos.ServerDataModel;
using Xunit;

// The forms of these tests run on one thread; Mono's Windows Forms is not safe across threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OperateTests
{
    public class BillStateTests
    {
        /// <summary>
        /// Each case passes hasBill, checked, charged, accepted and abolished, then the expected
        /// result. For example, Charge on a checked but uncharged bill is true, and Accept on a
        /// bill already accepted is false.
        /// </summary>
        [Theory]
        // no bill selected: only query/refresh/new
        [InlineData(BillButton.New, false, false, false, false, false, true)]
        [InlineData(BillButton.View, false, false, false, false, false, false)]
        // original bill: edit, check, abolish; no uncheck, charge, accept
        [InlineData(BillButton.Edit, true, false, false, false, false, true)]
        [InlineData(BillButton.Check, true, false, false, false, false, true)]
        [InlineData(BillButton.Abolish, true, false, false, false, false, true)]
        [InlineData(BillButton.UnCheck, true, false, false, false, false, false)]
        [InlineData(BillButton.Charge, true, false, false, false, false, false)]
        // checked bill: uncheck and charge, no more edit/check/abolish
        [InlineData(BillButton.Edit, true, true, false, false, false, false)]
        [InlineData(BillButton.Check, true, true, false, false, false, false)]
        [InlineData(BillButton.UnCheck, true, true, false, false, false, true)]
        [InlineData(BillButton.Charge, true, true, false, false, false, true)]
        [InlineData(BillButton.Accept, true, true, false, false, false, false)]
        // charged bill: accept only, no uncheck
        [InlineData(BillButton.UnCheck, true, true, true, false, false, false)]
        [InlineData(BillButton.Accept, true, true, true, false, false, true)]
        [InlineData(BillButton.Accept, true, true, true, true, false, false)]
        // abolished bill: view and print only
        [InlineData(BillButton.Edit, true, false, false, false, true, false)]
        [InlineData(BillButton.Check, true, false, false, false, true, false)]
        [InlineData(BillButton.View, true, false, false, false, true, true)]
        [InlineData(BillButton.PrintPreview, true, false, false, false, true, true)]
        public void ButtonFollowsBillState(BillButton button, bool hasBill, bool isChecked, bool isCharged, bool isAccepted, bool isAbolished, bool expected)
        {
            Assert.Equal(expected, BillBaseForm.GetButtonState(button, hasBill, isChecked, isCharged, isAccepted, isAbolished));
        }

        /// <summary>
        /// A list form reads the selected bill's id and state from the hidden columns of its grid
        /// and sets its buttons from them.
        /// </summary>
        [Fact]
        public void ListReadsSelectedBillFromGrid()
        {
            // Create and Show bring the form through loading, which builds and binds the grid
            // through TestListForm's overrides. Row 1, A0002, is checked, so Charge is enabled and
            // Edit is not; row 0 reverses both.
            using (TestListForm form = new TestListForm())
            {
                form.CreateControl();
                form.Show();
                form.Select(1);
                Assert.Equal("A0002", form.CurSelectedBillId);
                Assert.True(form.CurChecked);
                Assert.False(form.CurCharged);
                Assert.True(form.ButtonEnabled("btnCharge"));
                Assert.False(form.ButtonEnabled("btnEdit"));
                form.Select(0);
                Assert.Equal("A0001", form.CurSelectedBillId);
                Assert.True(form.ButtonEnabled("btnEdit"));
                Assert.False(form.ButtonEnabled("btnCharge"));
                form.Close();
            }
        }

        /// <summary>
        /// A list form over an in-memory TBusAdj table with two bills, A0001 unchecked and A0002
        /// checked.
        /// </summary>
        private class TestListForm : BillBaseForm
        {
            private TBusAdjData data = new TBusAdjData();

            public TestListForm()
            {
                // These indexes must match the order of the columns added in InitGrid: the four
                // hidden flag columns at 0 to 3, then MasterId at 4. Reordering either side makes
                // the base form read the wrong flags.
                ColNoChecked = 0; ColNoCharged = 1; ColNoAccepted = 2; ColNoAbolished = 3; ColNoBillId = 4;
                AddRow("A0001", 0);
                AddRow("A0002", 1);
            }

            /// <summary>
            /// Only Checked differs between the rows; Charged, Accepted and Abolished are always 0.
            /// </summary>
            private void AddRow(string id, byte isChecked)
            {
                DataRow r = data.Tables["TBusAdj"].NewRow();
                r["MasterId"] = id; r["Checked"] = isChecked; r["Charged"] = 0; r["Accepted"] = 0; r["Abolished"] = 0;
                data.Tables["TBusAdj"].Rows.Add(r);
            }

            protected override void InitGrid()
            {
                base.InitGrid();
                // MappingName is set to the table's name, the same table that BindMainGrid binds
                // through its DefaultView.
                mainGrid.MappingName = "TBusAdj";
                mainGrid.AddHideTextColumn("Checked");
                mainGrid.AddHideTextColumn("Charged");
                mainGrid.AddHideTextColumn("Accepted");
                mainGrid.AddHideTextColumn("Abolished");
                mainGrid.AddTextColumn("MasterId", "单据号", 100);
            }

            protected override void BindMainGrid()
            {
                mainGrid.BindGrid(data.Tables["TBusAdj"].DefaultView);
            }

            public override void MethodForm_Load()
            {
                // Columns are added before binding, and binding happens before the base load, so
                // the base form sees a bound grid with rows.
                InitGrid();
                BindMainGrid();
                base.MethodForm_Load();
            }

            public void Select(int row)
            {
                // Moves the grid's current row, then calls SetButtonsEnabled so the buttons are
                // set from the newly selected bill.
                mainGrid.CurrentRowIndex = row;
                SetButtonsEnabled();
            }

            public bool ButtonEnabled(string name)
            {
                // Finds the button by control name among panelButtons' controls and reports
                // whether it is enabled.
                return panelButtons.Controls[name].Enabled;
            }
        }
    }
}
