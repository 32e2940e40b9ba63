/*
 * Static helpers shared by the forms. They cover ADO access to a file database, in-grid cell
 * editing with a text box and an optional month calendar, drawing bitmaps into grid cells,
 * calendar and work-hour text conversions, and WBS add, delete, move and edit. The WBS operations
 * each open their own connection through ConnectToDatabase and close it when done, keeping the wbs
 * tables and the PMDocument in step. Cell editing works through shared static fields. The editing
 * form sets currentPMDocument, the UseXxx methods record the event arguments and controls, and the
 * Leave and KeyPress handlers read them to commit through CompleteWBSEditControl.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxSydeZa;
using SydeZa;

namespace PowerPMStandalone
{
    public static class SharedUtility
    {
        #region 数据库

        /// <summary>
        /// 打开数据库并返回打开的连接。databaseFile 为 "" 时使用 App.config 中 DatabaseFile 指定的默认数据库；
        /// 相对路径相对于程序所在的文件夹。数据库文件不存在时，用程序旁的 Database/schema.sql 创建它。
        /// </summary>
        public static _Connection ConnectToDatabase(string databaseFile)
        {
            // Path.Combine returns the second path unchanged when it is absolute, so an absolute
            // DatabaseFile setting is used as is.
            if ("" == databaseFile)
                databaseFile = ConfigurationManager.AppSettings["DatabaseFile"];
            databaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databaseFile);
            // Existence must be tested before Open; the schema script runs only for a file that
            // did not exist before this call.
            bool isNewDatabase = !File.Exists(databaseFile);

            _Connection connection = new ConnectionClass();
            connection.Open(String.Format("Data Source={0}", databaseFile), "", "", -1);

            if (isNewDatabase)
            {
                // CodeBase 而不是 Location：程序集被影子复制时 Location 指向复制品所在的文件夹
                string programFolder = Path.GetDirectoryName(new Uri(typeof(SharedUtility).Assembly.CodeBase).LocalPath);
                object recordsAffected;
                // The whole schema.sql text is sent in one Execute call between BeginTrans and
                // CommitTrans.
                connection.BeginTrans();
                connection.Execute(File.ReadAllText(Path.Combine(programFolder, Path.Combine("Database", "schema.sql"))), out recordsAffected, -1);
                connection.CommitTrans();
            }

            return connection;
        }

        /// <summary>
        /// 执行查询，返回打开的记录集（所有行已读入，读记录集时连接可以执行其他语句）
        /// </summary>
        public static _Recordset GetRecordset(string sql, _Connection connection)
        {
            object recordsAffected;
            return connection.Execute(sql, out recordsAffected, -1);
        }

        /// <summary>
        /// 执行不返回记录的语句
        /// </summary>
        public static void ExecuteQuery(string sql, _Connection connection)
        {
            // The returned recordset is discarded; only the statement's effect matters.
            GetRecordset(sql, connection);
        }

        /// <summary>
        /// 把任务节点的最早开始、最早完成日期（命名值 early_start_date、early_end_date）写回 task 表中
        /// task_id 所指的行。唯一的调用者传 false，这个参数不被读取。
        /// </summary>
        public static void UpdateTaskTableInDatabase(_Connection connection, PMNode task, bool flag)
        {
            // Parameter values are passed in the order of the ? markers: start date, end date,
            // then task_id.
            ExecuteCommand(connection, "update task set early_start_date = ?, early_end_date = ? where task_id = ?",
                task.get_NamedValue("early_start_date"), task.get_NamedValue("early_end_date"), task.get_NamedValue("task_id"));
        }

        /// <summary>
        /// 执行带 ? 参数的语句，values 依次为各参数的值；返回语句的记录集
        /// </summary>
        public static _Recordset ExecuteCommand(_Connection connection, string sql, params object[] values)
        {
            _Command command = new CommandClass();
            command.ActiveConnection = connection;
            command.CommandText = sql;
            // Each value becomes an adVariant input parameter appended in order, so values must
            // line up one-for-one with the ? markers in sql.
            foreach (object value in values)
                command.Parameters.Append(command.CreateParameter("", DataTypeEnum.adVariant, ParameterDirectionEnum.adParamInput, 0, value));
            object recordsAffected;
            // Passing Type.Missing as the parameter array makes Execute use the Parameters
            // collection built above.
            object parameters = Type.Missing;
            return command.Execute(out recordsAffected, ref parameters, -1);
        }

        #endregion

        #region 表格单元格编辑

        /// <summary>
        /// Shared state for the single cell being edited; starting a new edit overwrites these
        /// fields.
        /// </summary>
        public static TextBox currentTextBoxControl;
        public static MonthCalendar currentMonthCalendarControl;
        public static _IPMGridEvents_PreEditCellEvent currentEditPMGridCellEventArguments;
        public static bool isProcessingCompleteEditControl;

        /// <summary>
        /// 在表格单元格的位置放一个文本框编辑单元格，离开文本框或按回车时由调用者提交
        /// </summary>
        public static void UseTextBoxToEditPMGridCell(AxPMGrid pmGrid, string text, _IPMGridEvents_PreEditCellEvent e, EventHandler leaveEventHandler, KeyPressEventHandler keyPressEventHandler)
        {
            // Stored so CompleteWBSEditControl can later read the edited node and column ID from
            // it.
            currentEditPMGridCellEventArguments = e;

            currentTextBoxControl = new TextBox();
            currentTextBoxControl.BorderStyle = BorderStyle.FixedSingle;
            // e gives the cell rectangle in grid client coordinates, which fits because the box is
            // added to the grid's own Controls.
            currentTextBoxControl.Bounds = new Rectangle(e.left, e.top, e.width, e.height);
            currentTextBoxControl.Text = text;
            currentTextBoxControl.Leave += leaveEventHandler;
            currentTextBoxControl.KeyPress += keyPressEventHandler;
            pmGrid.Controls.Add(currentTextBoxControl);
            currentTextBoxControl.BringToFront();
            // Focus plus SelectAll lets typing replace the old text; when focus later leaves the
            // box, the caller's Leave handler decides whether to commit.
            currentTextBoxControl.Focus();
            currentTextBoxControl.SelectAll();
        }

        /// <summary>
        /// 文本框下面再放一个月历，选中日期时由调用者把日期写入文本框并提交
        /// </summary>
        public static void UseDateTimePickerToEditPMGridCell(AxPMGrid pmGrid, DateTime dateTime, _IPMGridEvents_PreEditCellEvent e, EventHandler leaveEventHandler, KeyPressEventHandler keyPressEventHandler, DateRangeEventHandler dateSelectedEventHandler, DateTime todayDate)
        {
            // The text box is created first, so currentTextBoxControl is set before the calendar,
            // and IsRequireSubmitForLeaveEditControl can compare against it.
            UseTextBoxToEditPMGridCell(pmGrid, DateTimeToString(dateTime), e, leaveEventHandler, keyPressEventHandler);

            currentMonthCalendarControl = new MonthCalendar();
            currentMonthCalendarControl.MaxSelectionCount = 1;
            currentMonthCalendarControl.TodayDate = todayDate;
            currentMonthCalendarControl.SetDate(dateTime);
            // 月历放在窗体上，不被表格的边界截断
            Form form = pmGrid.FindForm();
            // The point just below the cell is mapped from grid coordinates to screen and then to
            // form client coordinates, because the calendar's parent is the form, not the grid.
            currentMonthCalendarControl.Location = form.PointToClient(pmGrid.PointToScreen(new Point(e.left, e.top + e.height)));
            currentMonthCalendarControl.DateSelected += dateSelectedEventHandler;
            // The calendar shares the Leave handler, so leaving it also commits unless a commit is
            // already in progress.
            currentMonthCalendarControl.Leave += leaveEventHandler;
            form.Controls.Add(currentMonthCalendarControl);
            currentMonthCalendarControl.BringToFront();
        }

        /// <summary>
        /// 编辑控件正在关闭，或者焦点从文本框移到了它的月历上时，不提交
        /// </summary>
        public static bool IsRequireSubmitForLeaveEditControl(object sender)
        {
            Control editControl = (Control)sender;
            // No submit while a commit is running or once the sender is being disposed, which
            // stops the commit from re-entering itself.
            if (isProcessingCompleteEditControl || editControl.IsDisposed || editControl.Disposing) return false;

            if (editControl == currentTextBoxControl && null != currentMonthCalendarControl && !currentMonthCalendarControl.IsDisposed)
            {
                // Calendar Bounds are in its parent's coordinates, so the mouse position is mapped
                // to the parent. A text box Leave caused by clicking the calendar is not a submit.
                return !currentMonthCalendarControl.Bounds.Contains(currentMonthCalendarControl.Parent.PointToClient(Control.MousePosition));
            }
            return true;
        }

        /// <summary>
        /// 回车提交
        /// </summary>
        public static bool IsRequireSubmitForKeyPressInEditControl(KeyPressEventArgs e)
        {
            if ((char)System.Windows.Forms.Keys.Enter != e.KeyChar) return false;

            // Marking Enter handled keeps the text box from processing the key itself after the
            // commit.
            e.Handled = true;
            return true;
        }

        public static string DateTimeToString(DateTime dateTime)
        {
            // Same pattern StringToDateTime parses, so the text shown in a date cell can be read
            // back unchanged.
            return dateTime.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 把 yyyy-MM-dd 格式的文本转换为日期，文本不合法时抛出 FormatException。调用者都传 false，flag 不被读取。
        /// </summary>
        public static DateTime StringToDateTime(string text, bool flag)
        {
            // Surrounding spaces are trimmed; the invariant culture means the separators and
            // digits do not depend on the user's locale.
            return DateTime.ParseExact(text.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        #endregion

        #region 图标

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        [DllImport("gdiplus.dll")]
        private static extern int GdipDisposeImage(IntPtr image);

        /// <summary>
        /// 在单元格左上角偏移 (offsetX, offsetY) 处画图标
        /// </summary>
        public static void DrawPMGridCellIcon(PMDrawStruct pmDrawStruct, IntPtr hBitmap, int offsetX, int offsetY)
        {
            // 64 位进程中设备句柄放不进 hDC，表格给出的绘制结构另外提供 IDeviceContext
            IDeviceContext deviceContext = pmDrawStruct as IDeviceContext;
            // Without IDeviceContext, the raw int handle from the struct is used and nothing is
            // released afterwards.
            IntPtr hDC = null != deviceContext ? deviceContext.GetHdc() : new IntPtr(pmDrawStruct.hDC);
            try
            {
                // The Graphics and the Bitmap copy are disposed before ReleaseHdc runs in finally;
                // hBitmap itself stays owned by the caller, who frees it with ReleaseBitmapHandle.
                using (Graphics graphics = Graphics.FromHdc(hDC))
                using (Bitmap icon = Image.FromHbitmap(hBitmap))
                {
                    graphics.DrawImage(icon, pmDrawStruct.rcLeft + offsetX, pmDrawStruct.rcTop + offsetY);
                }
            }
            finally
            {
                if (null != deviceContext) deviceContext.ReleaseHdc();
            }
        }

        /// <summary>
        /// 释放 GetHbitmap 得到的位图句柄
        /// </summary>
        public static void ReleaseBitmapHandle(IntPtr hBitmap)
        {
            // Mono 的位图句柄是 GDI+ 位图，gdi32 中没有 DeleteObject
            if (null != Type.GetType("Mono.Runtime"))
                GdipDisposeImage(hBitmap);
            else
                DeleteObject(hBitmap);
        }

        #endregion

        #region 过滤器

        /// <summary>
        /// 当前过滤器：开始时是默认过滤器 1（条件为空）
        /// </summary>
        public static int currentFilterId = 1;
        /// <summary>
        /// Paired with currentFilterId; together they form the filter state shared across forms.
        /// </summary>
        public static string currentFilterCondition = "";

        #endregion

        #region 日历

        /// <summary>
        /// 日、周、月、年工时的显示文本
        /// </summary>
        public static string WorkHourToString(double workHour)
        {
            // Both conversions use the current culture, so text written here parses back in
            // StringToWorkHour.
            return workHour.ToString();
        }

        /// <summary>
        /// 把工时文本转换为数值，文本不合法时抛出 FormatException
        /// </summary>
        public static double StringToWorkHour(string text)
        {
            return Double.Parse(text.Trim());
        }

        /// <summary>
        /// 日期编号：0..6 为星期日..星期六（同 DayOfWeek）；具体日期的编号为 10000 加上它距 0001-01-01 的天数
        /// （0001-01-01 为 10000，2025-01-01 为 749251），所以每个日期的编号都在 10000 以上，编号和日期一一对应
        /// </summary>
        internal const int firstDateNumber = 10000;
        /// <summary>
        /// Indexed by DayOfWeek value, so only date numbers 0..6 have a name.
        /// </summary>
        private static readonly string[] weekdayNames = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

        /// <summary>
        /// 周内日显示为“星期几”，具体日期显示为 yyyy-MM-dd
        /// </summary>
        public static string DateNumberToString(int dateNumber)
        {
            // Any number below firstDateNumber is taken as a weekday index; values from 7 to 9999
            // fall outside weekdayNames.
            if (dateNumber < firstDateNumber) return weekdayNames[dateNumber];
            return DateTimeToString(DateNumberToDateTime(dateNumber));
        }

        /// <summary>
        /// 具体日期的编号转换为日期（周内日的编号没有对应的日期）
        /// </summary>
        public static DateTime DateNumberToDateTime(int dateNumber)
        {
            // Inverse of DateTimeToDateNumber: 10000 gives DateTime.MinValue, and 10001 the day
            // after.
            return DateTime.MinValue.AddDays(dateNumber - firstDateNumber);
        }

        public static int DateTimeToDateNumber(DateTime dateTime)
        {
            // .Date drops the time of day, so every moment of one day gives the same number.
            return firstDateNumber + (dateTime.Date - DateTime.MinValue).Days;
        }

        /// <summary>
        /// 工作小时集合（第 i 位为 1 表示 i 点到 i+1 点工作）转换为文本：连续工作的小时写成“起-止”，各段用逗号隔开，
        /// 例如 126720 为 "8-12,13-17"；没有工作小时为 "0"
        /// </summary>
        public static string HourNumberToString(int hourNumber)
        {
            string text = "";
            for (int hour = 0; hour < 24; hour++)
            {
                if (0 == (hourNumber & (1 << hour))) continue;
                int startHour = hour;
                while (hour < 24 && 0 != (hourNumber & (1 << hour))) hour++;
                text += String.Format("{0}{1}-{2}", "" == text ? "" : ",", startHour, hour);
            }
            return "" == text ? "0" : text;
        }

        /// <summary>
        /// HourNumberToString 的逆转换；文本不合法（某段不是“起-止”，或不满足 0 ≤ 起 &lt; 止 ≤ 24）时返回 -1
        /// </summary>
        public static int StringToHourNumber(string text)
        {
            // "0" is handled first because it has no dash and would otherwise fail the range
            // check.
            if ("0" == text.Trim()) return 0;
            int hourNumber = 0;
            foreach (string part in text.Split(','))
            {
                string[] hours = part.Split('-');
                int startHour, endHour;
                if (2 != hours.Length || !Int32.TryParse(hours[0].Trim(), out startHour) || !Int32.TryParse(hours[1].Trim(), out endHour)
                    || startHour < 0 || startHour >= endHour || endHour > 24)
                    return -1;
                // Each range sets bits start..end-1; overlaps merge through OR, so "8-12,10-14"
                // sets bits 8..13 and prints back as "8-14".
                for (int hour = startHour; hour < endHour; hour++) hourNumber |= 1 << hour;
            }
            return hourNumber;
        }

        /// <summary>
        /// 在数据库中增加一个日历（ID 为现有最大 ID 加 1）和它星期日..星期六的工作时间，工作时间复制自默认日历 1
        /// （唯一的调用者传 null，templateCalendar 不被读取）；再把它加入主文档、日历窗口的文档（一个叶节点，命名值 clndr_id）
        /// 并在表格中选中它。rowsAffected 为写入 calendar 表的行数；数据库操作失败时回滚，rowsAffected 为 0，文档不变。
        /// </summary>
        public static void InsertCalendarInDatabase(out int rowsAffected, string name, double hpd, double hpw, double hpm, double hpy, Clndr templateCalendar,
            PMDocument mainDocument, PMDocument calendarDocument, PMGrid calendarGrid, _Connection connection)
        {
            // The default calendar is the template for both the database rows and the in-document
            // copy below.
            Clndr defaultCalendar = mainDocument.GetClndrByID(1);
            rowsAffected = 0;
            int clndrID;
            try
            {
                connection.BeginTrans();
                _Recordset recordset = GetRecordset("select max(clndr_id) from calendar", connection);
                // The new ID is read inside the transaction, just before the insert that uses it.
                clndrID = Convert.ToInt32(recordset.Fields[0].Value) + 1;
                recordset.Close();

                ExecuteCommand(connection, "insert into calendar values (?, ?, ?, ?, ?, ?)", clndrID, name, hpd, hpw, hpm, hpy);
                for (int weekday = 0; weekday < 7; weekday++)
                {
                    // Weekday numbers 0..6 match the weekday date numbers used by the calendar
                    // code.
                    ExecuteCommand(connection, "insert into workhour values (?, ?, ?)", weekday, clndrID, defaultCalendar.GetWrkhrByDate(weekday).Hour);
                }
                connection.CommitTrans();
                rowsAffected = 1;
            }
            catch
            {
                // Returning here means the document is changed only after a successful commit.
                connection.RollbackTrans();
                return;
            }

            mainDocument.AddClndr(clndrID);
            Clndr calendar = mainDocument.GetClndrByID(clndrID);
            calendar.Name = name;
            calendar.HPD = hpd;
            calendar.HPW = hpw;
            calendar.HPM = hpm;
            calendar.HPY = hpy;
            for (int weekday = 0; weekday < 7; weekday++)
            {
                calendar.AddWrkhr(weekday);
                calendar.GetWrkhrByDate(weekday).Hour = defaultCalendar.GetWrkhrByDate(weekday).Hour;
            }
            // After changing the document, it is synced and then every view is redrawn, as the WBS
            // operations below also do.
            mainDocument.SyncUIData();
            mainDocument.UpdateAllView(null);

            PMNode calendarNode = calendarDocument.CreateNode(tagPMNodeType.PMNT_LEAF);
            calendarNode.set_NamedValue("clndr_id", clndrID);
            calendarDocument.AddChild(calendarDocument.GetRootNode(), calendarNode);
            // The selection is cleared first so that only the new calendar is selected.
            calendarDocument.SelectSet.RemoveAllNode();
            calendarGrid.SelectNode(calendarNode);
            calendarDocument.SyncUIData();
            calendarDocument.UpdateAllView(null);
        }

        #endregion

        #region WBS

        /// <summary>
        /// WBS 表格的列和 WBS 指标
        /// </summary>
        public static PowerPMShared.GenericColumnInfo wbsColumnInfo = new PowerPMShared.GenericColumnInfo(GenericColumnType.GCT_WBS_COLUMN);
        public static PowerPMShared.IndicatorInfo indicatorInfo = new PowerPMShared.IndicatorInfo();

        /// <summary>
        /// 正在编辑的表格单元格所在的文档和主窗体，由开始编辑的窗体在建立编辑框之前设置
        /// </summary>
        public static PMDocument currentPMDocument;
        public static FormMain currentFormMain;

        /// <summary>
        /// 在 parentNode 下增加一个 WBS，排在同级WBS的最后，代码为上级代码加序号，名称为“新WBS”；写入 wbs 表和文档
        /// </summary>
        public static void AddWBS(PMDocument document, PMNode parentNode)
        {
            _Connection connection = ConnectToDatabase("");
            _Recordset recordset = GetRecordset("select max(wbs_id) from wbs", connection);
            // The new ID is max plus one, read outside any transaction.
            int wbsID = Convert.ToInt32(recordset.Fields[0].Value) + 1;
            recordset.Close();
            // ifnull gives 0 for a parent with no children. Example: parent code "1.2" with
            // children at seq 0 and 1 gives seqNum 2 and code "1.2.3".
            recordset = ExecuteCommand(connection, "select ifnull(max(seq_num) + 1, 0) from wbs where parent_wbs_id = ?", parentNode.get_NamedValue("wbs_id"));
            int seqNum = Convert.ToInt32(recordset.Fields[0].Value);
            recordset.Close();
            string[] fieldNames = { "wbs_id", "proj_id", "parent_wbs_id", "seq_num", "wbs_short_name", "wbs_name" };
            // values follows the wbs table's column order and the order of fieldNames, so the same
            // array fills both the insert and the node.
            object[] values = { wbsID, parentNode.get_NamedValue("proj_id"), parentNode.get_NamedValue("wbs_id"), seqNum,
                String.Format("{0}.{1}", parentNode.get_NamedValue("wbs_short_name"), seqNum + 1), "新WBS" };
            ExecuteCommand(connection, "insert into wbs values (?, ?, ?, ?, ?, ?)", values);
            connection.Close();

            // The database row is written before the document node is created and given the same
            // values.
            document.AddWBS(parentNode, wbsID);
            PMNode wbsNode = document.GetWBSByID(wbsID);
            for (int i = 0; i < fieldNames.Length; i++)
                wbsNode.set_NamedValue(fieldNames[i], values[i]);
            document.SyncUIData();
            document.UpdateAllView(null);
        }

        /// <summary>
        /// 问过之后删除选中的 WBS：wbs 表中它和它的下级WBS的行、这些WBS的作业、作业的逻辑关系和指标值的行，以及文档中的节点。
        /// 项目的根WBS（没有上级WBS）不删除。
        /// </summary>
        public static void DeleteWBS(PMDocument document, Form form)
        {
            PMSelectSet selectSet = document.SelectSet;
            // Walking backwards keeps the indexes of unvisited entries valid while nodes are
            // removed from the selection.
            for (int i = selectSet.GetNodeCount() - 1; i >= 0; i--)
            {
                PMNode pmNode = selectSet.GetNodeAt(i);
                // Leaf nodes, and WBS nodes with no parent_wbs_id (project roots), are dropped
                // from the selection so they are never deleted.
                if (pmNode.IsLeaf() || null == pmNode.get_NamedValue("parent_wbs_id"))
                    selectSet.RemoveNode(pmNode.GetHandle());
            }
            if (0 == selectSet.GetNodeCount()) return;

            string message = "确实要删除选中的WBS吗？\n注意：WBS下的子WBS和作业也会被删除，项目的根WBS不会被删除。";
            if (DialogResult.Cancel == InterProjectShared.FormMessage.Show(form, message, "删除选中的WBS", MessageBoxButtons.OKCancel)) return;

            _Connection connection = ConnectToDatabase("");
            connection.BeginTrans();
            while (selectSet.GetNodeCount() > 0)
            {
                // Index 0 is taken each time because the node is removed from the selection before
                // it is deleted.
                PMNode wbsNode = selectSet.GetNodeAt(0);
                selectSet.RemoveNode(wbsNode.GetHandle());
                // The rows are deleted before the document node, because DeleteWBSInDatabase walks
                // that node's children.
                DeleteWBSInDatabase(connection, wbsNode);
                document.RemoveNode(wbsNode);
            }
            connection.CommitTrans();
            connection.Close();
            document.SyncUIData();
            document.UpdateAllView(null);
        }

        private static void DeleteWBSInDatabase(_Connection connection, PMNode wbsNode)
        {
            // Depth-first, so child WBS rows are deleted before the parent; leaf children are
            // skipped, and their task rows go with the wbs_id delete.
            for (PMNode subNode = wbsNode.GetFirstSubNode(); null != subNode; subNode = subNode.GetNextSibling())
            {
                if (!subNode.IsLeaf())
                    DeleteWBSInDatabase(connection, subNode);
            }
            object wbsID = wbsNode.get_NamedValue("wbs_id");
            // Links that touch these tasks on either side are removed before the tasks themselves.
            ExecuteCommand(connection, "delete from taskpred where task_id in (select task_id from task where wbs_id = ?) or pred_task_id in (select task_id from task where wbs_id = ?)", wbsID, wbsID);
            ExecuteCommand(connection, "delete from task where wbs_id = ?", wbsID);
            ExecuteCommand(connection, "delete from wbsindicator where wbs_id = ?", wbsID);
            ExecuteCommand(connection, "delete from wbs where wbs_id = ?", wbsID);
        }

        /// <summary>
        /// 在同级WBS中上移或下移选中的（第一个）WBS，再按新的顺序改写同级WBS的 seq_num（0、1、2……）；
        /// 项目的根WBS不移动
        /// </summary>
        internal static void MoveWBS(PMDocument document, MoveDirection moveDirection)
        {
            // Only the first selected node is moved; project roots and leaves are ignored.
            PMNode wbsNode = document.SelectSet.GetNodeAt(0);
            if (null == wbsNode || wbsNode.IsLeaf() || null == wbsNode.get_NamedValue("parent_wbs_id")) return;
            int isMoved = MoveDirection.MD_UP == moveDirection ? document.MoveUpWBS(wbsNode) : document.MoveDownWBS(wbsNode);
            // 0 means the document did not move the node, so nothing is written.
            if (0 == isMoved) return;

            _Connection connection = ConnectToDatabase("");
            connection.BeginTrans();
            int seqNum = 0;
            // Non-leaf siblings are renumbered from 0 in their new document order; leaves are
            // neither numbered nor counted.
            for (PMNode pmNode = wbsNode.GetParent().GetFirstSubNode(); null != pmNode; pmNode = pmNode.GetNextSibling())
            {
                if (pmNode.IsLeaf()) continue;
                pmNode.set_NamedValue("seq_num", seqNum);
                ExecuteCommand(connection, "update wbs set seq_num = ? where wbs_id = ?", seqNum, pmNode.get_NamedValue("wbs_id"));
                seqNum++;
            }
            connection.CommitTrans();
            connection.Close();
            document.SyncUIData();
            document.UpdateAllView(null);
        }

        /// <summary>
        /// WBS 表格中节点的图标（位图句柄，用后由 ReleaseBitmapHandle 释放）：项目的根WBS为项目图标，其余为WBS图标
        /// </summary>
        public static IntPtr GetPMGridNodeIcon(PMNode pmNode)
        {
            // GetHbitmap returns a separate GDI handle that stays valid after the Bitmap is
            // disposed by using.
            using (Bitmap icon = null == pmNode.get_NamedValue("parent_wbs_id") ? Properties.Resources.Bitmap_Project : Properties.Resources.Bitmap_WBS)
                return icon.GetHbitmap();
        }

        public static void axPMGridInFormWBS_LeaveEditControl(object sender, EventArgs e)
        {
            // Used as the Leave handler for both the text box and the month calendar.
            if (IsRequireSubmitForLeaveEditControl(sender))
                CompleteWBSEditControl();
        }

        public static void axPMGridInFormWBS_KeyPressInEditControl(object sender, KeyPressEventArgs e)
        {
            if (IsRequireSubmitForKeyPressInEditControl(e))
                CompleteWBSEditControl();
        }

        /// <summary>
        /// 把编辑框中的代码、名称或分摊权重写入数据库和节点（分摊权重不是数字时不写），关闭编辑框，重画文档的视图
        /// </summary>
        private static void CompleteWBSEditControl()
        {
            // The flag is set first so Leave events raised while the box is disposed and focus
            // moves do not start a second commit.
            isProcessingCompleteEditControl = true;
            PMNode wbsNode = currentEditPMGridCellEventArguments.pINode;
            string colID = currentEditPMGridCellEventArguments.bstrColID;
            string text = currentTextBoxControl.Text;
            // The two fixed columns map to wbs table fields; every other column is taken as an
            // indicator share weight.
            if ("FIX_WBS代码" == colID || "FIX_WBS名称" == colID)
            {
                string fieldName = "FIX_WBS代码" == colID ? "wbs_short_name" : "wbs_name";
                _Connection connection = ConnectToDatabase("");
                // Only the two fixed field names are ever formatted into the SQL; the text is
                // passed as a parameter.
                ExecuteCommand(connection, String.Format("update wbs set {0} = ? where wbs_id = ?", fieldName), text, wbsNode.get_NamedValue("wbs_id"));
                connection.Close();
                wbsNode.set_NamedValue(fieldName, text);
            }
            else
            {
                double shareWeight;
                // Text that does not parse as a number in the current culture is dropped, but the
                // box still closes.
                if (Double.TryParse(text, out shareWeight))
                    indicatorInfo.SetPMNodeShareWeightByColId(wbsNode, colID, shareWeight);
            }
            // The parent grid is captured before Dispose so focus can be returned to it.
            Control pmGrid = currentTextBoxControl.Parent;
            currentTextBoxControl.Dispose();
            pmGrid.Focus();
            isProcessingCompleteEditControl = false;
            // currentPMDocument must have been set by the editing form before editing began.
            currentPMDocument.UpdateAllView(null);
        }

        #endregion
    }
}
