/*
 * Runs the calendar screens against a freshly reset database and checks that the database rows,
 * the main form's document and the calendar forms' documents and grids stay in step. Each test
 * opens FormMain and FormCalendar, drives the forms' handlers by name through TestSupport.Call and
 * TestSupport.EditCell, answers message boxes ahead of time with TestSupport.AnswerNextMessage,
 * and reads cell text back through the forms' PreDrawCell handlers with TestSupport.Draw. Weekday
 * entries use the dates 0 to 6, and dated entries use numbers from
 * SharedUtility.DateTimeToDateNumber, so the queries filter with wrkhr_date >= 10000 or < 7 to
 * look at one kind only. The tests show that calendar 1 cannot be renamed or deleted, and that its
 * entries cannot be changed.
 */
using System;
using System.Windows.Forms;
using AxSydeZa;
using PowerPMStandalone;
using SydeZa;
using Xunit;

namespace Tests
{
    public class CalendarTests
    {
        /// <summary>
        /// This is the date number of the day the class is first used. The tests treat today + n as
        /// the date number n days later, so consecutive dated entries compare as consecutive
        /// integers.
        /// </summary>
        private static readonly int today = SharedUtility.DateTimeToDateNumber(DateTime.Today);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a reset database.
        /// It also starts with no month calendar control left in SharedUtility's static field by an
        /// earlier test.
        /// </summary>
        public CalendarTests()
        {
            TestSupport.ResetDatabase();
            SharedUtility.currentMonthCalendarControl = null;
        }

        /// <summary>
        /// Scans only the direct children of the root of the AxPMDocument held in the named form
        /// field. It returns the first child whose named value converts to value, or null when none
        /// does. Because Convert.ToInt32(null) gives 0, a node lacking the value would match 0.
        /// </summary>
        private static PMNode Leaf(object form, string documentField, string name, int value)
        {
            for (PMNode node = TestSupport.Get<AxPMDocument>(form, documentField).GetRootNode().GetFirstSubNode(); null != node; node = node.GetNextSibling())
                if (value == Convert.ToInt32(node.get_NamedValue(name))) return node;
            return null;
        }

        /// <summary>
        /// Adding a calendar inserts row 2, named 新日历 (new calendar), with the same hour figures as
        /// calendar 1. It copies calendar 1's weekday rows, makes the new calendar known to the
        /// main form's document, and leaves it as the only selected node in the calendar form.
        /// </summary>
        [Fact]
        public void AddListsNewCalendarWithDefaultWeekdays()
        {
            using (FormMain formMain = new FormMain())
            using (FormCalendar formCalendar = new FormCalendar(formMain))
            {
                TestSupport.Call(formCalendar, "toolStripButtonAddCalendar_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "1 默认日历 8 40 160 2400", "2 新日历 8 40 160 2400" }, TestSupport.Rows("select * from calendar order by clndr_id"));
                Assert.Equal(TestSupport.Rows("select wrkhr_date, wrkhr_hour from workhour where clndr_id = 1 order by wrkhr_date"),
                             TestSupport.Rows("select wrkhr_date, wrkhr_hour from workhour where clndr_id = 2 order by wrkhr_date"));
                // Weekday 1 of the new calendar, read through the main form's document, carries
                // the hour value copied with calendar 1's rows.
                Assert.Equal(126720, formMain.axPMDocumentInFormMain.GetClndrByID(2).GetWrkhrByDate(1).Hour);

                PMSelectSet selectSet = TestSupport.Get<AxPMDocument>(formCalendar, "axPMDocumentInFormCalendar").SelectSet;
                PMNode newNode = selectSet.GetNodeAt(0);
                Assert.Equal(1, selectSet.GetNodeCount());
                Assert.Equal(2, Convert.ToInt32(newNode.get_NamedValue("clndr_id")));
                // The default column draws 否 (no) for the new calendar and 是 (yes) for calendar 1.
                // Yearly hours draw as the last stored figure, 2400.
                Assert.Equal("新日历", TestSupport.Draw(formCalendar, "axPMGridInFormCalendar_PreDrawCell", newNode, "PMGRID_COLUMN_ID_日历名称"));
                Assert.Equal("2400", TestSupport.Draw(formCalendar, "axPMGridInFormCalendar_PreDrawCell", newNode, "PMGRID_COLUMN_ID_年工时"));
                Assert.Equal("否", TestSupport.Draw(formCalendar, "axPMGridInFormCalendar_PreDrawCell", newNode, "PMGRID_COLUMN_ID_默认"));
                Assert.Equal("是", TestSupport.Draw(formCalendar, "axPMGridInFormCalendar_PreDrawCell", Leaf(formCalendar, "axPMDocumentInFormCalendar", "clndr_id", 1), "PMGRID_COLUMN_ID_默认"));
            }
        }

        /// <summary>
        /// After the add, the selection holds calendar 2, and adding calendar 1 selects both. After
        /// the confirmed delete, only calendar 2 is gone from both tables and both documents, while
        /// calendar 1 stays.
        /// </summary>
        [Fact]
        public void DeleteAsksAndKeepsCalendarOne()
        {
            using (FormMain formMain = new FormMain())
            using (FormCalendar formCalendar = new FormCalendar(formMain))
            {
                TestSupport.Call(formCalendar, "toolStripButtonAddCalendar_Click", null, EventArgs.Empty);
                TestSupport.Get<AxPMDocument>(formCalendar, "axPMDocumentInFormCalendar").SelectSet.AddNode(Leaf(formCalendar, "axPMDocumentInFormCalendar", "clndr_id", 1).GetHandle());

                // This is registered before the click that shows the confirmation box. Its array
                // is read only after the click, once the box has been answered with OK.
                string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                TestSupport.Call(formCalendar, "toolStripButtonDeleteCalendar_Click", null, EventArgs.Empty);

                Assert.Contains("确实要删除选中的日历吗？", message[0]);
                // The union over both tables returns just 1, so no workhour rows of calendar 2 are
                // left behind.
                Assert.Equal(new[] { "1" }, TestSupport.Rows("select distinct clndr_id from calendar union select distinct clndr_id from workhour"));
                Assert.Null(formMain.axPMDocumentInFormMain.GetClndrByID(2));
                Assert.Null(Leaf(formCalendar, "axPMDocumentInFormCalendar", "clndr_id", 2));
                Assert.NotNull(Leaf(formCalendar, "axPMDocumentInFormCalendar", "clndr_id", 1));
            }
        }

        /// <summary>
        /// Calendar 1's name cell refuses the edit, while the new calendar takes a new name and 7.5
        /// daily hours. The text 四十 for weekly hours returns true from EditCell, yet the stored 40
        /// stays, as the row assertion shows.
        /// </summary>
        [Fact]
        public void EditingCellSavesNameAndHoursButNotCalendarOne()
        {
            using (FormMain formMain = new FormMain())
            using (FormCalendar formCalendar = new FormCalendar(formMain))
            {
                TestSupport.Call(formCalendar, "toolStripButtonAddCalendar_Click", null, EventArgs.Empty);
                PMNode newNode = Leaf(formCalendar, "axPMDocumentInFormCalendar", "clndr_id", 2);

                Assert.False(TestSupport.EditCell(formCalendar, "axPMGridInFormCalendar", Leaf(formCalendar, "axPMDocumentInFormCalendar", "clndr_id", 1), "PMGRID_COLUMN_ID_日历名称", "x"));
                Assert.True(TestSupport.EditCell(formCalendar, "axPMGridInFormCalendar", newNode, "PMGRID_COLUMN_ID_日历名称", "夜班"));
                Assert.True(TestSupport.EditCell(formCalendar, "axPMGridInFormCalendar", newNode, "PMGRID_COLUMN_ID_日工时", "7.5"));
                Assert.True(TestSupport.EditCell(formCalendar, "axPMGridInFormCalendar", newNode, "PMGRID_COLUMN_ID_周工时", "四十"));

                Assert.Equal(new[] { "1 默认日历 8 40 160 2400", "2 夜班 7.5 40 160 2400" }, TestSupport.Rows("select * from calendar order by clndr_id"));
                Assert.Equal("夜班", TestSupport.Draw(formCalendar, "axPMGridInFormCalendar_PreDrawCell", newNode, "PMGRID_COLUMN_ID_日历名称"));
                Assert.Equal("7.5", TestSupport.Draw(formCalendar, "axPMGridInFormCalendar_PreDrawCell", newNode, "PMGRID_COLUMN_ID_日工时"));
            }
        }

        /// <summary>
        /// Two adds give today and then today + 1, each with 0 hours. Deleting a selection of
        /// Sunday (date 0) and today removes only today, so the weekday rows 0 to 6 survive a
        /// delete.
        /// </summary>
        [Fact]
        public void AddAndDeleteDatedEntriesButNeverWeekdays()
        {
            using (FormMain formMain = new FormMain())
            using (FormCalendar formCalendar = new FormCalendar(formMain))
            {
                TestSupport.Call(formCalendar, "toolStripButtonAddCalendar_Click", null, EventArgs.Empty);
                using (FormModifyCalendar formModify = new FormModifyCalendar(formMain.axPMDocumentInFormMain.GetClndrByID(2)))
                {
                    // 只有周内日时增加今天，之后增加最后一个日期的下一天
                    TestSupport.Call(formModify, "toolStripButtonAddWorkHour_Click", null, EventArgs.Empty);
                    TestSupport.Call(formModify, "toolStripButtonAddWorkHour_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { today + " 0", (today + 1) + " 0" }, TestSupport.Rows("select wrkhr_date, wrkhr_hour from workhour where clndr_id = 2 and wrkhr_date >= 10000 order by wrkhr_date"));

                    PMNode sunday = Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", 0);
                    PMNode todayNode = Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", today);
                    // Weekday rows draw as weekday names (date 0 as 星期日, Sunday), and dated rows
                    // draw through SharedUtility.DateTimeToString. Monday's copied hours draw as
                    // 8-12,13-17.
                    Assert.Equal("星期日", TestSupport.Draw(formModify, "axPMGridInFormModifyCalendar_PreDrawCell", sunday, "PMGRID_COLUMN_ID_日期"));
                    Assert.Equal(SharedUtility.DateTimeToString(DateTime.Today), TestSupport.Draw(formModify, "axPMGridInFormModifyCalendar_PreDrawCell", todayNode, "PMGRID_COLUMN_ID_日期"));
                    Assert.Equal("8-12,13-17", TestSupport.Draw(formModify, "axPMGridInFormModifyCalendar_PreDrawCell", Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", 1), "PMGRID_COLUMN_ID_工时"));

                    PMSelectSet selectSet = TestSupport.Get<AxPMDocument>(formModify, "axPMDocumentInFormModifyCalendar").SelectSet;
                    // Clearing first drops any earlier selection, so exactly Sunday and today are
                    // selected for the delete.
                    selectSet.RemoveAllNode();
                    selectSet.AddNode(sunday.GetHandle());
                    selectSet.AddNode(todayNode.GetHandle());
                    TestSupport.AnswerNextMessage(DialogResult.OK);
                    TestSupport.Call(formModify, "toolStripButtonDeleteWorkHour_Click", null, EventArgs.Empty);

                    Assert.Equal(new[] { "0", "1", "2", "3", "4", "5", "6", (today + 1).ToString() }, TestSupport.Rows("select wrkhr_date from workhour where clndr_id = 2 order by wrkhr_date"));
                    // Today's entry is gone from the main form's calendar object and from the
                    // modify form's document as well as from the table.
                    Assert.Null(formMain.axPMDocumentInFormMain.GetClndrByID(2).GetWrkhrByDate(today));
                    Assert.Null(Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", today));
                }
            }
        }

        [Fact]
        public void EditingEntriesKeepsDatesUniqueAndOneWorkingWeekday()
        {
            using (FormMain formMain = new FormMain())
            using (FormCalendar formCalendar = new FormCalendar(formMain))
            {
                using (FormModifyCalendar formModify = new FormModifyCalendar(formMain.axPMDocumentInFormMain.GetClndrByID(1)))
                {
                    // For calendar 1, the add button is disabled and Monday's hours cannot be
                    // edited.
                    Assert.False(TestSupport.Get<ToolStripButton>(formModify, "toolStripButtonAddWorkHour").Enabled);
                    Assert.False(TestSupport.EditCell(formModify, "axPMGridInFormModifyCalendar", Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", 1), "PMGRID_COLUMN_ID_工时", "0"));
                }

                TestSupport.Call(formCalendar, "toolStripButtonAddCalendar_Click", null, EventArgs.Empty);
                using (FormModifyCalendar formModify = new FormModifyCalendar(formMain.axPMDocumentInFormMain.GetClndrByID(2)))
                {
                    TestSupport.Call(formModify, "toolStripButtonAddWorkHour_Click", null, EventArgs.Empty);
                    TestSupport.Call(formModify, "toolStripButtonAddWorkHour_Click", null, EventArgs.Empty);

                    // 改日期：新日期可以，已有的日期提示后不改
                    string newDate = SharedUtility.DateTimeToString(DateTime.Today.AddDays(10));
                    // Moving today's entry to today + 10 is allowed because no entry has that date
                    // yet.
                    Assert.True(TestSupport.EditCell(formModify, "axPMGridInFormModifyCalendar", Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", today), "PMGRID_COLUMN_ID_日期", newDate));
                    // This is armed before the second date edit, which tries to move today + 10
                    // onto today + 1, a date already taken. That edit shows a message containing
                    // 已经存在 (already exists) and leaves both dates unchanged.
                    string[] message = TestSupport.AnswerNextMessage(DialogResult.OK);
                    Assert.True(TestSupport.EditCell(formModify, "axPMGridInFormModifyCalendar", Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", today + 10), "PMGRID_COLUMN_ID_日期", SharedUtility.DateTimeToString(DateTime.Today.AddDays(1))));
                    Assert.Contains("已经存在", message[0]);
                    Assert.Equal(new[] { (today + 1).ToString(), (today + 10).ToString() }, TestSupport.Rows("select wrkhr_date from workhour where clndr_id = 2 and wrkhr_date >= 10000 order by wrkhr_date"));
                    Assert.Equal(newDate, TestSupport.Draw(formModify, "axPMGridInFormModifyCalendar_PreDrawCell", Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", today + 10), "PMGRID_COLUMN_ID_日期"));

                    // 改工时：看不懂的文本不改；星期二至五可以改为 0，最后一个工作日（星期一）不能改为 0
                    PMNode monday = Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", 1);
                    // After the two later edits, the row and draw assertions show Monday still
                    // holding the value stored from 9-12. Sunday and Saturday were already 0 in
                    // the copied rows.
                    TestSupport.EditCell(formModify, "axPMGridInFormModifyCalendar", monday, "PMGRID_COLUMN_ID_工时", "9-12");
                    TestSupport.EditCell(formModify, "axPMGridInFormModifyCalendar", monday, "PMGRID_COLUMN_ID_工时", "9-");
                    for (int weekday = 2; weekday <= 5; weekday++)
                        TestSupport.EditCell(formModify, "axPMGridInFormModifyCalendar", Leaf(formModify, "axPMDocumentInFormModifyCalendar", "wrkhr_date", weekday), "PMGRID_COLUMN_ID_工时", "0");
                    TestSupport.EditCell(formModify, "axPMGridInFormModifyCalendar", monday, "PMGRID_COLUMN_ID_工时", "0");

                    Assert.Equal(new[] { "0 0", "1 3584", "2 0", "3 0", "4 0", "5 0", "6 0" }, TestSupport.Rows("select wrkhr_date, wrkhr_hour from workhour where clndr_id = 2 and wrkhr_date < 7 order by wrkhr_date"));
                    Assert.Equal("9-12", TestSupport.Draw(formModify, "axPMGridInFormModifyCalendar_PreDrawCell", monday, "PMGRID_COLUMN_ID_工时"));
                }
            }
        }
    }
}
