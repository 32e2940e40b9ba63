/*
 * Tests of the account settings dialog: the fields are filled, the Save handler is run by name,
 * and the account table is read back both directly and through a reopened dialog. The password is
 * stored encrypted, and only when the save-password box is ticked; the same box also enables or
 * disables the password text box.
 */
using System;
using System.Windows.Forms;
using InterProjectShared;
using PowerPMStandalone;
using SydeZa;
using Xunit;

namespace Tests
{
    public class FormSettingTests
    {
        /// <summary>
        /// Opens its own connection and hands it out so the caller can close it after reading; only
        /// the first row of the account table is looked at.
        /// </summary>
        private static Fields ReadAccount(out _Connection connection)
        {
            connection = SharedUtility.ConnectToDatabase("");
            return SharedUtility.GetRecordset("select * from account", connection).Fields;
        }

        [Fact]
        public void SaveWritesAccountAndDialogReopensWithIt()
        {
            TestSupport.ResetDatabase();
            using (FormSetting formSetting = new FormSetting())
            {
                // Single quotes in the user name and password check that both survive the save
                // unchanged.
                TestSupport.Get<TextBox>(formSetting, "textBoxUsername").Text = "o'neil@example.com";
                TestSupport.Get<CheckBox>(formSetting, "checkBoxSavePassword").Checked = true;
                TestSupport.Get<TextBox>(formSetting, "textBoxPassword").Text = "pa'ss";
                // A POP3 port of 70000 is out of range, and the checks below expect 110 to be
                // stored in its place, while the valid SMTP port 465 is kept.
                TestSupport.Get<TextBox>(formSetting, "textBoxPOP3Port").Text = "70000";
                TestSupport.Get<TextBox>(formSetting, "textBoxSMTPPort").Text = "465";
                TestSupport.Get<CheckBox>(formSetting, "checkBoxSMTPSSL").Checked = true;
                TestSupport.Call(formSetting, "toolStripButtonSave_Click", null, EventArgs.Empty);
            }

            _Connection connection;
            Fields fields = ReadAccount(out connection);
            Assert.Equal("o'neil@example.com", fields["account_name"].Value);
            string storedPassword = (string)fields["account_password"].Value;
            // The stored password must differ from the typed one, yet decrypt back to it with
            // SecurityTool.
            Assert.NotEqual("pa'ss", storedPassword);
            Assert.Equal("pa'ss", SecurityTool.DecryptString(storedPassword));
            Assert.Equal(110, fields["pop3_port"].Value);
            Assert.Equal(465, fields["smtp_port"].Value);
            Assert.Equal("Y", fields["smtp_ssl_flag"].Value);
            connection.Close();

            // 再次打开时显示刚保存的值
            using (FormSetting formSetting = new FormSetting())
            {
                Assert.Equal("o'neil@example.com", TestSupport.Get<TextBox>(formSetting, "textBoxUsername").Text);
                // The reopened dialog shows the decrypted password in an enabled box, because the
                // save-password flag was stored on.
                Assert.Equal("pa'ss", TestSupport.Get<TextBox>(formSetting, "textBoxPassword").Text);
                Assert.True(TestSupport.Get<TextBox>(formSetting, "textBoxPassword").Enabled);
                Assert.Equal("110", TestSupport.Get<TextBox>(formSetting, "textBoxPOP3Port").Text);
                Assert.True(TestSupport.Get<CheckBox>(formSetting, "checkBoxSMTPSSL").Checked);
            }
        }

        [Fact]
        public void UntickedSavePasswordStoresEmptyPassword()
        {
            TestSupport.ResetDatabase();
            using (FormSetting formSetting = new FormSetting())
            {
                CheckBox checkBoxSavePassword = TestSupport.Get<CheckBox>(formSetting, "checkBoxSavePassword");
                checkBoxSavePassword.Checked = true;
                TestSupport.Get<TextBox>(formSetting, "textBoxPassword").Text = "secret";
                // Unticking after typing disables the password box; Save must then store an empty
                // password and the flag N, not the text still left in the box.
                checkBoxSavePassword.Checked = false;
                Assert.False(TestSupport.Get<TextBox>(formSetting, "textBoxPassword").Enabled);
                TestSupport.Call(formSetting, "toolStripButtonSave_Click", null, EventArgs.Empty);
            }

            _Connection connection;
            Fields fields = ReadAccount(out connection);
            Assert.Equal("", fields["account_password"].Value);
            Assert.Equal("N", fields["save_password_flag"].Value);
            connection.Close();
        }
    }
}
