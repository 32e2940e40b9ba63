/*
 * Tests for FormWBS. Each test builds a fresh database with CreateWBS, then opens FormMain and a
 * FormWBS over it. The form's private handlers are driven through TestSupport rather than by
 * clicking. Assertions check both the database, through Scalar, and the nodes held by FormMain's
 * axPMDocumentInFormMain. Toolbar handlers act on the document's SelectSet, so Select must run
 * before the handler is called.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AxSydeZa;
using PowerPMShared;
using PowerPMStandalone;
using SydeZa;
using Xunit;

namespace Tests
{
    public class WBSTests
    {
        /// <summary>
        /// 新的测试数据库：项目 1 的根WBS 1 下有WBS 2（A，序号 0）和 3（B，序号 1），WBS 2 下有作业 1
        /// </summary>
        private static void CreateWBS()
        {
            // The inserts rely on the root WBS 1 and project 1 that the schema creates when the
            // database is rebuilt on connection.
            TestSupport.ResetDatabase();
            _Connection connection = SharedUtility.ConnectToDatabase("");
            SharedUtility.ExecuteQuery("insert into wbs values (2, 1, 1, 0, 'A', '甲')", connection);
            SharedUtility.ExecuteQuery("insert into wbs values (3, 1, 1, 1, 'B', '乙')", connection);
            // The delete test expects this task to disappear together with WBS 2.
            SharedUtility.ExecuteQuery("insert into task (task_id, proj_id, wbs_id, clndr_id, task_code, task_name, target_drtn_hr_cnt) values (1, 1, 2, 1, 'T1', '作业', 8)", connection);
            // Gives WBS 2 indicator 1 a value of 100 and a share weight of 1; the edit and draw
            // tests read these back.
            SharedUtility.ExecuteQuery("insert into wbsindicator values (2, 1, 100, 1)", connection);
            connection.Close();
        }

        /// <summary>
        /// The selection is cleared first, so each call replaces it; every id must exist, because
        /// GetWBSByID's result is used directly.
        /// </summary>
        private static void Select(FormMain formMain, params int[] wbsIDs)
        {
            formMain.axPMDocumentInFormMain.SelectSet.RemoveAllNode();
            foreach (int wbsID in wbsIDs)
                formMain.axPMDocumentInFormMain.SelectSet.AddNode(formMain.axPMDocumentInFormMain.GetWBSByID(wbsID).GetHandle());
        }

        [Fact]
        public void OpenHidesTaskRowsUntilClosed()
        {
            CreateWBS();
            using (FormMain formMain = new FormMain())
            using (FormWBS formWBS = new FormWBS(formMain))
            {
                // The PMDocument is taken from the ActiveX wrapper so hidden state can be queried
                // node by node.
                PMDocument document = (PMDocument)formMain.axPMDocumentInFormMain.GetOcx();
                PMNode task = document.GetTaskByID(1);
                Assert.True(document.GetNodeIsHide(task));
                Assert.False(document.GetNodeIsHide(document.GetWBSByID(2)));
                // The closing handler is called directly with null arguments; it must show task
                // rows again.
                TestSupport.Call(formWBS, "FormWBS_FormClosing", null, null);
                Assert.False(document.GetNodeIsHide(task));
            }
        }

        [Fact]
        public void AddSavesNewWBSUnderSelectedNode()
        {
            CreateWBS();
            using (FormMain formMain = new FormMain())
            using (FormWBS formWBS = new FormWBS(formMain))
            {
                // With WBS 2 (code A) selected, the new WBS gets id 4, the next after 2 and 3, and
                // the code A.1 as A's first child.
                Select(formMain, 2);
                TestSupport.Call(formWBS, "toolStripButtonAddWBS_Click", null, EventArgs.Empty);

                Assert.Equal(2, TestSupport.Scalar("select parent_wbs_id from wbs where wbs_id = 4"));
                Assert.Equal("A.1", TestSupport.Scalar("select wbs_short_name from wbs where wbs_id = 4"));
                Assert.Equal("新WBS", formMain.axPMDocumentInFormMain.GetWBSByID(4).get_NamedValue("wbs_name"));
            }
        }

        [Fact]
        public void DeleteAsksThenRemovesWBSWithItsRowsButNotProjectRoot()
        {
            CreateWBS();
            using (FormMain formMain = new FormMain())
            using (FormWBS formWBS = new FormWBS(formMain))
            {
                // Root 1 is selected together with WBS 2; only WBS 2 goes, so the count drops from
                // 3 to 2 and root 1 remains.
                Select(formMain, 1, 2);
                // Queued before the click, because the confirmation is shown modally inside the
                // handler.
                string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                TestSupport.Call(formWBS, "toolStripButtonDeleteWBS_Click", null, EventArgs.Empty);

                Assert.Contains("确实要删除选中的WBS吗", message[0]);
                Assert.Equal(2, TestSupport.Scalar("select count(*) from wbs"));
                Assert.Equal(0, TestSupport.Scalar("select count(*) from wbs where wbs_id = 2"));
                Assert.Equal(0, TestSupport.Scalar("select count(*) from task"));
                Assert.Equal(0, TestSupport.Scalar("select count(*) from wbsindicator"));
                Assert.Null(formMain.axPMDocumentInFormMain.GetWBSByID(2));
            }
        }

        [Fact]
        public void MoveUpAndDownKeepOrderInDatabase()
        {
            CreateWBS();
            using (FormMain formMain = new FormMain())
            using (FormWBS formWBS = new FormWBS(formMain))
            {
                // WBS 3 (seq 1) moving up swaps seq numbers with WBS 2, and the tree's first child
                // under root 1 becomes 3.
                Select(formMain, 3);
                TestSupport.Call(formWBS, "toolStripButtonMoveUp_Click", null, EventArgs.Empty);
                Assert.Equal(0, TestSupport.Scalar("select seq_num from wbs where wbs_id = 3"));
                Assert.Equal(1, TestSupport.Scalar("select seq_num from wbs where wbs_id = 2"));
                Assert.Equal(3, formMain.axPMDocumentInFormMain.GetWBSByID(1).GetFirstSubNode().get_NamedValue("wbs_id"));

                // 已是第一个：不动
                TestSupport.Call(formWBS, "toolStripButtonMoveUp_Click", null, EventArgs.Empty);
                Assert.Equal(0, TestSupport.Scalar("select seq_num from wbs where wbs_id = 3"));

                // Moving down from first place restores the original order, 2 then 3.
                TestSupport.Call(formWBS, "toolStripButtonMoveDown_Click", null, EventArgs.Empty);
                Assert.Equal(1, TestSupport.Scalar("select seq_num from wbs where wbs_id = 3"));
                Assert.Equal(0, TestSupport.Scalar("select seq_num from wbs where wbs_id = 2"));
            }
        }

        [Fact]
        public void EditSavesCodeNameAndShareWeight()
        {
            CreateWBS();
            using (FormMain formMain = new FormMain())
            using (FormWBS formWBS = new FormWBS(formMain))
            {
                PMNode wbsNode = formMain.axPMDocumentInFormMain.GetWBSByID(2);
                // Each EditCell commits on its own, and their results are not checked; the
                // assertions below show where each value lands.
                TestSupport.EditCell(formWBS, "axPMGridInFormWBS", wbsNode, "FIX_WBS代码", "A-01");
                TestSupport.EditCell(formWBS, "axPMGridInFormWBS", wbsNode, "FIX_WBS名称", "土建");
                TestSupport.EditCell(formWBS, "axPMGridInFormWBS", wbsNode, "INDICATOR_1_分摊权重", "2.5");
                // 不是数字的分摊权重不保存
                TestSupport.EditCell(formWBS, "axPMGridInFormWBS", wbsNode, "INDICATOR_1_分摊权重", "abc");

                // The code is checked in the database, but the name only on the node.
                Assert.Equal("A-01", TestSupport.Scalar("select wbs_short_name from wbs where wbs_id = 2"));
                Assert.Equal("土建", wbsNode.get_NamedValue("wbs_name"));
                Assert.Equal(2.5, TestSupport.Scalar("select share_weight from wbsindicator where wbs_id = 2 and indicator_id = 1"));
                // Still 100, so editing the share weight leaves the indicator value unchanged; the
                // weight stays 2.5 after the rejected "abc".
                Assert.Equal(100.0, TestSupport.Scalar("select indicator_value from wbsindicator where wbs_id = 2 and indicator_id = 1"));
                Assert.Equal(2.5, SharedUtility.indicatorInfo.GetPMNodeIndicatorValueByColId(wbsNode, "INDICATOR_1_分摊权重"));
            }
        }

        [Fact]
        public void SetColumnRebuildsGridColumns()
        {
            CreateWBS();
            using (FormMain formMain = new FormMain())
            using (FormWBS formWBS = new FormWBS(formMain))
            {
                // FormSetColumn edits this shared wbsColumnInfo, which the assertions read after
                // the dialog is disposed.
                GenericColumnInfo columnInfo = SharedUtility.wbsColumnInfo;
                object pmGrid = TestSupport.Get<AxPMGrid>(formWBS, "axPMGridInFormWBS").GetOcx();
                using (FormSetColumn formSetColumn = new FormSetColumn(columnInfo, (PMGrid)pmGrid))
                {
                    // 列表：WBS代码、WBS名称、投资指标值……；不显示 WBS代码，投资指标值上移到 WBS名称之前
                    CheckedListBox checkedListBox = TestSupport.Get<CheckedListBox>(formSetColumn, "checkedListBoxColumn");
                    // Per the comment above, index 0 is WBS代码 and index 2 is 投资指标值; after the
                    // move-up, the indicator sits at index 1, before WBS名称.
                    checkedListBox.SetItemChecked(0, false);
                    checkedListBox.SelectedIndex = 2;
                    TestSupport.Call(formSetColumn, "buttonMoveUp_Click", null, EventArgs.Empty);
                    TestSupport.Call(formSetColumn, "buttonOK_Click", null, EventArgs.Empty);
                }

                PMNode column = columnInfo.selectedColumnDocument.GetRootNode().GetFirstSubNode();
                Assert.Equal("INDICATOR_1_指标值", column.get_NamedValue("column_id"));
                Assert.Equal("FIX_WBS名称", column.GetNextSibling().get_NamedValue("column_id"));
                Assert.Null(GenericColumnInfo.FindColumn(columnInfo.selectedColumnDocument, "FIX_WBS代码"));
                // Reads the private columns list of the grid object via reflection to confirm the
                // grid was rebuilt with 5 columns.
                Assert.Equal(5, ((IList)TestSupport.Get<object>(pmGrid, "columns")).Count);
            }
        }

        [Fact]
        public void PreDrawCellPutsUnitWhereItsNumberSignSays()
        {
            CreateWBS();
            using (FormMain formMain = new FormMain())
            using (FormWBS formWBS = new FormWBS(formMain))
            {
                PMNode wbsNode = formMain.axPMDocumentInFormMain.GetWBSByID(2);
                // Set only on the node, not in the database, so the drawn value comes from the
                // node.
                wbsNode.set_NamedValue("INDICATOR_2_指标值", 1234.5);
                // 投资的单位 ¥#：# 在第一个字符之后，单位写在数值前；工程量的单位 m³ 没有 #，写在数值后
                Assert.Equal("¥" + 100.0.ToString("#,0.00"), TestSupport.Draw(formWBS, "axPMGridInFormWBS_PreDrawCell", wbsNode, "INDICATOR_1_指标值"));
                Assert.Equal(1234.5.ToString("#,0.00") + "m³", TestSupport.Draw(formWBS, "axPMGridInFormWBS_PreDrawCell", wbsNode, "INDICATOR_2_指标值"));
                // 分摊权重不带单位
                Assert.Equal(1.0.ToString("0.00"), TestSupport.Draw(formWBS, "axPMGridInFormWBS_PreDrawCell", wbsNode, "INDICATOR_1_分摊权重"));
            }
        }
    }
}
