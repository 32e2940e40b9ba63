/*
 * Hosts a hidden PMDocument ActiveX control that holds the data, plus a chart control bound to it,
 * and fills the document from the database at startup. ReOpenCurrentProjectList empties the
 * document and then loads in dependency order: calendars, their work hours, projects with their
 * WBS trees, tasks under WBS nodes, and finally task relationships, so each step finds the objects
 * it refers to. With childrenUnderOneRoof set, the chart's curtain and summary bars are then
 * rebuilt from the task table before the views refresh. The toolbar opens modal dialogs.
 */
using System;
using System.Windows.Forms;
using AxSydeZa;
using SydeZa;
using PowerPMStandalone.Properties;

namespace PowerPMStandalone
{
    public class FormMain : Form
    {
        public AxPMDocument axPMDocumentInFormMain;
        public AxPMTSLChart axPMTSLChartInFormMain;

        /// <summary>
        /// 所有打开的项目都装在同一个主文档中（一个项目一个WBS，下挂协议和分包合同）
        /// </summary>
        public bool childrenUnderOneRoof = true;

        private ToolStrip toolStripInFormMain;
        private ToolStripButton toolStripButtonCalendar;
        private ToolStripButton toolStripButtonFilter;
        private ToolStripButton toolStripButtonScheduling;
        private ToolStripButton toolStripButtonWBS;
        private ToolStripButton toolStripButtonSetting;

        public FormMain()
        {
            InitializeComponent();
            // Binds the chart to the document's underlying control object. This must follow
            // InitializeComponent, which creates both controls, and come before the load so the
            // chart is attached when the views refresh.
            axPMTSLChartInFormMain.PMDocument = (PMDocument)axPMDocumentInFormMain.GetOcx();
            ReOpenCurrentProjectList();
        }

        /// <summary>
        /// 从数据库重新装入日历（含工作时间）、项目、WBS、任务和逻辑关系
        /// </summary>
        public void ReOpenCurrentProjectList()
        {
            _Connection connection = SharedUtility.ConnectToDatabase("");

            // 先清空主文档中已打开的项目和日历
            for (PMNode projectNode = axPMDocumentInFormMain.GetRootNode().GetFirstSubNode(); null != projectNode; projectNode = axPMDocumentInFormMain.GetRootNode().GetFirstSubNode())
            {
                // The loop re-reads the root's first sub node after each removal and stops only
                // when the root has none left. Each node is mapped back to its project through its
                // proj_id named value.
                axPMDocumentInFormMain.RemovePrjct(axPMDocumentInFormMain.GetPrjctByID((int)projectNode.get_NamedValue("proj_id")));
            }
            axPMDocumentInFormMain.RemoveAllClndr();

            // 日历
            _Recordset recordset = SharedUtility.GetRecordset("select * from calendar", connection);
            while (!recordset.EOF)
            {
                // IDs are unboxed with (int), which throws unless the column comes back as a
                // 32-bit integer; the hour totals go through Convert and accept other numeric
                // types. The new calendar is fetched by ID after AddClndr so its fields can be
                // set.
                int clndrID = (int)recordset.Fields["clndr_id"].Value;
                axPMDocumentInFormMain.AddClndr(clndrID);
                Clndr calendar = axPMDocumentInFormMain.GetClndrByID(clndrID);
                calendar.Name = Convert.ToString(recordset.Fields["clndr_name"].Value);
                calendar.HPD = Convert.ToDouble(recordset.Fields["day_hr_cnt"].Value);
                calendar.HPW = Convert.ToDouble(recordset.Fields["week_hr_cnt"].Value);
                calendar.HPM = Convert.ToDouble(recordset.Fields["month_hr_cnt"].Value);
                calendar.HPY = Convert.ToDouble(recordset.Fields["year_hr_cnt"].Value);
                recordset.MoveNext();
            }
            recordset.Close();

            // 工作时间
            recordset = SharedUtility.GetRecordset("select * from workhour", connection);
            while (!recordset.EOF)
            {
                // Depends on the calendar step above: each work hour row attaches to an already
                // loaded calendar with the same clndr_id.
                Clndr calendar = axPMDocumentInFormMain.GetClndrByID((int)recordset.Fields["clndr_id"].Value);
                int wrkhrDate = (int)recordset.Fields["wrkhr_date"].Value;
                calendar.AddWrkhr(wrkhrDate);
                calendar.GetWrkhrByDate(wrkhrDate).Hour = (int)recordset.Fields["wrkhr_hour"].Value;
                recordset.MoveNext();
            }
            recordset.Close();

            // 项目：项目的根WBS随项目加入，其余WBS按上级逐层加入
            recordset = SharedUtility.GetRecordset("select * from project", connection);
            while (!recordset.EOF)
            {
                int projID = (int)recordset.Fields["proj_id"].Value;
                int wbsID = (int)recordset.Fields["wbs_id"].Value;
                axPMDocumentInFormMain.AddPrjct(projID, wbsID);
                // A NULL recalculation date leaves DataDate as it is.
                if (!(recordset.Fields["last_recalc_date"].Value is DBNull))
                    axPMDocumentInFormMain.GetPrjctByID(projID).DataDate = Convert.ToDateTime(recordset.Fields["last_recalc_date"].Value);
                PMNode projectNode = axPMDocumentInFormMain.GetWBSByID(wbsID);
                _Recordset wbsRecordset = SharedUtility.ExecuteCommand(connection, "select * from wbs where wbs_id = ?", wbsID);
                // The root WBS row must be copied onto the node before LoadSubWBS runs, because
                // LoadSubWBS reads this node's wbs_id named value to find its children.
                SetNamedValues(projectNode, wbsRecordset);
                wbsRecordset.Close();
                LoadSubWBS(projectNode, connection);
                recordset.MoveNext();
            }
            recordset.Close();

            // 任务
            recordset = SharedUtility.GetRecordset("select * from task", connection);
            while (!recordset.EOF)
            {
                int taskID = (int)recordset.Fields["task_id"].Value;
                // Tasks come after projects because each task is added under a WBS node that must
                // already exist; the whole task row then becomes its named values.
                axPMDocumentInFormMain.AddTask(axPMDocumentInFormMain.GetWBSByID((int)recordset.Fields["wbs_id"].Value), taskID);
                SetNamedValues(axPMDocumentInFormMain.GetTaskByID(taskID), recordset);
                recordset.MoveNext();
            }
            recordset.Close();

            // 逻辑关系
            recordset = SharedUtility.GetRecordset("select * from taskpred", connection);
            while (!recordset.EOF)
            {
                // Both ends must be tasks that are already loaded; pred_type is cast directly to
                // tagRSType, and lag_hr_cnt is passed as an int.
                axPMDocumentInFormMain.AddRelationship(axPMDocumentInFormMain.GetTaskByID((int)recordset.Fields["pred_task_id"].Value),
                                                       axPMDocumentInFormMain.GetTaskByID((int)recordset.Fields["task_id"].Value),
                                                       (tagRSType)(int)recordset.Fields["pred_type"].Value,
                                                       (int)recordset.Fields["lag_hr_cnt"].Value);
                recordset.MoveNext();
            }
            recordset.Close();
            connection.Close();

            // Runs after the main connection is closed; each rebuild opens its own connection and
            // reads the task table again.
            if (childrenUnderOneRoof)
            {
                LoadAutoCurtainForSubWbsOfSuperTask();
                LoadTaskSummaryData();
            }

            axPMDocumentInFormMain.SyncUIData();
            axPMDocumentInFormMain.Active();
            axPMDocumentInFormMain.UpdateAllView(null);
        }

        private void LoadSubWBS(PMNode parentNode, _Connection connection)
        {
            // Depth-first: children are read in seq_num order, and each child's named values are
            // set before the recursive call, which queries by that child's wbs_id. One recordset
            // per tree level stays open while the deeper levels load.
            _Recordset recordset = SharedUtility.ExecuteCommand(connection, "select * from wbs where parent_wbs_id = ? order by seq_num", parentNode.get_NamedValue("wbs_id"));
            while (!recordset.EOF)
            {
                int wbsID = (int)recordset.Fields["wbs_id"].Value;
                axPMDocumentInFormMain.AddWBS(parentNode, wbsID);
                PMNode wbsNode = axPMDocumentInFormMain.GetWBSByID(wbsID);
                SetNamedValues(wbsNode, recordset);
                LoadSubWBS(wbsNode, connection);
                recordset.MoveNext();
            }
            recordset.Close();
        }

        /// <summary>
        /// 记录集当前行的各列（空值除外）作为节点的命名值
        /// </summary>
        private static void SetNamedValues(PMNode node, _Recordset recordset)
        {
            for (int i = 0; i < recordset.Fields.Count; i++)
            {
                // NULL columns are skipped, so the node keeps any value it already had under that
                // name instead of receiving DBNull.
                if (!(recordset.Fields[i].Value is DBNull))
                    node.set_NamedValue(recordset.Fields[i].Name, recordset.Fields[i].Value);
            }
        }

        /// <summary>
        /// 把任务表交给横道图，重建子WBS的自动幕布
        /// </summary>
        public void LoadAutoCurtainForSubWbsOfSuperTask()
        {
            _Connection connection = SharedUtility.ConnectToDatabase("");
            axPMTSLChartInFormMain.RebuildAutoCurtain(SharedUtility.GetRecordset("select * from task", connection));
            connection.Close();
        }

        /// <summary>
        /// 把任务表交给横道图，重建任务汇总条
        /// </summary>
        public void LoadTaskSummaryData()
        {
            _Connection connection = SharedUtility.ConnectToDatabase("");
            axPMTSLChartInFormMain.RebuildTaskSummaryBar(SharedUtility.GetRecordset("select * from task", connection));
            connection.Close();
        }

        /// <summary>
        /// The document control is added hidden, so only the toolbar and the chart filling the
        /// remaining area are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripInFormMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonCalendar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonScheduling = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWBS = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSetting = new System.Windows.Forms.ToolStripButton();
            this.axPMDocumentInFormMain = new AxSydeZa.AxPMDocument();
            this.axPMTSLChartInFormMain = new AxSydeZa.AxPMTSLChart();
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMTSLChartInFormMain)).BeginInit();
            this.toolStripInFormMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripInFormMain
            // 
            this.toolStripInFormMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripInFormMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCalendar,
            this.toolStripButtonFilter,
            this.toolStripButtonScheduling,
            this.toolStripButtonWBS,
            this.toolStripButtonSetting});
            this.toolStripInFormMain.Name = "toolStripInFormMain";
            // 
            // toolStripButtonCalendar
            // 
            this.toolStripButtonCalendar.Image = Resources.Bitmap_Calendar;
            this.toolStripButtonCalendar.Name = "toolStripButtonCalendar";
            this.toolStripButtonCalendar.Text = "日历";
            this.toolStripButtonCalendar.Click += new System.EventHandler(this.toolStripButtonCalendar_Click);
            // 
            // toolStripButtonFilter
            // 
            this.toolStripButtonFilter.Image = Resources.Bitmap_Filter;
            this.toolStripButtonFilter.Name = "toolStripButtonFilter";
            this.toolStripButtonFilter.Text = "过滤器";
            this.toolStripButtonFilter.Click += new System.EventHandler(this.toolStripButtonFilter_Click);
            // 
            // toolStripButtonScheduling
            // 
            this.toolStripButtonScheduling.Image = Resources.Bitmap_Scheduling;
            this.toolStripButtonScheduling.Name = "toolStripButtonScheduling";
            this.toolStripButtonScheduling.Text = "进度计算";
            this.toolStripButtonScheduling.Click += new System.EventHandler(this.toolStripButtonScheduling_Click);
            // 
            // toolStripButtonWBS
            // 
            this.toolStripButtonWBS.Image = Resources.Bitmap_WBS;
            this.toolStripButtonWBS.Name = "toolStripButtonWBS";
            this.toolStripButtonWBS.Text = "WBS";
            this.toolStripButtonWBS.Click += new System.EventHandler(this.toolStripButtonWBS_Click);
            // 
            // toolStripButtonSetting
            // 
            this.toolStripButtonSetting.Image = Resources.Bitmap_Setting;
            this.toolStripButtonSetting.Name = "toolStripButtonSetting";
            this.toolStripButtonSetting.Text = "设置";
            this.toolStripButtonSetting.Click += new System.EventHandler(this.toolStripButtonSetting_Click);
            // 
            // axPMDocumentInFormMain
            // 
            this.axPMDocumentInFormMain.Name = "axPMDocumentInFormMain";
            this.axPMDocumentInFormMain.Visible = false;
            // 
            // axPMTSLChartInFormMain
            // 
            this.axPMTSLChartInFormMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axPMTSLChartInFormMain.Name = "axPMTSLChartInFormMain";
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.axPMTSLChartInFormMain);
            this.Controls.Add(this.axPMDocumentInFormMain);
            this.Controls.Add(this.toolStripInFormMain);
            this.Name = "FormMain";
            this.Text = "PowerPM";
            ((System.ComponentModel.ISupportInitialize)(this.axPMDocumentInFormMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPMTSLChartInFormMain)).EndInit();
            this.toolStripInFormMain.ResumeLayout(false);
            this.toolStripInFormMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each toolbar dialog is modal and disposed when it closes. The calendar, filter,
        /// scheduling and WBS dialogs are given this form, whose document and chart fields are
        /// public.
        /// </summary>
        private void toolStripButtonCalendar_Click(object sender, EventArgs e)
        {
            using (FormCalendar formCalendar = new FormCalendar(this))
                formCalendar.ShowDialog(this);
        }

        private void toolStripButtonFilter_Click(object sender, EventArgs e)
        {
            using (FormFilter formFilter = new FormFilter(this))
                formFilter.ShowDialog(this);
        }

        private void toolStripButtonScheduling_Click(object sender, EventArgs e)
        {
            using (FormScheduling formScheduling = new FormScheduling(this))
                formScheduling.ShowDialog(this);
        }

        private void toolStripButtonWBS_Click(object sender, EventArgs e)
        {
            using (FormWBS formWBS = new FormWBS(this))
                formWBS.ShowDialog(this);
        }

        private void toolStripButtonSetting_Click(object sender, EventArgs e)
        {
            using (FormSetting formSetting = new FormSetting())
                formSetting.ShowDialog(this);
        }
    }
}
