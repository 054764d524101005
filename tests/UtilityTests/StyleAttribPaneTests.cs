/*
 * Tests a style attribute pane and a style query control. MakePane fills an attribute data set
 * with two attributes and three values, and InitData builds one frame per attribute from it. The
 * pane tests tick values in each frame's checked list, call MakeResult, and read ResultString and
 * IsNoneSelection. MakeQuery seeds the left grid's style table and runs the control's private
 * InitGridViews by reflection. LeftGrid and Click reach its private grid field and button handlers
 * the same way.
 */
using System.Reflection;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientDataModel;
using pos.WinCommonContrls;
using Xunit;

// Mono's file dialogs (made by every MyDataGridView) may not be built on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UtilityTests
{
    /// <summary>The style query's attribute pane: one frame per attribute, ticked values made into a filter.</summary>
    public class StyleAttribPaneTests
    {
        private static StyleAttribTaskPanePos MakePane()
        {
            MyAttribData data = new MyAttribData();
            data.TDefAttribDef.Rows.Add(1, "品类");
            data.TDefAttribDef.Rows.Add(2, "季节");
            data.TDefAttrib.Rows.Add(1, "01", "大衣");
            // A value code with an apostrophe checks that the filter doubles the quote, as 'O''K'
            // in the expected string.
            data.TDefAttrib.Rows.Add(1, "O'K", "衬衫");
            data.TDefAttrib.Rows.Add(2, "W", "秋冬");
            StyleAttribTaskPanePos pane = new StyleAttribTaskPanePos();
            pane.InitData(data);
            return pane;
        }

        private static CheckedListBox List(StyleAttribTaskPanePos pane, int frame)
        {
            // Each frame's first control is taken to be its checked list; the cast throws if it is
            // not.
            return (CheckedListBox)pane.TaskFrames[frame].Controls[0];
        }

        private const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>The style query with the given styles in its left grid, its grids set up as the control does.</summary>
        private static StyleQueryControl MakeQuery(params string[] styles)
        {
            StyleQueryControl query = new StyleQueryControl();
            // A BindingContext is set by hand because the control sits on no form that would
            // supply one before the grids are bound.
            query.BindingContext = new BindingContext();
            foreach (string style in styles)
            {
                System.Data.DataRow row = query.styledataLeft.tc_style.NewRow();
                row["style"] = style;
                query.styledataLeft.tc_style.Rows.Add(row);
            }
            typeof(StyleQueryControl).GetMethod("InitGridViews", Own).Invoke(query, null);
            return query;
        }

        private static MyDataGridView LeftGrid(StyleQueryControl query)
        {
            return (MyDataGridView)typeof(StyleQueryControl).GetField("myGridLeft", Own).GetValue(query);
        }

        private static void Click(StyleQueryControl query, string handler)
        {
            // Handlers take a sender and EventArgs, and the query itself stands in as the sender.
            typeof(StyleQueryControl).GetMethod(handler, Own).Invoke(query, new object[] { query, System.EventArgs.Empty });
        }

        [Fact]
        public void TickedValuesOfEachAttributeMakeOneFilter()
        {
            StyleAttribTaskPanePos pane = MakePane();
            Assert.Equal(2, pane.TaskFrames.Count);
            Assert.Equal("季节", pane.TaskFrames[1].Text);
            Assert.True(pane.TaskFrames[0].IsExpanded);
            Assert.False(pane.TaskFrames[1].IsExpanded);
            CheckedListBox kinds = List(pane, 0);
            // Items show the value code in brackets before the value's name.
            Assert.Equal("[O'K]衬衫", kinds.Items[1]);
            kinds.SetItemChecked(0, true);
            kinds.SetItemChecked(1, true);
            // A tick alone is not enough, because a list also needs a selected item for its ticks
            // to count, as the next test shows.
            kinds.SelectedIndex = 1;
            CheckedListBox seasons = List(pane, 1);
            seasons.SetItemChecked(0, true);
            seasons.SelectedIndex = 0;

            pane.MakeResult();

            Assert.False(pane.IsNoneSelection);
            // Values of one attribute are joined by commas inside in ( ), and attributes are
            // joined by and. The column is named Attrib plus the attribute's id, here 1 and 2.
            Assert.Equal("Attrib1 in ( '01'  , 'O''K'  )  and Attrib2 in ( 'W'  ) ", pane.ResultString);
        }

        [Fact]
        public void AListWithoutASelectedItemCountsAsNoChoice()
        {
            StyleAttribTaskPanePos pane = MakePane();
            List(pane, 1).SetItemChecked(0, true);

            pane.MakeResult();

            // Frame 1 has a tick but no selected item and frame 0 has neither, so no attribute
            // counts and the result stays empty.
            Assert.True(pane.IsNoneSelection);
            Assert.Equal(string.Empty, pane.ResultString);
        }

        [Fact]
        public void TwoSelectedStylesBothMoveRight()
        {
            StyleQueryControl query = MakeQuery("A01", "B02", "C03");
            MyDataGridView left = LeftGrid(query);
            // Selecting rows 0 and 1 means C03 should be the only row left once both move.
            left.Rows[0].Selected = true;
            left.Rows[1].Selected = true;

            Click(query, "button2Right_Click");

            Assert.Equal(1, query.styledataLeft.tc_style.Rows.Count);
            Assert.Equal("C03", query.styledataLeft.tc_style.Rows[0]["style"]);
        }

        [Fact]
        public void MoveAllRightKeepsTheStylesTheFilterHides()
        {
            StyleQueryControl query = MakeQuery("A01", "B02", "C13");
            // a typed style: Enter in the style box filters the left grid on "0"
            LeftGrid(query).MyDataSource.Filter = " (1=1)  and ( style like '%0%' ) ";

            Click(query, "button2RightAll_Click");

            // A01 and B02 pass the filter and move to ReturnedData, while C13, which the filter
            // hides, stays in the left table.
            Assert.Equal(2, query.ReturnedData.tc_style.Rows.Count);
            Assert.Equal(1, query.styledataLeft.tc_style.Rows.Count);
            Assert.Equal("C13", query.styledataLeft.tc_style.Rows[0]["style"]);
        }
    }
}
