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
            if ("" == databaseFile)
                databaseFile = ConfigurationManager.AppSettings["DatabaseFile"];
            databaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, databaseFile);
            bool isNewDatabase = !File.Exists(databaseFile);

            _Connection connection = new ConnectionClass();
            connection.Open(String.Format("Data Source={0}", databaseFile), "", "", -1);

            if (isNewDatabase)
            {
                // CodeBase 而不是 Location：程序集被影子复制时 Location 指向复制品所在的文件夹
                string programFolder = Path.GetDirectoryName(new Uri(typeof(SharedUtility).Assembly.CodeBase).LocalPath);
                object recordsAffected;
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
            object recordsAffected;
            connection.Execute(sql, out recordsAffected, -1);
        }

        /// <summary>
        /// 把任务节点的最早开始、最早完成日期（命名值 early_start_date、early_end_date）写回 task 表中
        /// task_id 所指的行。唯一的调用者（进度计算后的保存）传 false；代码中没有哪处说明 true 该做什么，
        /// 所以这个参数不被读取。
        /// </summary>
        public static void UpdateTaskTableInDatabase(_Connection connection, PMNode task, bool flag)
        {
            _Command command = new CommandClass();
            command.ActiveConnection = connection;
            command.CommandText = "update task set early_start_date = ?, early_end_date = ? where task_id = ?";
            command.Parameters.Append(command.CreateParameter("early_start_date", DataTypeEnum.adDate, ParameterDirectionEnum.adParamInput, 0, task.get_NamedValue("early_start_date")));
            command.Parameters.Append(command.CreateParameter("early_end_date", DataTypeEnum.adDate, ParameterDirectionEnum.adParamInput, 0, task.get_NamedValue("early_end_date")));
            command.Parameters.Append(command.CreateParameter("task_id", DataTypeEnum.adInteger, ParameterDirectionEnum.adParamInput, 0, task.get_NamedValue("task_id")));
            object recordsAffected;
            object parameters = Type.Missing;
            command.Execute(out recordsAffected, ref parameters, -1);
        }

        #endregion

        #region 表格单元格编辑

        public static TextBox currentTextBoxControl;
        public static MonthCalendar currentMonthCalendarControl;
        public static _IPMGridEvents_PreEditCellEvent currentEditPMGridCellEventArguments;
        public static bool isProcessingCompleteEditControl;

        /// <summary>
        /// 在表格单元格的位置放一个文本框编辑单元格，离开文本框或按回车时由调用者提交
        /// </summary>
        public static void UseTextBoxToEditPMGridCell(AxPMGrid pmGrid, string text, _IPMGridEvents_PreEditCellEvent e, EventHandler leaveEventHandler, KeyPressEventHandler keyPressEventHandler)
        {
            currentEditPMGridCellEventArguments = e;

            currentTextBoxControl = new TextBox();
            currentTextBoxControl.BorderStyle = BorderStyle.FixedSingle;
            currentTextBoxControl.Bounds = new Rectangle(e.left, e.top, e.width, e.height);
            currentTextBoxControl.Text = text;
            currentTextBoxControl.Leave += leaveEventHandler;
            currentTextBoxControl.KeyPress += keyPressEventHandler;
            pmGrid.Controls.Add(currentTextBoxControl);
            currentTextBoxControl.BringToFront();
            currentTextBoxControl.Focus();
            currentTextBoxControl.SelectAll();
        }

        /// <summary>
        /// 文本框下面再放一个月历，选中日期时由调用者把日期写入文本框并提交
        /// </summary>
        public static void UseDateTimePickerToEditPMGridCell(AxPMGrid pmGrid, DateTime dateTime, _IPMGridEvents_PreEditCellEvent e, EventHandler leaveEventHandler, KeyPressEventHandler keyPressEventHandler, DateRangeEventHandler dateSelectedEventHandler, DateTime todayDate)
        {
            UseTextBoxToEditPMGridCell(pmGrid, DateTimeToString(dateTime), e, leaveEventHandler, keyPressEventHandler);

            currentMonthCalendarControl = new MonthCalendar();
            currentMonthCalendarControl.MaxSelectionCount = 1;
            currentMonthCalendarControl.TodayDate = todayDate;
            currentMonthCalendarControl.SetDate(dateTime);
            currentMonthCalendarControl.Location = new Point(e.left, e.top + e.height);
            currentMonthCalendarControl.DateSelected += dateSelectedEventHandler;
            currentMonthCalendarControl.Leave += leaveEventHandler;
            pmGrid.Controls.Add(currentMonthCalendarControl);
            currentMonthCalendarControl.BringToFront();
        }

        /// <summary>
        /// 编辑控件正在关闭，或者焦点从文本框移到了它的月历上时，不提交
        /// </summary>
        public static bool IsRequireSubmitForLeaveEditControl(object sender)
        {
            Control editControl = (Control)sender;
            if (isProcessingCompleteEditControl || editControl.IsDisposed || editControl.Disposing) return false;

            if (editControl == currentTextBoxControl && null != currentMonthCalendarControl && !currentMonthCalendarControl.IsDisposed)
            {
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

            e.Handled = true;
            return true;
        }

        public static string DateTimeToString(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 把 yyyy-MM-dd 格式的文本转换为日期（isEndOfDay 为 true 时取当天的最后一秒），文本不合法时抛出 FormatException
        /// </summary>
        public static DateTime StringToDateTime(string text, bool isEndOfDay)
        {
            DateTime dateTime = DateTime.ParseExact(text.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            return isEndOfDay ? dateTime.AddDays(1).AddSeconds(-1) : dateTime;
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
            IntPtr hDC = null != deviceContext ? deviceContext.GetHdc() : new IntPtr(pmDrawStruct.hDC);
            try
            {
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
    }
}
