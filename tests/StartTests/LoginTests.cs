/*
 * Drives LoginNewForm through its private controls and handlers, reached by reflection with
 * StartFixture.Field and Call, against the fixture's users E001 and E003. OpenLogin shows the form
 * and fills in the user and password boxes. Each test then clicks OK or presses Enter and reads
 * DialogResult, the GlobalVars user and store values, and the message label. A refused login
 * leaves DialogResult at None, so the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.Win32UICommon;
using pos.WinFacade;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// The login form's own code (LoginNewForm) against the local database of StartFixture.
    /// </summary>
    [Collection("Start")]
    public class LoginTests
    {
        private static LoginNewForm OpenLogin(string user, string password)
        {
            LoginNewForm form = new LoginNewForm();
            // The form is shown before the boxes are filled, and the test later reads the user
            // combo's DataSource from the shown form.
            form.Show();
            ((ComboBox)StartFixture.Field(form, "cbUserId")).Text = user;
            ((TextBox)StartFixture.Field(form, "tbPassword")).Text = password;
            return form;
        }

        [Fact]
        public void LogInAsStoreUser()
        {
            using (LoginNewForm form = OpenLogin("E001", "123"))
            {
                DataView users = (DataView)((ComboBox)StartFixture.Field(form, "cbUserId")).DataSource;
                // Both fixture users are listed, including E003, who has left.
                Assert.Equal(2, users.Count);

                // The handler is invoked directly with a null sender, as if the OK picture had
                // been clicked.
                StartFixture.Call(form, "picOK_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("E001", GlobalVars.UserId);
                Assert.Equal("李店长", GlobalVars.UserName);
                Assert.Equal("上海南京路店", GlobalVars.StoreName);
                Assert.Equal("021-55551001", GlobalVars.StoreTelphone);
                Assert.Equal("E001", XmlAppConfig.LastUserId);
                // tc_stuff.posdis is in thousandths: 800 is a lowest discount of 0.8
                Assert.Equal(0.8, XmlPosConfig.DiscountCount, 3);
                // head office is not reachable: offline, the bill date stays fixed
                Assert.False(XmlAppConfig.PcOnlineNow);
                Assert.True(OnLineGlobals.IsGetSysMonthError);
            }
        }

        [Fact]
        public void EnterInPasswordBoxLogsIn()
        {
            using (LoginNewForm form = OpenLogin("E001", "123"))
            {
                TextBox password = (TextBox)StartFixture.Field(form, "tbPassword");
                // OnKeyPress is protected on Control, so reflection calls it on the password box
                // with Enter ('\r').
                typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(password, new object[] { new KeyPressEventArgs('\r') });

                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Theory]
        [InlineData("E001", "999", "密码错误！")]
        [InlineData("E009", "123", "用户不存在！")]
        [InlineData("E003", "123", "用户已离职！")]
        [InlineData(" ", "", "请输入用户名！")]
        public void RefusedLoginKeepsFormOpen(string user, string password, string message)
        {
            using (LoginNewForm form = OpenLogin(user, password))
            {
                StartFixture.Call(form, "picOK_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(message, ((Label)StartFixture.Field(form, "lblText")).Text);
            }
        }
    }
}
