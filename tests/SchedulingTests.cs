/*
 * Tests of the scheduling form, which computes task dates from predecessor links in one timer and
 * saves them in a second timer. Each test builds the database, opens the main form and the
 * scheduling form, and runs the toolbar handlers by name. The timers are driven by calling their
 * Tick handlers directly until each one turns itself off. Outcomes are read from the messages
 * shown, from whether the form refuses to close, and from the task and project columns in the
 * database. A cycle, an aborted run and a failing save each end with no dates written.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using AxSydeZa;
using PowerPMStandalone;
using SydeZa;
using Xunit;

namespace Tests
{
    public class SchedulingTests
    {
        /// <summary>
        /// 项目 1（数据日期 2025-01-01 00:00）下三个作业：A 8 小时 → B 16 小时 → C 8 小时（B→C 延时 8 小时）
        /// </summary>
        private static void CreateLinkedTasks(bool withCycle)
        {
            // The database is reset first so that task ids 1 to 3 are free and only these links
            // exist.
            TestSupport.ResetDatabase();
            _Connection connection = SharedUtility.ConnectToDatabase("");
            SharedUtility.ExecuteQuery("insert into task (task_id, proj_id, wbs_id, clndr_id, task_code, task_name, target_drtn_hr_cnt) values (1, 1, 1, 1, 'A', '作业A', 8)", connection);
            SharedUtility.ExecuteQuery("insert into task (task_id, proj_id, wbs_id, clndr_id, task_code, task_name, target_drtn_hr_cnt) values (2, 1, 1, 1, 'B', '作业B', 16)", connection);
            SharedUtility.ExecuteQuery("insert into task (task_id, proj_id, wbs_id, clndr_id, task_code, task_name, target_drtn_hr_cnt) values (3, 1, 1, 1, 'C', '作业C', 8)", connection);
            // The taskpred rows are inserted by position; the second row carries the 8 hour lag
            // between B and C.
            SharedUtility.ExecuteQuery("insert into taskpred values (1, 2, 1, 0, 0)", connection);
            SharedUtility.ExecuteQuery("insert into taskpred values (2, 3, 2, 0, 8)", connection);
            if (withCycle)
                SharedUtility.ExecuteQuery("insert into taskpred values (3, 1, 3, 0, 0)", connection);
            connection.Close();
        }

        /// <summary>
        /// 一直触发窗体的定时器，直到它自己停下（最多 2 秒）
        /// </summary>
        private static void TickUntilStopped(FormScheduling formScheduling, string timer)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            // No message loop runs during a test, so the Tick handler is called directly; the 2
            // second cap turns a timer that never stops into an assertion failure instead of a
            // hang.
            while (TestSupport.Get<System.Windows.Forms.Timer>(formScheduling, timer).Enabled && stopwatch.ElapsedMilliseconds < 2000)
            {
                Thread.Sleep(20);
                TestSupport.Call(formScheduling, timer + "_Tick", null, EventArgs.Empty);
            }
            Assert.False(TestSupport.Get<System.Windows.Forms.Timer>(formScheduling, timer).Enabled);
        }

        private static object ReadTaskColumn(int taskID, string column)
        {
            // A date that was never computed comes back as DBNull.Value.
            return TestSupport.Scalar(String.Format("select {0} from task where task_id = {1}", column, taskID));
        }

        private static bool IsClosingCancelled(FormScheduling formScheduling)
        {
            // A user close that is not yet cancelled; the handler sets Cancel when the form must
            // stay open.
            FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            TestSupport.Call(formScheduling, "FormScheduling_FormClosing", formScheduling, e);
            return e.Cancel;
        }

        [Fact]
        public void StartComputesAndSavesTaskDates()
        {
            CreateLinkedTasks(false);
            using (FormMain formMain = new FormMain())
            using (FormScheduling formScheduling = new FormScheduling(formMain))
            {
                TestSupport.Call(formScheduling, "toolStripButtonStartScheduling_Click", null, EventArgs.Empty);
                // Closing is refused as soon as the run starts.
                Assert.True(IsClosingCancelled(formScheduling));
                TickUntilStopped(formScheduling, "timerInFormScheduling");

                // 计算已结束，保存还在进行：仍不能关闭
                Assert.True(IsClosingCancelled(formScheduling));
                // The completion message appears during the save phase, so its answer is armed
                // before the save timer is ticked and its text is read afterwards.
                string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                TickUntilStopped(formScheduling, "timerToSaveInFormScheduling");

                Assert.Contains("进度计算完成。", message[0]);
                Assert.False(IsClosingCancelled(formScheduling));
                // The expected values count plain clock hours from the data date: A covers hours 0
                // to 8, B starts at 8 and ends 16 hours later at 24, and the 8 hour lag puts C at
                // 32, ending at 40.
                Assert.Equal(new DateTime(2025, 1, 1, 0, 0, 0), ReadTaskColumn(1, "early_start_date"));
                Assert.Equal(new DateTime(2025, 1, 1, 8, 0, 0), ReadTaskColumn(1, "early_end_date"));
                Assert.Equal(new DateTime(2025, 1, 1, 8, 0, 0), ReadTaskColumn(2, "early_start_date"));
                Assert.Equal(new DateTime(2025, 1, 2, 0, 0, 0), ReadTaskColumn(2, "early_end_date"));
                Assert.Equal(new DateTime(2025, 1, 2, 8, 0, 0), ReadTaskColumn(3, "early_start_date"));
                Assert.Equal(new DateTime(2025, 1, 2, 16, 0, 0), ReadTaskColumn(3, "early_end_date"));
            }
        }

        [Fact]
        public void FailedSaveIsReported()
        {
            CreateLinkedTasks(false);
            using (FormMain formMain = new FormMain())
            using (FormScheduling formScheduling = new FormScheduling(formMain))
            {
                // 作业表拒绝更新，计算后的保存失败
                _Connection connection = SharedUtility.ConnectToDatabase("");
                // The trigger aborts every update of the task table; it is created after the forms
                // load, so only the save step meets it.
                SharedUtility.ExecuteQuery("create trigger task_readonly before update on task begin select raise(abort, 'task is read-only'); end", connection);
                connection.Close();

                TestSupport.Call(formScheduling, "toolStripButtonStartScheduling_Click", null, EventArgs.Empty);
                TickUntilStopped(formScheduling, "timerInFormScheduling");
                string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                TickUntilStopped(formScheduling, "timerToSaveInFormScheduling");

                // Only the failure text is shown, not the completion text, and the dates stay
                // empty.
                Assert.Contains("进度计算结果保存失败！", message[0]);
                Assert.DoesNotContain("进度计算完成。", message[0]);
                Assert.Equal(DBNull.Value, ReadTaskColumn(1, "early_start_date"));
            }
        }

        [Fact]
        public void CycleIsReportedAndNothingSaved()
        {
            CreateLinkedTasks(true);
            using (FormMain formMain = new FormMain())
            using (FormScheduling formScheduling = new FormScheduling(formMain))
            {
                // The answer is armed before starting, since the cycle may be reported during the
                // first ticks.
                string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                TestSupport.Call(formScheduling, "toolStripButtonStartScheduling_Click", null, EventArgs.Empty);
                TickUntilStopped(formScheduling, "timerInFormScheduling");

                Assert.Contains("逻辑关系中有环路！", message[0]);
                // The save timer was never started, so no task dates are written.
                Assert.False(TestSupport.Get<System.Windows.Forms.Timer>(formScheduling, "timerToSaveInFormScheduling").Enabled);
                Assert.Equal(DBNull.Value, ReadTaskColumn(1, "early_start_date"));
                Assert.Equal(DBNull.Value, ReadTaskColumn(3, "early_end_date"));
            }
        }

        [Fact]
        public void AbortStopsTheRun()
        {
            CreateLinkedTasks(false);
            using (FormMain formMain = new FormMain())
            using (FormScheduling formScheduling = new FormScheduling(formMain))
            {
                TestSupport.Call(formScheduling, "toolStripButtonStartScheduling_Click", null, EventArgs.Empty);
                // Abort is pressed straight after Start, before any tick has run.
                TestSupport.Call(formScheduling, "toolStripButtonAbortScheduling_Click", null, EventArgs.Empty);
                string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                TickUntilStopped(formScheduling, "timerInFormScheduling");

                Assert.Contains("进度计算已终止！", message[0]);
                // After the abort the form can close again.
                Assert.False(IsClosingCancelled(formScheduling));
                Assert.Equal(DBNull.Value, ReadTaskColumn(3, "early_start_date"));
            }
        }

        [Fact]
        public void EditedDataDateIsSaved()
        {
            TestSupport.ResetDatabase();
            using (FormMain formMain = new FormMain())
            using (FormScheduling formScheduling = new FormScheduling(formMain))
            {
                AxPMDocument document = TestSupport.Get<AxPMDocument>(formScheduling, "axPMDocumentInFormScheduling");
                // The pre-edit event targets the data date column of the project node, which opens
                // the shared edit box filled with the current data date as yyyy-MM-dd.
                TestSupport.Call(formScheduling, "axPMGridInFormScheduling_PreEditCell", null,
                                 new _IPMGridEvents_PreEditCellEvent(0, 200, 20, 100, 20, document.GetRootNode().GetFirstSubNode(), "PMGRID_COLUMN_ID_数据日期", null, ""));
                Assert.Equal("2025-01-01", SharedUtility.currentTextBoxControl.Text);

                SharedUtility.currentTextBoxControl.Text = "2025-03-10";
                // Enter typed in the edit box commits the text: the project in the main form's
                // document takes the new data date, and the project row's last_recalc_date is set
                // to it.
                TestSupport.Call(formScheduling, "axPMGridInFormScheduling_KeyPressInEditControl", SharedUtility.currentTextBoxControl, new KeyPressEventArgs('\r'));

                Assert.Equal(new DateTime(2025, 3, 10), formMain.axPMDocumentInFormMain.GetPrjctByID(1).DataDate);
                Assert.Equal(new DateTime(2025, 3, 10), TestSupport.Scalar("select last_recalc_date from project where proj_id = 1"));
            }
        }
    }
}
