using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using InterProjectShared;
using Xunit;

// 窗体测试共用一个数据库文件和 SharedUtility 的静态状态，不能并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class TestSupport
    {
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Deletes the test database (tests/App.config points DatabaseFile at it), so the next
        /// connection creates it afresh from schema.sql.
        /// </summary>
        public static void ResetDatabase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.db"));
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, AnyInstance).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, AnyInstance).GetValue(target);
        }

        /// <summary>
        /// Answers the next FormMessage that opens with the given button, and returns its text
        /// through the returned holder once it has been answered.
        /// </summary>
        public static string[] AnswerNextMessage(DialogResult result)
        {
            string[] text = new string[1];
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is FormMessage && form.Visible)
                    {
                        timer.Stop();
                        text[0] = form.Controls.Count > 0 ? GetAllText(form) : "";
                        form.DialogResult = result;
                        return;
                    }
                }
            };
            timer.Start();
            return text;
        }

        private static string GetAllText(Control control)
        {
            string text = control.Text;
            foreach (Control child in control.Controls)
                text += "\n" + GetAllText(child);
            return text;
        }
    }
}
