/*
 * Helpers for xUnit form tests: Call and Get use reflection to reach the private handlers and
 * fields of forms and controls. Draw and EditCell fake grid events so a test can read a cell's
 * drawn text or type into a cell. Rows and Scalar query the test database through SharedUtility,
 * and OnNextForm and AnswerNextMessage answer a dialog that appears later. EditCell depends on the
 * PreEditCell handler storing its editor in the static SharedUtility.currentTextBoxControl.
 * AnswerNextMessage must be called before the code that opens the dialog, because its timer only
 * starts watching from that point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxSydeZa;
using InterProjectShared;
using PowerPMStandalone;
using SydeZa;
using Xunit;

// 窗体测试共用一个数据库文件和 SharedUtility 的静态状态，不能并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class TestSupport
    {
        /// <summary>
        /// Includes NonPublic so private event handlers and designer fields can be found; static
        /// members are not searched.
        /// </summary>
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// 删除测试数据库（tests/App.config 的 DatabaseFile），下一次连接时由 schema.sql 重新创建
        /// </summary>
        public static void ResetDatabase()
        {
            // File.Delete does not throw when the file is absent, so a reset works on a fresh
            // output folder too.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db"));
        }

        /// <summary>
        /// Looks the method up by name alone, so a name with several overloads raises
        /// AmbiguousMatchException, and an unknown name makes GetMethod return null.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, AnyInstance).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the exception raised inside the invoked method so tests see its real
                // type rather than TargetInvocationException.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Reads fields only, not properties; the cast throws InvalidCastException when T does not
        /// match the stored value.
        /// </summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, AnyInstance).GetValue(target);
        }

        /// <summary>
        /// 窗体的 PreDrawCell 处理函数给出的单元格文本
        /// </summary>
        public static string Draw(object form, string handler, PMNode node, string colID)
        {
            // The handler writes its text into bstrText of this args object, which is read back
            // after the call.
            _IPMGridEvents_PreDrawCellEvent e = new _IPMGridEvents_PreDrawCellEvent(null, node, colID);
            Call(form, handler, null, e);
            return e.bstrText;
        }

        /// <summary>
        /// 打开单元格的编辑框，输入 text 后回车；不能编辑的单元格不打开编辑框，返回 false
        /// </summary>
        public static bool EditCell(object form, string grid, PMNode node, string colID, string text)
        {
            // Cleared first so that a cell which opens no editor leaves this null, instead of a
            // text box left over from an earlier edit.
            SharedUtility.currentTextBoxControl = null;
            // Only node and colID vary; the numeric arguments are fixed for every call.
            Call(form, grid + "_PreEditCell", null, new _IPMGridEvents_PreEditCellEvent(0, 0, 20, 100, 20, node, colID, null, null));
            TextBox textBox = SharedUtility.currentTextBoxControl;
            if (null == textBox) return false;
            textBox.Text = text;
            // Invokes the protected OnKeyPress with a carriage return, so any KeyPress handler on
            // the box runs as if Enter had been typed.
            Call(textBox, "OnKeyPress", new KeyPressEventArgs('\r'));
            return true;
        }

        /// <summary>
        /// 查询结果的每一行，各列用空格隔开
        /// </summary>
        public static List<string> Rows(string sql)
        {
            List<string> rows = new List<string>();
            _Connection connection = SharedUtility.ConnectToDatabase("");
            _Recordset recordset = SharedUtility.GetRecordset(sql, connection);
            // Each row starts with the first field and appends the others after a space, so a row
            // (2, 'A') becomes "2 A".
            for (; !recordset.EOF; recordset.MoveNext())
            {
                string row = Convert.ToString(recordset.Fields[0].Value);
                for (int i = 1; i < recordset.Fields.Count; i++)
                    row += " " + Convert.ToString(recordset.Fields[i].Value);
                rows.Add(row);
            }
            connection.Close();
            return rows;
        }

        /// <summary>
        /// 查询结果第一行第一列的值
        /// </summary>
        public static object Scalar(string sql)
        {
            _Connection connection = SharedUtility.ConnectToDatabase("");
            // Only the first row's first field is read; tests compare the boxed value, so its type
            // (int for a count, double for a weight) matters.
            object value = SharedUtility.GetRecordset(sql, connection).Fields[0].Value;
            connection.Close();
            return value;
        }

        /// <summary>
        /// 下一个 T 窗体显示出来后对它执行 action
        /// </summary>
        public static void OnNextForm<T>(Action<T> action) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, here every 20 ms, so the action runs
            // on the thread that owns the form, including while a modal dialog's loop is running.
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Visible is required so a form that has been created but not yet shown is
                    // skipped.
                    if (form is T && form.Visible)
                    {
                        // Stopped before the action runs, so only one form is handled per call.
                        timer.Stop();
                        action((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// 用 result 回答下一个 FormMessage；回答后返回的数组中是它的全部文本
        /// </summary>
        public static string[] AnswerNextMessage(DialogResult result)
        {
            // A one-element array is returned because the text is only known once the dialog is
            // shown; the caller reads text[0] after the code that opened it returns.
            string[] text = new string[1];
            OnNextForm<FormMessage>(delegate (FormMessage form)
            {
                text[0] = GetAllText(form);
                // Setting DialogResult on a modal form closes it, and its ShowDialog returns this
                // value.
                form.DialogResult = result;
            });
            return text;
        }

        /// <summary>
        /// Depth first: the control's own text, then each child's text after a newline, so text
        /// inside nested panels is included.
        /// </summary>
        private static string GetAllText(Control control)
        {
            string text = control.Text;
            foreach (Control child in control.Controls)
                text += "\n" + GetAllText(child);
            return text;
        }
    }
}
