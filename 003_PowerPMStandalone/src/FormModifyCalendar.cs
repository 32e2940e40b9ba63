/*
 * Shows the Wrkhr entries of one Clndr in a two-column grid and saves each change to both the
 * workhour table and the Clndr object. The constructor stores the Clndr and links the grid to its
 * hidden document control. It then adds the date and hours columns and one leaf node per Wrkhr,
 * each tagged with its date number under "wrkhr_date". Drawing and editing handlers read that tag
 * back to find the matching Wrkhr, so the leaf nodes, the Clndr and the table stay keyed by the
 * same date number. Entries below SharedUtility.firstDateNumber cannot be deleted and their dates
 * cannot be edited. A Clndr whose ID is 1 is shown shaded, with adding, deleting and editing
 * turned off.
 */
using System;
using System.Windows.Forms;

namespace PowerPMStandalone
{
    public partial class FormModifyCalendar : Form
    {
        /// <summary>
        /// The Clndr being edited. Every handler looks up its Wrkhr entries by the date number
        /// stored on a grid node, so an entry must be added to or removed from it whenever the
        /// matching node and table row change.
        /// </summary>
        private SydeZa.Clndr extraPropertyCalendar;

        /// <summary>
        /// The steps run in this order: the Clndr is stored first because the draw handlers read
        /// it, and the grid is linked to the document before columns and leaf nodes are added to
        /// it.
        /// </summary>
        public FormModifyCalendar(SydeZa.Clndr calendar)
        {
            InitializeComponent();
            InitializeControlProperty(calendar);
            LinkPMViewAndPMDocument();
            InsertPMGridColumn();
            LoadPMDocumentLeafNode();

        }

        private void InitializeControlProperty(SydeZa.Clndr calendar)
        {
            extraPropertyCalendar = calendar;
            // A Clndr with ID 1 gets no add or delete buttons; PreDrawCell shades its rows and
            // PreEditCell opens no editor for it.
            if (1 == calendar.GetID())
            {
                toolStripButtonAddWorkHour.Enabled = false;
                toolStripButtonDeleteWorkHour.Enabled = false;
            }
        }

        /// <summary>
        /// Walks the Clndr's Wrkhr list from GetFirstWrkhr through GetNextWrkhr until null, adding
        /// one leaf under the root for each entry. An empty list leaves the root without children.
        /// </summary>
        private void LoadPMDocumentLeafNode()
        {
            SydeZa.PMNode currentRootNode = this.axPMDocumentInFormModifyCalendar.GetRootNode();
            SydeZa.Wrkhr tempWorkHour = extraPropertyCalendar.GetFirstWrkhr();
            while (null != tempWorkHour)
            {
                //设置SyroBexPMNode的额外属性
                SydeZa.PMNode tempLeafNode = this.axPMDocumentInFormModifyCalendar.CreateNode(SydeZa.tagPMNodeType.PMNT_LEAF);
                // The date number is the only key the grid keeps; hours and everything else are
                // read from the Clndr at draw time.
                tempLeafNode.set_NamedValue("wrkhr_date", tempWorkHour.GetDate());

                this.axPMDocumentInFormModifyCalendar.AddChild(currentRootNode, tempLeafNode);
                tempWorkHour = extraPropertyCalendar.GetNextWrkhr(tempWorkHour);
            }
            this.axPMDocumentInFormModifyCalendar.Active();
        }

        private void InsertPMGridColumn()
        {
            // Each row holds CanResize, CanSort, Caption, ColID, Span and Width, in that order.
            // The ColID strings must match the case labels in the draw, edit and save handlers, or
            // those cells get no text or editor.
            object[,] colConfig = new object[2, 6]{{true, true, "日期", "PMGRID_COLUMN_ID_日期", false, 200},
                                                   {true, true, "工时", "PMGRID_COLUMN_ID_工时", false, 60}};
            SydeZa.PMGridColInfoClass tempInfo = new SydeZa.PMGridColInfoClass();
            for (int i = 0; i < colConfig.GetLength(0); i++)
            {
                tempInfo.CanResize = (bool)colConfig[i, 0];
                tempInfo.CanSort = (bool)colConfig[i, 1];
                tempInfo.Caption = (string)colConfig[i, 2];
                tempInfo.ColID = (string)colConfig[i, 3];
                tempInfo.Span = (bool)colConfig[i, 4];
                tempInfo.Width = (int)colConfig[i, 5];
                this.axPMGridInFormModifyCalendar.AddCol(tempInfo);
            }
        }

        private void LinkPMViewAndPMDocument()
        {
            this.axPMGridInFormModifyCalendar.PMDocument = (SydeZa.PMDocument)this.axPMDocumentInFormModifyCalendar.GetOcx();
            this.axPMGridInFormModifyCalendar.DefaultHeaderHeight = 20;
        }

        /// <summary>
        /// Runs for each cell before drawing. The cell text comes from the Wrkhr found through the
        /// node's date number, not from the node itself.
        /// </summary>
        private void axPMGridInFormModifyCalendar_PreDrawCell(object sender, AxSydeZa._IPMGridEvents_PreDrawCellEvent e)
        {
            int wrkhrDate = Convert.ToInt32(e.pINode.get_NamedValue("wrkhr_date"));
            SydeZa.Wrkhr tempWrkhr = extraPropertyCalendar.GetWrkhrByDate(wrkhrDate);
            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_日期":
                    {
                        e.bstrText = SharedUtility.DateNumberToString(wrkhrDate);
                        // Date numbers 0 to 6 are the weekday entries and get the 0xdadada fill.
                        if ((wrkhrDate >= 0) && (wrkhrDate <= 6))
                            this.axPMGridInFormModifyCalendar.putLeafFillColor(0xdadada);
                        break;
                    }
                case "PMGRID_COLUMN_ID_工时":
                    {
                        e.bstrText = SharedUtility.HourNumberToString(tempWrkhr.Hour);
                        break;
                    }
                default:
                    break;
            }
            // For the Clndr with ID 1, every cell gets the 0xdadada fill, whatever its date
            // number.
            if (1 == extraPropertyCalendar.GetID())
                this.axPMGridInFormModifyCalendar.putLeafFillColor(0xdadada);
        }

        /// <summary>
        /// Draws the Bitmap_WorkHour icon in each date cell after it is painted, then puts 0xffffff
        /// as the leaf fill.
        /// </summary>
        private void axPMGridInFormModifyCalendar_PostDrawCell(object sender, AxSydeZa._IPMGridEvents_PostDrawCellEvent e)
        {
            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_日期":
                    {
                        IntPtr hBitmap;
                        using (System.Drawing.Bitmap bitmap = global::PowerPMStandalone.Properties.Resources.Bitmap_WorkHour)
                            hBitmap = bitmap.GetHbitmap();
                        SharedUtility.DrawPMGridCellIcon(e.pIPMDS, hBitmap, 0, 0);
                        // The resource gives a new Bitmap and GetHbitmap a new GDI handle on every
                        // draw, so both are released at once to avoid leaking them per painted cell.
                        SharedUtility.ReleaseBitmapHandle(hBitmap);
                        this.axPMGridInFormModifyCalendar.putLeafFillColor(0xffffff);
                        break;
                    }
                case "PMGRID_COLUMN_ID_工时":
                    {
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Appends one entry dated the day after the latest one stored for this Clndr. The max
        /// query, the insert, the new grid node and the refresh all run inside one transaction, and
        /// the connection is closed on both paths.
        /// </summary>
        private void toolStripButtonAddWorkHour_Click(object sender, EventArgs e)
        {
            SydeZa._Connection workdayConnection = SharedUtility.ConnectToDatabase("");
            long clndrID = extraPropertyCalendar.GetID();
            SydeZa.Wrkhr tempWorkHour = null;
            try
            {
                workdayConnection.BeginTrans();
                SydeZa._Recordset maxWorkHourDateRecordset = SharedUtility.GetRecordset(String.Format("select max(wrkhr_date) from workhour where clndr_id = {0}", clndrID), workdayConnection);
                object maxWorkHourDate = maxWorkHourDateRecordset.Fields[0].Value;
                maxWorkHourDateRecordset.Close();
                int lastDaySetWorkHour = (int)maxWorkHourDate;
                // With only the weekday entries (below 10000) there is no date to follow, so the
                // first dated entry is today.
                if (lastDaySetWorkHour < SharedUtility.firstDateNumber) lastDaySetWorkHour = SharedUtility.DateTimeToDateNumber(DateTime.Today.AddDays(-1));
                // The date number is turned into a DateTime, moved one day and turned back, so
                // month and year ends roll over. For example, if the latest entry converts to 31
                // March, the new one converts to 1 April.
                int newWrkhrDate = SharedUtility.DateTimeToDateNumber(SharedUtility.DateNumberToDateTime(lastDaySetWorkHour).AddDays(1));
                // The Clndr is changed before the insert so that the inserted values, including
                // the default Hour, are read back from the new Wrkhr.
                extraPropertyCalendar.AddWrkhr(newWrkhrDate);
                tempWorkHour = extraPropertyCalendar.GetWrkhrByDate(newWrkhrDate);

                object rowsAffected = null;
                workdayConnection.Execute(String.Format("insert into workhour values ({0}, {1}, {2})",
                    tempWorkHour.GetDate(), tempWorkHour.GetClndrID(), tempWorkHour.Hour), out rowsAffected, -1);

                SydeZa.PMNode currentRootNode = this.axPMDocumentInFormModifyCalendar.GetRootNode();
                SydeZa.PMNode tempLeafNode = this.axPMDocumentInFormModifyCalendar.CreateNode(SydeZa.tagPMNodeType.PMNT_LEAF);
                tempLeafNode.set_NamedValue("wrkhr_date", tempWorkHour.GetDate());
                this.axPMDocumentInFormModifyCalendar.AddChild(currentRootNode, tempLeafNode);

                this.axPMGridInFormModifyCalendar.SelectNode(tempLeafNode);
                this.axPMDocumentInFormModifyCalendar.SyncUIData();
                this.axPMDocumentInFormModifyCalendar.UpdateAllView(null);
                workdayConnection.CommitTrans();
            }
            catch
            {
                // On failure, the Wrkhr added to the Clndr is taken out again so the Clndr matches
                // the rolled-back table.
                if (null != tempWorkHour)
                    extraPropertyCalendar.RemoveWrkhr(tempWorkHour);
                workdayConnection.RollbackTrans();
            }
            workdayConnection.Close();
        }

        /// <summary>
        /// Deletes the selected entries after a confirmation. Each entry gets its own transaction,
        /// so one failed delete leaves that entry in place while the rest are still processed.
        /// </summary>
        private void toolStripButtonDeleteWorkHour_Click(object sender, EventArgs e)
        {
            SydeZa.PMSelectSet currentSelectSet = this.axPMDocumentInFormModifyCalendar.SelectSet;
            // Weekday entries are dropped from the selection set itself before anything else
            // happens. Walking from the last index down means a removal does not move the entries
            // still to be checked.
            for (int i = currentSelectSet.GetNodeCount() - 1; i >= 0; i--)
            {
                SydeZa.PMNode tempNode = currentSelectSet.GetNodeAt(i);
                int tempWrkhrDate = (int)tempNode.get_NamedValue("wrkhr_date");
                if (tempWrkhrDate < SharedUtility.firstDateNumber)
                    currentSelectSet.RemoveNode(tempNode.GetHandle());
            }

            // If only weekday entries were selected, the method returns without showing the
            // prompt.
            if (0 == currentSelectSet.GetNodeCount())
                return;

            if (DialogResult.Cancel == InterProjectShared.FormMessage.Show(this, "确实要删除选中的工作时间吗？", "删除选中的工作时间", MessageBoxButtons.OKCancel))
                return;

            SydeZa._Connection workdayConnection = SharedUtility.ConnectToDatabase("");
            for (int i = currentSelectSet.GetNodeCount() - 1; i >= 0; i--)
            {
                SydeZa.PMNode tempNode = currentSelectSet.GetNodeAt(i);
                int tempWrkhrDate = (int)tempNode.get_NamedValue("wrkhr_date");
                SydeZa.Wrkhr currentWorkHour = extraPropertyCalendar.GetWrkhrByDate(tempWrkhrDate);
                // The Clndr ID used in the delete comes from the Wrkhr itself.
                int clndrID = currentWorkHour.GetClndrID();

                // The node and Wrkhr are removed only after the delete statement returns, so a
                // failed delete leaves the grid and the Clndr unchanged.
                try
                {
                    workdayConnection.BeginTrans();

                    object rowsAffected = null;
                    workdayConnection.Execute(String.Format("delete from workhour where clndr_id = {0} and wrkhr_date = {1}",
                        clndrID, tempWrkhrDate), out rowsAffected, -1);
                    this.axPMDocumentInFormModifyCalendar.RemoveNode(tempNode);
                    extraPropertyCalendar.RemoveWrkhr(currentWorkHour);
               
                    workdayConnection.CommitTrans();
                }
                catch
                {
                    workdayConnection.RollbackTrans();
                }

                // Each node leaves the selection set whether or not its delete succeeded, so the
                // count drops by one per pass.
                currentSelectSet.RemoveNode(tempNode.GetHandle());
            }
            workdayConnection.Close();
            this.axPMDocumentInFormModifyCalendar.SyncUIData();
            this.axPMDocumentInFormModifyCalendar.UpdateAllView(null);
        }

        /// <summary>
        /// Opens an editor over the clicked cell. Dates use a date picker and hours use a text box,
        /// and both are wired to the same three handlers, which end in CompleteEditControl.
        /// </summary>
        private void axPMGridInFormModifyCalendar_PreEditCell(object sender, AxSydeZa._IPMGridEvents_PreEditCellEvent e)
        {
            if (1 == extraPropertyCalendar.GetID())
                return;
            int wrkhrDate = (int)e.pINode.get_NamedValue("wrkhr_date");
            SydeZa.Wrkhr tempWrkhr = extraPropertyCalendar.GetWrkhrByDate(wrkhrDate);
            switch (e.bstrColID)
            {
                case "PMGRID_COLUMN_ID_日期":
                    {
                        // Weekday entries keep their date number; only their hours can be edited.
                        if (wrkhrDate < SharedUtility.firstDateNumber)
                            return;
                        SharedUtility.UseDateTimePickerToEditPMGridCell(this.axPMGridInFormModifyCalendar, SharedUtility.DateNumberToDateTime(wrkhrDate), e, new EventHandler(this.axPMGridInFormModifyCalendar_LeaveEditControl),
                            new KeyPressEventHandler(this.axPMGridInFormModifyCalendar_KeyPressInEditControl), new DateRangeEventHandler(this.axPMGridInFormModifyCalendar_DateSelectedInMonthCalendar), DateTime.Today);
                        break;
                    }
                case "PMGRID_COLUMN_ID_工时":
                    {
                        SharedUtility.UseTextBoxToEditPMGridCell(this.axPMGridInFormModifyCalendar, SharedUtility.HourNumberToString(tempWrkhr.Hour), e, new EventHandler(this.axPMGridInFormModifyCalendar_LeaveEditControl),
                            new KeyPressEventHandler(this.axPMGridInFormModifyCalendar_KeyPressInEditControl));
                        break;
                    }
            }
        }

        /// <summary>
        /// The three handlers below are the ways an edit ends. Each one calls CompleteEditControl
        /// only when SharedUtility says the edit should be submitted.
        /// </summary>
        private void axPMGridInFormModifyCalendar_LeaveEditControl(object sender, EventArgs e)
        {
            if (SharedUtility.IsRequireSubmitForLeaveEditControl(sender))
                this.axPMGridInFormModifyCalendar_CompleteEditControl(sender, e);
        }

        private void axPMGridInFormModifyCalendar_KeyPressInEditControl(object sender, KeyPressEventArgs e)
        {
            if (SharedUtility.IsRequireSubmitForKeyPressInEditControl(e))
                this.axPMGridInFormModifyCalendar_CompleteEditControl(sender, e);
        }

        /// <summary>
        /// The chosen date is written into the shared text box first, because CompleteEditControl
        /// parses only that box's text.
        /// </summary>
        private void axPMGridInFormModifyCalendar_DateSelectedInMonthCalendar(object sender, DateRangeEventArgs e)
        {
            SharedUtility.currentTextBoxControl.Text = SharedUtility.DateTimeToString(((MonthCalendar)sender).SelectionStart);
            this.axPMGridInFormModifyCalendar_CompleteEditControl(sender, e);
        }

        /// <summary>
        /// Reads the edited node and column from SharedUtility.currentEditPMGridCellEventArguments
        /// and the typed text from SharedUtility.currentTextBoxControl. It saves the change,
        /// refreshes the grid and then clears the shared editor state for the next edit.
        /// </summary>
        private void axPMGridInFormModifyCalendar_CompleteEditControl(object sender, EventArgs e)
        {
            SydeZa._Connection workdayConnection = SharedUtility.ConnectToDatabase("");
            try
            {
                workdayConnection.BeginTrans();
                object rowsAffected = null;

                SydeZa.PMNode currentNode = SharedUtility.currentEditPMGridCellEventArguments.pINode;
                int oldWrkhrDate = (int)currentNode.get_NamedValue("wrkhr_date");
                SydeZa.Wrkhr tempWorkHour = extraPropertyCalendar.GetWrkhrByDate(oldWrkhrDate);
                int clndrID = tempWorkHour.GetClndrID();

                switch (SharedUtility.currentEditPMGridCellEventArguments.bstrColID)
                {
                    case "PMGRID_COLUMN_ID_日期":
                        {
                            //检查输入合法性
                            DateTime newDateTime = SharedUtility.StringToDateTime(SharedUtility.currentTextBoxControl.Text, false);
                            int newWrkhrDate = SharedUtility.DateTimeToDateNumber(newDateTime);
                            // A date that already has an entry is not saved. Entering the
                            // unchanged date also lands here, and that case shows no message.
                            if (null != extraPropertyCalendar.GetWrkhrByDate(newWrkhrDate))
                            {
                                if (newWrkhrDate != oldWrkhrDate)
                                    InterProjectShared.FormMessage.Show(this, String.Format("日期（{0}）的工作时间设置已经存在！", newDateTime.ToString("yyyy-MM-dd")), "", MessageBoxButtons.OK);
                                break;
                            }
                            //执行数据库操作
                            workdayConnection.Execute(String.Format("update workhour set wrkhr_date = {0} where clndr_id = {1} and wrkhr_date = {2}",
                                newWrkhrDate, clndrID, oldWrkhrDate), out rowsAffected, -1);
                            //更新UI
                            currentNode.set_NamedValue("wrkhr_date", newWrkhrDate);

                            // The Clndr is re-keyed by adding the new date and copying the Hour
                            // across before removing the old Wrkhr. tempWorkHour still holds the
                            // old Hour at that point.
                            extraPropertyCalendar.AddWrkhr(newWrkhrDate);
                            extraPropertyCalendar.GetWrkhrByDate(newWrkhrDate).Hour = tempWorkHour.Hour;
                            extraPropertyCalendar.RemoveWrkhr(tempWorkHour);
                            break;
                        }
                    case "PMGRID_COLUMN_ID_工时":
                        {
                            //检查输入合法性
                            int newWorkHourNumber = SharedUtility.StringToHourNumber(SharedUtility.currentTextBoxControl.Text);
                            // Values below 0 or above 16777215 are not saved, and the cell keeps
                            // its old hours.
                            if (newWorkHourNumber < 0)
                                break;
                            if (newWorkHourNumber > 16777215)
                                break;
                            //特殊处理：如果正被编辑的项是周内日，其值修改为0，并且其他周内日也都是0，那么就不允许修改，这样做是为了避免出现所有工作日均被设置为“非工作日”的情况
                            if (oldWrkhrDate < 7 && 0 == newWorkHourNumber)
                            {
                                // For example, editing date number 3 to 0 while entries 0, 1, 2,
                                // 4, 5 and 6 all have Hour 0 leaves this flag true, and nothing is
                                // saved. If any of them has 8, the update goes ahead.
                                bool tempOtherIsAllZero = true;
                                for (int i = 0; i < 7; i++)
                                {
                                    if (i == oldWrkhrDate)
                                        continue;
                                    if (extraPropertyCalendar.GetWrkhrByDate(i).Hour > 0) tempOtherIsAllZero = false;
                                }
                                if (tempOtherIsAllZero)
                                    break;
                            }
                            //执行数据库操作
                            workdayConnection.Execute(String.Format("update workhour set wrkhr_hour = {0} where clndr_id = {1} and wrkhr_date = {2}",
                                newWorkHourNumber, clndrID, oldWrkhrDate), out rowsAffected, -1);
                            //更新UI
                            tempWorkHour.Hour = newWorkHourNumber;
                            break;
                        }
                }
                // The commit happens in both columns' paths, including the ones that break early,
                // so an ignored edit still commits an empty transaction.
                workdayConnection.CommitTrans();
            }
            catch (Exception exception)
            {
                workdayConnection.RollbackTrans();
                // Text that is not a date is ignored; a failed update is told to the user.
                if (!(exception is FormatException))
                    InterProjectShared.FormMessage.Show(this, "工作时间保存失败！\n" + exception.Message, "", MessageBoxButtons.OK);
            }
            // The grid is refreshed after the transaction, so a failed refresh cannot roll back
            // what the calendar already holds.
            this.axPMDocumentInFormModifyCalendar.SyncUIData();
            this.axPMDocumentInFormModifyCalendar.UpdateAllView(null);
            // The editor that raised the event is disposed unless it is the month calendar. The
            // month calendar is only hidden below.
            if (sender.GetType() != typeof(MonthCalendar))
                ((Control)sender).Dispose();
            // The shared references are cleared so that the next PreEditCell starts without a
            // stale editor.
            if (null != SharedUtility.currentTextBoxControl && !SharedUtility.currentTextBoxControl.IsDisposed)
                SharedUtility.currentTextBoxControl.Dispose();
            SharedUtility.currentTextBoxControl = null;
            if (null != SharedUtility.currentMonthCalendarControl && !SharedUtility.currentMonthCalendarControl.IsDisposed)
                SharedUtility.currentMonthCalendarControl.Visible = false;
            SharedUtility.currentMonthCalendarControl = null;
            workdayConnection.Close();
        }

        /// <summary>
        /// Focus returns to the grid after every toolbar click.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.axPMGridInFormModifyCalendar.Focus();
        }
    }
}
