/*
 * Shows each project of the main form's document as one grid row and runs the main document's
 * schedule calculation from this dialog, then saves the task results to the database. The
 * constructor copies the main document's top-level nodes into this form's own document as leaf
 * rows that carry proj_id, and the draw and edit handlers use that key to look each project up
 * again in the main document. Start calls ISchedule, and a timer polls GetIScheduleStatus to move
 * the progress bar. On success a delegate saves all tasks off the UI thread while a second timer
 * waits for it. The completion flag and the save timer together keep the dialog open until a run
 * ends.
 */
using System;
using System.Windows.Forms;

namespace PowerPMStandalone
{
    public partial class FormScheduling : Form
    {
        /// <summary>
        /// Stage values reported by GetIScheduleStatus that the tick handler branches on once the
        /// run reports completion: this one shows the cycle message, the next one starts the save,
        /// and any other completed stage is treated as terminated.
        /// </summary>
        private const int SchedulingStageHasCyclicRelationship = 3;
        private const int SchedulingStageResolvePrjctTimeInformation = 6;

        /// <summary>
        /// Every use casts this to FormMain, so the form must be created with a FormMain parent or
        /// the first access throws InvalidCastException.
        /// </summary>
        private Form extraPropertyParentForm;
        /// <summary>
        /// Starts true so the dialog can close before any run; it is false only from Start until a
        /// status poll reports completion.
        /// </summary>
        private bool extraPropertyIsSchedulingComplete;
        /// <summary>
        /// These three are overwritten by every status poll and feed the progress formula in
        /// timerInFormScheduling_Tick.
        /// </summary>
        private int extraPropertySchedulingStage;
        private int extraPropertySchedulingNumberDone;
        private int extraPropertySchedulingNumberTotal;
        /// <summary>
        /// Handle of the background save, set when the save is started and read by the save timer
        /// to poll for completion and to call EndInvoke.
        /// </summary>
        private IAsyncResult extraPropertyAsyncResult;

        public FormScheduling(Form parentForm)
        {
            InitializeComponent();

            // The parent must be stored before LoadPMDocumentLeafNode, which reads it to reach the
            // main document.
            InitializeExtraProperty(parentForm);

            // The grid is bound to this form's document before columns and rows are added to it.
            LinkPMViewAndPMDocument();

            InsertPMGridColumn();

            LoadPMDocumentLeafNode();
        }

        #region FormScheduling class Members

        private void InitializeExtraProperty(Form parentForm)
        {
            extraPropertyParentForm = parentForm;
            extraPropertyIsSchedulingComplete = true;
        }

        private void LinkPMViewAndPMDocument()
        {
            axPMGridInFormScheduling.PMDocument = (SydeZa.PMDocument)axPMDocumentInFormScheduling.GetOcx();
            axPMGridInFormScheduling.DefaultHeaderHeight = 20.0;
        }

        private void InsertPMGridColumn()
        {
            // Each row is one grid column: resize, sort, caption, column ID, span and width, in
            // that order. The ID strings must match the case labels in the draw and edit handlers,
            // or those columns draw and edit nothing.
            object[,] PMGridColumns = new object[,] {
                { true, true, "项目代码", "PMGRID_COLUMN_ID_项目代码", false, 100 },
                { true, true, "项目名称", "PMGRID_COLUMN_ID_项目名称", false, 120 },
                { true, true, "数据日期", "PMGRID_COLUMN_ID_数据日期", false, 250 }
            };

            SydeZa.PMGridColInfo TemporaryGridColInfo;
            int iPMGridColumn;

            // A single info object is refilled with each row's values before every AddCol call.
            TemporaryGridColInfo = new SydeZa.PMGridColInfoClass();

            for (iPMGridColumn = 0; iPMGridColumn < PMGridColumns.GetLength(0); ++iPMGridColumn)
            {
                TemporaryGridColInfo.CanResize = (bool)PMGridColumns[iPMGridColumn, 0];
                TemporaryGridColInfo.CanSort = (bool)PMGridColumns[iPMGridColumn, 1];
                TemporaryGridColInfo.Caption = (string)PMGridColumns[iPMGridColumn, 2];
                TemporaryGridColInfo.ColID = (string)PMGridColumns[iPMGridColumn, 3];
                TemporaryGridColInfo.Span = (bool)PMGridColumns[iPMGridColumn, 4];
                TemporaryGridColInfo.Width = (int)PMGridColumns[iPMGridColumn, 5];

                axPMGridInFormScheduling.AddCol(TemporaryGridColInfo);
            }
        }

        private void LoadPMDocumentLeafNode()
        {
            // The project rows come from the main form's document; this form's own document only
            // holds a flat copy of them.
            AxSydeZa.AxPMDocument PMDocumentInFormMain = ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain;

            SydeZa.PMNode ProjectNodeInFormMain;
            SydeZa.PMNode RootNodeInFormScheduling;

            // Walks the main root's direct children through their sibling chain; deeper nodes are
            // not copied. If the root has no children, the loop is skipped and an empty document
            // is activated.
            ProjectNodeInFormMain = PMDocumentInFormMain.GetRootNode().GetFirstSubNode();
            RootNodeInFormScheduling = axPMDocumentInFormScheduling.GetRootNode();

            while (null != ProjectNodeInFormMain)
            {
                SydeZa.Prjct ProjectInFormMain;

                // This lookup's result is never used. The proj_id value is expected to be a boxed
                // int, and the (int) cast throws InvalidCastException for any other type.
                ProjectInFormMain = PMDocumentInFormMain.GetPrjctByID((int)ProjectNodeInFormMain.get_NamedValue("proj_id"));

                SydeZa.PMNode NewLeafNode;

                NewLeafNode = axPMDocumentInFormScheduling.CreateNode(SydeZa.tagPMNodeType.PMNT_LEAF);
                NewLeafNode.set_NamedValue("wbs_short_name", ProjectNodeInFormMain.get_NamedValue("wbs_short_name"));
                NewLeafNode.set_NamedValue("wbs_name", ProjectNodeInFormMain.get_NamedValue("wbs_name"));
                // proj_id is the only link back to the main document's project; the draw and edit
                // handlers and CompleteEditControl all look the project up by it.
                NewLeafNode.set_NamedValue("proj_id", ProjectNodeInFormMain.get_NamedValue("proj_id"));

                axPMDocumentInFormScheduling.AddChild(RootNodeInFormScheduling, NewLeafNode);

                ProjectNodeInFormMain = ProjectNodeInFormMain.GetNextSibling();
            }

            // Called once after all leaf nodes are added.
            axPMDocumentInFormScheduling.Active();
        }

        #endregion

        #region FormScheduling event handler

        private void FormScheduling_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled while a calculation or the save after it runs, so the
            // document is not left mid-schedule and the save is not cut off by a closed dialog.
            if (!extraPropertyIsSchedulingComplete || timerToSaveInFormScheduling.Enabled)
                e.Cancel = true;
        }

        /// <summary>
        /// Runs when the date editor loses focus; the shared check decides whether leaving should
        /// commit the value.
        /// </summary>
        private void axPMGridInFormScheduling_LeaveEditControl(object sender, EventArgs e)
        {
            if (SharedUtility.IsRequireSubmitForLeaveEditControl(sender))
                axPMGridInFormScheduling_CompleteEditControl(sender, e);
        }

        private void axPMGridInFormScheduling_KeyPressInEditControl(object sender, KeyPressEventArgs e)
        {
            // Enter-style keys decided by SharedUtility commit the edit; other keys just go on
            // typing.
            if (SharedUtility.IsRequireSubmitForKeyPressInEditControl(e))
                axPMGridInFormScheduling_CompleteEditControl(sender, e);
        }

        private void axPMGridInFormScheduling_DateSelectedInMonthCalendar(object sender, DateRangeEventArgs e)
        {
            // The calendar choice is written into the shared text box first, because
            // CompleteEditControl reads the new date only from that text box.
            SharedUtility.currentTextBoxControl.Text = SharedUtility.DateTimeToString(((MonthCalendar)sender).SelectionStart);

            axPMGridInFormScheduling_CompleteEditControl(sender, e);
        }

        /// <summary>
        /// Common end of all three edit paths. It writes the new date to the database and to the
        /// main document's project inside one transaction, refreshes the main view, then removes
        /// the editor controls and clears the shared references that the next edit will set again.
        /// </summary>
        private void axPMGridInFormScheduling_CompleteEditControl(object sender, EventArgs e)
        {
            SydeZa._Connection connection = SharedUtility.ConnectToDatabase("");

            try
            {
                connection.BeginTrans();

                AxSydeZa.AxPMDocument PMDocumentInFormMain = ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain;
                SydeZa.PMNode Node = SharedUtility.currentEditPMGridCellEventArguments.pINode;
                // The edited row's proj_id selects the project in the main document, which holds
                // the DataDate the grid shows.
                SydeZa.Prjct Project = PMDocumentInFormMain.GetPrjctByID((int)Node.get_NamedValue("proj_id"));

                switch (SharedUtility.currentEditPMGridCellEventArguments.bstrColID)
                {
                    case "PMGRID_COLUMN_ID_数据日期":
                        // The date goes in as a parameter, so it does not depend on the machine's
                        // locale.
                        SharedUtility.ExecuteCommand(connection, "update project set last_recalc_date = ? where proj_id = ?",
                                                     SharedUtility.StringToDateTime(SharedUtility.currentTextBoxControl.Text, false),
                                                     Project.GetID());

                        // DataDate is set after the UPDATE, so if the command throws, the
                        // in-memory date stays at its old value and the rollback leaves both sides
                        // unchanged.
                        Project.DataDate = SharedUtility.StringToDateTime(SharedUtility.currentTextBoxControl.Text, false);

                        break;

                    default:
                        break;
                }

                connection.CommitTrans();
            }
            catch (Exception exception)
            {
                // A failed save leaves the old date; the message shows the exception text.
                connection.RollbackTrans();
                InterProjectShared.FormMessage.Show(this, "数据日期保存失败！\n" + exception.Message, "", MessageBoxButtons.OK);
            }

            // The main view is refreshed after the transaction, so a failure during refresh cannot
            // roll back a database change that DataDate already holds.
            ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.SyncUIData();
            ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.UpdateAllView(null);

            // The MonthCalendar is kept and only hidden below; any other sender, such as the text
            // box, is disposed.
            if(sender.GetType() != typeof(MonthCalendar))
                ((Control)sender).Dispose();
            if (SharedUtility.currentTextBoxControl != null && !SharedUtility.currentTextBoxControl.IsDisposed)
                SharedUtility.currentTextBoxControl.Dispose();
            // The shared static references are cleared so the next PreEditCell starts from no
            // current editor.
            SharedUtility.currentTextBoxControl = null;

            if (SharedUtility.currentMonthCalendarControl != null && !SharedUtility.currentMonthCalendarControl.IsDisposed)
                SharedUtility.currentMonthCalendarControl.Visible = false;
            SharedUtility.currentMonthCalendarControl = null;
            connection.Close();
        }

        /// <summary>
        /// The code and name columns set a leaf fill value before drawing, and PostDrawCell
        /// restores 0xFFFFFF for them, so the fill set here is not left in place after those cells
        /// are drawn.
        /// </summary>
        private void axPMGridInFormScheduling_PreDrawCell(object sender, AxSydeZa._IPMGridEvents_PreDrawCellEvent e)
        {
            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_项目代码":
                    axPMGridInFormScheduling.putLeafFillColor(0xDADADA);
                    e.bstrText = (string)e.pINode.get_NamedValue("wbs_short_name");
                    break;

                case "PMGRID_COLUMN_ID_项目名称":
                    axPMGridInFormScheduling.putLeafFillColor(0xDADADA);
                    e.bstrText = (string)e.pINode.get_NamedValue("wbs_name");
                    break;

                case "PMGRID_COLUMN_ID_数据日期":
                    // The date is read live from the main document on every paint, so a change to
                    // DataDate shows at the next redraw without touching the leaf node.
                    e.bstrText = SharedUtility.DateTimeToString(((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.GetPrjctByID((int)e.pINode.get_NamedValue("proj_id")).DataDate);
                    break;

                default:
                    break;
            }
        }

        private void axPMGridInFormScheduling_PostDrawCell(object sender, AxSydeZa._IPMGridEvents_PostDrawCellEvent e)
        {
            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_项目代码":
                    axPMGridInFormScheduling.putLeafFillColor(0xFFFFFF);

                    System.IntPtr IconHandle;

                    // The resource gives a new Bitmap and GetHbitmap a new GDI handle on every paint;
                    // both are released right after drawing to avoid leaking them per cell drawn.
                    using (System.Drawing.Bitmap IconBitmap = PowerPMStandalone.Properties.Resources.Bitmap_ProjectOpened)
                        IconHandle = IconBitmap.GetHbitmap();
                    // The icon is drawn at offset 0,0 inside the code cell, after the cell's own
                    // drawing.
                    SharedUtility.DrawPMGridCellIcon(e.pIPMDS, IconHandle, 0, 0);
                    SharedUtility.ReleaseBitmapHandle(IconHandle);
                    break;

                case "PMGRID_COLUMN_ID_项目名称":
                    axPMGridInFormScheduling.putLeafFillColor(0xFFFFFF);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Only the date column opens an editor; for every other column nothing happens.
        /// </summary>
        private void axPMGridInFormScheduling_PreEditCell(object sender, AxSydeZa._IPMGridEvents_PreEditCellEvent e)
        {
            AxSydeZa.AxPMDocument PMDocumentInFormMain = ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain;
            var Node = e.pINode;
            // The project is looked up before the switch, so the date picker opens on its current
            // DataDate.
            var Proj = PMDocumentInFormMain.GetPrjctByID((int)Node.get_NamedValue("proj_id"));

            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_数据日期":
                    SharedUtility.UseDateTimePickerToEditPMGridCell(axPMGridInFormScheduling, Proj.DataDate, e,
                                                                    axPMGridInFormScheduling_LeaveEditControl,
                                                                    axPMGridInFormScheduling_KeyPressInEditControl,
                                                                    axPMGridInFormScheduling_DateSelectedInMonthCalendar,
                                                                    DateTime.Today);
                    break;

                default:
                    break;
            }
        }

        private void toolStripButtonStartScheduling_Click(object sender, EventArgs e)
        {
            // F9 calls this handler directly, so the check stops a second start while a run or its
            // save is still going.
            if (toolStripButtonStartScheduling.Enabled.Equals(false)) return; // keyboard hot key support

            // Closing stays blocked until a timer path finishes. The cycle and abort branches set
            // this flag through GetIScheduleStatus. On the success path it is already true before
            // the save starts, so FormClosing also waits for the save timer.
            extraPropertyIsSchedulingComplete = false;
            panelInFormScheduling.Enabled = false;
            toolStripButtonStartScheduling.Enabled = false;
            toolStripStatusLabelScheduling.Text = "进度计算：进行中";
            toolStripButtonAbortScheduling.Enabled = true;
            toolStripProgressBarScheduling.Value = 0;

            ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.ISchedule();

            // The timer keeps its default interval and polls the status until completion is
            // reported.
            timerInFormScheduling.Enabled = true;
        }

        private void timerInFormScheduling_Tick(object sender, EventArgs e)
        {
            ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.GetIScheduleStatus(out extraPropertySchedulingStage,
                                                                                          out extraPropertySchedulingNumberDone,
                                                                                          out extraPropertySchedulingNumberTotal,
                                                                                          out extraPropertyIsSchedulingComplete);

            // A zero total is replaced by 1 so the division below cannot divide by zero.
            if (0 == extraPropertySchedulingNumberTotal)
                extraPropertySchedulingNumberTotal = 1;

            // Each stage is worth 100 units plus that stage's done share, and the sum is divided
            // by 8. For example stage 2 with 30 of 60 done gives (200 + 50) / 8 = 31, and stage 6
            // fully done gives 700 / 8 = 87, leaving the last step to the save timer.
            toolStripProgressBarScheduling.Value = (extraPropertySchedulingStage * 100 + extraPropertySchedulingNumberDone * 100 / extraPropertySchedulingNumberTotal) / 8;

            if (extraPropertyIsSchedulingComplete)
            {
                // Polling stops on completion whatever the outcome; each branch below then decides
                // what the user sees.
                timerInFormScheduling.Enabled = false;
                if (SchedulingStageHasCyclicRelationship == extraPropertySchedulingStage)
                {
                    toolStripButtonAbortScheduling.Enabled = false;
                    toolStripStatusLabelScheduling.Text = "进度计算：有环路";
                    toolStripButtonStartScheduling.Enabled = true;
                    panelInFormScheduling.Enabled = true;

                    InterProjectShared.FormMessage.Show(this, "逻辑关系中有环路！", "", MessageBoxButtons.OK);
                }
                else if (SchedulingStageResolvePrjctTimeInformation == extraPropertySchedulingStage)
                {
                    SaveAllTaskDataToDatabaseDelegate DelegateToSaveAllTaskDataToDatabase = new SaveAllTaskDataToDatabaseDelegate(SaveAllTaskDataToDatabase);
                    // Saving runs on a thread-pool thread through the delegate's BeginInvoke so
                    // the UI keeps painting. The second timer calls EndInvoke, so an exception
                    // thrown inside SaveAllTaskDataToDatabase is reported there.
                    extraPropertyAsyncResult = DelegateToSaveAllTaskDataToDatabase.BeginInvoke(null, null);
                    timerToSaveInFormScheduling.Enabled = true;
                }
                else
                {
                    toolStripButtonAbortScheduling.Enabled = false;
                    toolStripStatusLabelScheduling.Text = "进度计算：已终止";
                    toolStripButtonStartScheduling.Enabled = true;
                    panelInFormScheduling.Enabled = true;

                    InterProjectShared.FormMessage.Show(this, "进度计算已终止！", "", MessageBoxButtons.OK);
                }
            }
        }

        private delegate void SaveAllTaskDataToDatabaseDelegate();
        /// <summary>
        /// Walks every task of the main document and updates its table row on one connection, with
        /// no transaction, so an update that throws leaves the earlier tasks already written. Any
        /// exception propagates to EndInvoke in the save timer.
        /// </summary>
        private void SaveAllTaskDataToDatabase()
        {
            SydeZa._Connection connection = SharedUtility.ConnectToDatabase("");

            AxSydeZa.AxPMDocument PMDocumentInFormMain = ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain;

            try
            {
                for (SydeZa.PMNode Task = PMDocumentInFormMain.GetFirstTask(); null != Task; Task = PMDocumentInFormMain.GetNextTask(Task))
                {
                    SharedUtility.UpdateTaskTableInDatabase(connection, Task, false);
                }
            }
            finally
            {
                // The connection is closed whether or not an update throws.
                connection.Close();
            }
        }

        private void timerToSaveInFormScheduling_Tick(object sender, EventArgs e)
        {
            // Polls the background save; until it reports completion the tick does nothing and
            // FormClosing keeps refusing to close.
            if (extraPropertyAsyncResult.IsCompleted)
            {
                toolStripProgressBarScheduling.Value = 100;     //如果用Value == Maximum也行，但将Maximum改为1000这个等式就不行了
                timerToSaveInFormScheduling.Enabled = false;
                toolStripButtonAbortScheduling.Enabled = false;
                // The label is set to done before EndInvoke; the catch below replaces it when the
                // save threw.
                toolStripStatusLabelScheduling.Text = "进度计算：已完成";
                toolStripButtonStartScheduling.Enabled = true;
                panelInFormScheduling.Enabled = true;

                /** 有一个项目一个WBS两个协议和多个分包合同的情况 **/
                if (((FormMain)extraPropertyParentForm).childrenUnderOneRoof)
                {
                    ((FormMain)extraPropertyParentForm).LoadAutoCurtainForSubWbsOfSuperTask();
                    ((FormMain)extraPropertyParentForm).LoadTaskSummaryData();
                    ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.SyncUIData();
                    ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain.UpdateAllView(null);
                }

                try
                {
                    // EndInvoke rethrows what the save threw, so a failed save is not reported as done.
                    ((SaveAllTaskDataToDatabaseDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)extraPropertyAsyncResult).AsyncDelegate).EndInvoke(extraPropertyAsyncResult);
                }
                catch (Exception exception)
                {
                    toolStripStatusLabelScheduling.Text = "进度计算：未保存";
                    InterProjectShared.FormMessage.Show(this, "进度计算结果保存失败！\n" + exception.Message, "", MessageBoxButtons.OK);
                    // Returning skips the success message, so the user only sees the failure.
                    return;
                }

                InterProjectShared.FormMessage.Show(this, "进度计算完成。", "", MessageBoxButtons.OK);
            }
        }

        private void toolStripButtonAbortScheduling_Click(object sender, EventArgs e)
        {
            AxSydeZa.AxPMDocument PMDocumentInFormMain = ((FormMain)extraPropertyParentForm).axPMDocumentInFormMain;

            // Only requests the stop; the buttons and label are restored later by
            // timerInFormScheduling_Tick when the status reports completion at a stage other than
            // the two handled there.
            PMDocumentInFormMain.IStopSchedule();
        }

        #endregion

        #region Keyboard navigate

        private void axPMGridInFormScheduling_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Windows virtual-key code for F9.
            const int VK_F9 = 0x78;

            switch (e.KeyValue)
            {
                case VK_F9:
                    // Passes a null event argument; the start handler does not read it.
                    toolStripButtonStartScheduling_Click(sender, null);
                    break;

                default:
                    return;
            }
        }

        private void FormScheduling_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Routes the form's key preview through the grid handler so F9 behaves the same
            // whichever one has focus.
            axPMGridInFormScheduling_PreviewKeyDown(sender, e);
        }

        private void FormScheduling_Shown(object sender, EventArgs e)
        {
            // Focus goes to the grid on display so its key preview receives F9 at once.
            axPMGridInFormScheduling.Focus();
        }

        #endregion

        private void toolStripInFormScheduling_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // A toolbar click would take focus away; returning it to the grid keeps F9 reaching
            // the grid handler.
            axPMGridInFormScheduling.Focus();
        }
    }
}
