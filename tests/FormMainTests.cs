/*
 * Checks that starting the main form on a freshly reset database loads the default calendar and
 * the single empty project into its document.
 */
using System;
using PowerPMStandalone;
using SydeZa;
using Xunit;

namespace Tests
{
    public class FormMainTests
    {
        [Fact]
        public void StartLoadsCalendarsAndProjectsFromNewDatabase()
        {
            TestSupport.ResetDatabase();
            using (FormMain formMain = new FormMain())
            {
                // 数据库由 schema.sql 新建：默认日历 1（周一至周五 8 小时）和一个空项目
                Clndr calendar = formMain.axPMDocumentInFormMain.GetClndrByID(1);
                Assert.Equal(8, calendar.HPD);
                Assert.Equal(126720, calendar.GetWrkhrByDate(1).Hour);
                Assert.Equal(0, calendar.GetWrkhrByDate(0).Hour);

                PMNode projectNode = formMain.axPMDocumentInFormMain.GetRootNode().GetFirstSubNode();
                // The project's values come back as object, so the id is cast before comparing;
                // the short name and data date are those the reset database holds.
                Assert.Equal(1, (int)projectNode.get_NamedValue("proj_id"));
                Assert.Equal("PRJ1", projectNode.get_NamedValue("wbs_short_name"));
                Assert.Equal(new DateTime(2025, 1, 1), formMain.axPMDocumentInFormMain.GetPrjctByID(1).DataDate);
            }
        }
    }
}
