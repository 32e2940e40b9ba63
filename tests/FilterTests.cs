/*
 * Tests of the filter dialog, each opening the main form and the filter form over a freshly reset
 * database and driving the form's toolbar and grid handlers by name. Results are checked three
 * ways: rows of the filter table, the node selected in the form's document, and the static current
 * filter id and condition kept in SharedUtility. Filter 1 is the default filter present after
 * reset. The tests add filter 2 and check that filter 1 cannot be renamed or deleted, and that it
 * becomes current again when the current filter goes away.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PowerPMStandalone;
using SydeZa;
using Xunit;

namespace Tests
{
    public class FilterTests
    {
        /// <summary>
        /// The current filter id and condition are static, so before every test they are put back
        /// to filter 1 with no condition; otherwise one test's Apply would carry over into the
        /// next.
        /// </summary>
        public FilterTests()
        {
            TestSupport.ResetDatabase();
            SharedUtility.currentFilterId = 1;
            SharedUtility.currentFilterCondition = "";
        }

        // filter 表的每一行 "filter_id filter_name filter_condition"
        private static List<string> FilterRows()
        {
            // Rows are ordered by id so the list compares in sequence, and an empty condition
            // still leaves the trailing separator, as in "1 默认过滤器 ".
            return TestSupport.Rows("select * from filter order by filter_id");
        }

        private static PMNode SelectedNode(FormFilter formFilter)
        {
            // Reads only the first node of the selection, which after opening or after Add is the
            // filter those steps selected.
            return formFilter.axPMDocumentInFormFilter.SelectSet.GetNodeAt(0);
        }

        [Fact]
        public void ListMarksCurrentFilterAndAddSelectsNewFilter()
        {
            using (FormMain formMain = new FormMain())
            using (FormFilter formFilter = new FormFilter(formMain))
            {
                PMNode defaultNode = SelectedNode(formFilter);
                Assert.Equal("默认过滤器", defaultNode.get_NamedValue("filter_name"));

                // Add inserts filter 2 with the default new name and an empty condition, and moves
                // the selection to it.
                TestSupport.Call(formFilter, "toolStripButtonAdd_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "1 默认过滤器 ", "2 新过滤器 " }, FilterRows());
                PMNode newNode = SelectedNode(formFilter);
                Assert.Equal(2, Convert.ToInt32(newNode.get_NamedValue("filter_id")));

                // With the current filter id at 1 from the constructor, the default filter draws
                // the yes mark and the new filter draws the no mark.
                Assert.Equal("是 ✔", TestSupport.Draw(formFilter, "axPMGridInFormFilter_PreDrawCell", defaultNode, "PMGRID_COLUMN_ID_当前过滤器"));
                Assert.Equal("否 ✘", TestSupport.Draw(formFilter, "axPMGridInFormFilter_PreDrawCell", newNode, "PMGRID_COLUMN_ID_当前过滤器"));
            }
        }

        [Fact]
        public void ApplyMakesSelectedFilterCurrent()
        {
            using (FormMain formMain = new FormMain())
            using (FormFilter formFilter = new FormFilter(formMain))
            {
                TestSupport.Call(formFilter, "toolStripButtonAdd_Click", null, EventArgs.Empty);
                // The condition is set on the grid node only, not in the table, so Apply must take
                // it from the node.
                SelectedNode(formFilter).set_NamedValue("filter_condition", "task_code like 'A%'");

                TestSupport.Call(formFilter, "toolStripButtonApply_Click", null, EventArgs.Empty);

                Assert.Equal(2, SharedUtility.currentFilterId);
                Assert.Equal("task_code like 'A%'", SharedUtility.currentFilterCondition);
            }
        }

        [Fact]
        public void DeleteAsksKeepsFilterOneAndFallsBackToIt()
        {
            using (FormMain formMain = new FormMain())
            using (FormFilter formFilter = new FormFilter(formMain))
            {
                TestSupport.Call(formFilter, "toolStripButtonAdd_Click", null, EventArgs.Empty);
                TestSupport.Call(formFilter, "toolStripButtonApply_Click", null, EventArgs.Empty);
                PMSelectSet selectSet = formFilter.axPMDocumentInFormFilter.SelectSet;
                // Apply made filter 2 current, and adding the first grid node puts filter 1 into
                // the selection as well, so Delete is asked to remove both.
                selectSet.AddNode(formFilter.axPMDocumentInFormFilter.GetRootNode().GetFirstSubNode().GetHandle());

                // Answering Cancel to the confirmation must leave both rows in place.
                TestSupport.AnswerNextMessage(DialogResult.Cancel);
                TestSupport.Call(formFilter, "toolStripButtonDelete_Click", null, EventArgs.Empty);
                Assert.Equal(2, FilterRows().Count);

                // The returned array is read after Delete runs, when it holds the text of the
                // message that was shown.
                string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                TestSupport.Call(formFilter, "toolStripButtonDelete_Click", null, EventArgs.Empty);

                Assert.Contains("确实要删除选中的过滤器吗？", message[0]);
                // Only filter 2 is removed and filter 1 survives even though it was selected;
                // since the deleted filter was current, the current id falls back to 1.
                Assert.Equal(new[] { "1 默认过滤器 " }, FilterRows());
                Assert.Equal(1, SharedUtility.currentFilterId);
                Assert.Equal("默认过滤器", formFilter.axPMDocumentInFormFilter.GetRootNode().GetFirstSubNode().get_NamedValue("filter_name"));
            }
        }

        [Fact]
        public void EditingNameRenamesFilterButNotFilterOne()
        {
            using (FormMain formMain = new FormMain())
            using (FormFilter formFilter = new FormFilter(formMain))
            {
                PMNode defaultNode = SelectedNode(formFilter);
                TestSupport.Call(formFilter, "toolStripButtonAdd_Click", null, EventArgs.Empty);

                // Editing the name cell of filter 1 is refused and reports false, while the same
                // edit on filter 2 is accepted and written to the table.
                Assert.False(TestSupport.EditCell(formFilter, "axPMGridInFormFilter", defaultNode, "PMGRID_COLUMN_ID_过滤器名称", "x"));
                Assert.True(TestSupport.EditCell(formFilter, "axPMGridInFormFilter", SelectedNode(formFilter), "PMGRID_COLUMN_ID_过滤器名称", "关键任务"));

                Assert.Equal(new[] { "1 默认过滤器 ", "2 关键任务 " }, FilterRows());
            }
        }

        [Fact]
        public void ModifySavesNameAndConditionOfCurrentFilter()
        {
            using (FormMain formMain = new FormMain())
            using (FormFilter formFilter = new FormFilter(formMain))
            {
                TestSupport.Call(formFilter, "toolStripButtonAdd_Click", null, EventArgs.Empty);
                TestSupport.Call(formFilter, "toolStripButtonApply_Click", null, EventArgs.Empty);

                // 对话框打开后填写名称和条件，按确定
                TestSupport.OnNextForm<FormModifyFilter>(delegate (FormModifyFilter form)
                {
                    TestSupport.Get<TextBox>(form, "textBoxFilterName").Text = "里程碑";
                    TestSupport.Get<TextBox>(form, "textBoxFilterCondition").Text = "target_drtn_hr_cnt = 0";
                    TestSupport.Get<Button>(form, "buttonOK").PerformClick();
                });
                // The dialog handler is registered before Modify runs, because Modify opens the
                // dialog and waits in it until the handler presses OK.
                TestSupport.Call(formFilter, "toolStripButtonModify_Click", null, EventArgs.Empty);

                // Because Apply made filter 2 current, Modify writes the new name and condition to
                // its row, to its grid node and to the shared current condition.
                Assert.Equal(new[] { "1 默认过滤器 ", "2 里程碑 target_drtn_hr_cnt = 0" }, FilterRows());
                Assert.Equal("里程碑", SelectedNode(formFilter).get_NamedValue("filter_name"));
                Assert.Equal("target_drtn_hr_cnt = 0", SharedUtility.currentFilterCondition);
            }
        }
    }
}
