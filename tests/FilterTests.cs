using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxSydeZa;
using PowerPMStandalone;
using SydeZa;
using Xunit;

namespace Tests
{
    public class FilterTests
    {
        public FilterTests()
        {
            TestSupport.ResetDatabase();
            SharedUtility.currentFilterId = 1;
            SharedUtility.currentFilterCondition = "";
        }

        // filter 表的每一行 "filter_id filter_name filter_condition"
        private static List<string> FilterRows()
        {
            List<string> rows = new List<string>();
            _Connection connection = SharedUtility.ConnectToDatabase("");
            _Recordset recordset = SharedUtility.GetRecordset("select * from filter order by filter_id", connection);
            for (; !recordset.EOF; recordset.MoveNext())
                rows.Add(String.Format("{0} {1} {2}", recordset.Fields[0].Value, recordset.Fields[1].Value, recordset.Fields[2].Value));
            recordset.Close();
            connection.Close();
            return rows;
        }

        private static PMNode SelectedNode(FormFilter formFilter)
        {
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

                TestSupport.Call(formFilter, "toolStripButtonAdd_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "1 默认过滤器 ", "2 新过滤器 " }, FilterRows());
                PMNode newNode = SelectedNode(formFilter);
                Assert.Equal(2, Convert.ToInt32(newNode.get_NamedValue("filter_id")));

                _IPMGridEvents_PreDrawCellEvent current = new _IPMGridEvents_PreDrawCellEvent(null, defaultNode, "PMGRID_COLUMN_ID_当前过滤器");
                _IPMGridEvents_PreDrawCellEvent other = new _IPMGridEvents_PreDrawCellEvent(null, newNode, "PMGRID_COLUMN_ID_当前过滤器");
                TestSupport.Call(formFilter, "axPMGridInFormFilter_PreDrawCell", null, current);
                TestSupport.Call(formFilter, "axPMGridInFormFilter_PreDrawCell", null, other);
                Assert.Equal("是 ✔", current.bstrText);
                Assert.Equal("否 ✘", other.bstrText);
            }
        }

        [Fact]
        public void ApplyMakesSelectedFilterCurrent()
        {
            using (FormMain formMain = new FormMain())
            using (FormFilter formFilter = new FormFilter(formMain))
            {
                TestSupport.Call(formFilter, "toolStripButtonAdd_Click", null, EventArgs.Empty);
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
                selectSet.AddNode(formFilter.axPMDocumentInFormFilter.GetRootNode().GetFirstSubNode().GetHandle());

                TestSupport.AnswerNextMessage(DialogResult.Cancel);
                TestSupport.Call(formFilter, "toolStripButtonDelete_Click", null, EventArgs.Empty);
                Assert.Equal(2, FilterRows().Count);

                string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                TestSupport.Call(formFilter, "toolStripButtonDelete_Click", null, EventArgs.Empty);

                Assert.Contains("确实要删除选中的过滤器吗？", message[0]);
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
                SharedUtility.currentTextBoxControl = null;

                TestSupport.Call(formFilter, "axPMGridInFormFilter_PreEditCell", null,
                    new _IPMGridEvents_PreEditCellEvent(0, 0, 20, 320, 20, defaultNode, "PMGRID_COLUMN_ID_过滤器名称", null, null));
                Assert.Null(SharedUtility.currentTextBoxControl);

                TestSupport.Call(formFilter, "axPMGridInFormFilter_PreEditCell", null,
                    new _IPMGridEvents_PreEditCellEvent(0, 0, 40, 320, 20, SelectedNode(formFilter), "PMGRID_COLUMN_ID_过滤器名称", null, null));
                TextBox textBox = SharedUtility.currentTextBoxControl;
                textBox.Text = "关键任务";
                TestSupport.Call(formFilter, "axPMGridInFormFilter_KeyPressInEditControl", textBox, new KeyPressEventArgs('\r'));

                Assert.Equal(new[] { "1 默认过滤器 ", "2 关键任务 " }, FilterRows());
                Assert.True(textBox.IsDisposed);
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
                Timer timer = new Timer();
                timer.Interval = 20;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is FormModifyFilter && form.Visible)
                        {
                            timer.Stop();
                            TestSupport.Get<TextBox>(form, "textBoxFilterName").Text = "里程碑";
                            TestSupport.Get<TextBox>(form, "textBoxFilterCondition").Text = "target_drtn_hr_cnt = 0";
                            TestSupport.Get<Button>(form, "buttonOK").PerformClick();
                            return;
                        }
                    }
                };
                timer.Start();
                TestSupport.Call(formFilter, "toolStripButtonModify_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "1 默认过滤器 ", "2 里程碑 target_drtn_hr_cnt = 0" }, FilterRows());
                Assert.Equal("里程碑", SelectedNode(formFilter).get_NamedValue("filter_name"));
                Assert.Equal("target_drtn_hr_cnt = 0", SharedUtility.currentFilterCondition);
            }
        }
    }
}
