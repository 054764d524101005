/*
 * Changes the logged-in operator's password. The form shows the current user and checks the typed
 * old, new and confirmation passwords against a freshly loaded UserInfo. It then changes the
 * password at headquarters through ProxyTSysUser, and only after that in the local sys_user table.
 * If headquarters fails, nothing local changes; if only the local step fails, the message tells
 * the user to download user data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientEntity;
using pos.ClientLogic;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade
{
    /// <summary>
    /// 修改密码: 修改当前操作员的登录密码. 先改总部(下载用户资料时以总部为准), 成功后再改本地 sys_user.
    /// </summary>
    public class TUserPwdChgForm : Form
    {
        private Label lblUser;
        private TextBox tbUser;
        private Label lblOld;
        private TextBox tbOld;
        private Label lblNew;
        private TextBox tbNew;
        private Label lblConfirm;
        private TextBox tbConfirm;
        private Label lblText;
        private Button btnOk;
        private Button btnCancel;

        public TUserPwdChgForm()
        {
            InitializeComponent();
            tbUser.Text = GlobalVars.UserId + "  " + GlobalVars.UserName;
        }

        /// <summary>
        /// 检查输入, 有错时返回提示
        /// </summary>
        public static string CheckInput(UserInfo user, string oldPwd, string newPwd, string confirmPwd)
        {
            // Checks run in this order, so a query error is reported before a wrong old password;
            // an empty new password that matches the confirmation passes.
            if (user.IsQueryError)
                return "取数据出错.请重试或联系系统管理员!";
            if (!user.IsUserExist)
                return "用户不存在！";
            if (user.Password != oldPwd)
                return "原密码输入不正确！";
            if (newPwd != confirmPwd)
                return "两次输入的新密码不一致！";
            return null;
        }

        /// <summary>
        /// 修改本地用户的密码
        /// </summary>
        public static bool ChangeLocalPassword(UserInfo user, string newPwd)
        {
            // Called only after CheckInput has passed, so the user's row is expected at index 0;
            // the row is edited in place and UpdateRow writes it back.
            DataRow row = user.UserData.Tables[sys_userData.mTableSysUser].Rows[0];
            row[sys_userData.m_password] = newPwd;
            sys_userBL bl = new sys_userBL();
            return bl.UpdateRow(row);
        }

        private void ShowText(string text, Color color)
        {
            lblText.ForeColor = color;
            lblText.Text = text;
            // Lets the label repaint before the blocking headquarters and database calls that
            // follow.
            Application.DoEvents();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // 密码与登录时一样去掉前后空格比较
            string oldPwd = tbOld.Text.Trim();
            string newPwd = tbNew.Text.Trim();
            // Loaded fresh on each click, so the old password is checked against stored data
            // rather than login-time values.
            UserInfo user = new UserInfo(GlobalVars.UserId);
            string error = CheckInput(user, oldPwd, newPwd, tbConfirm.Text.Trim());
            if (error != null)
            {
                ShowText(error, Color.Red);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // Disabled during the calls so a second click cannot start another change; finally
            // re-enables it, even after Close.
            btnOk.Enabled = false;
            try
            {
                ShowText("正在修改总部的密码.....", Color.Blue);
                ProxyTSysUser proxy = new ProxyTSysUser();
                // Headquarters goes first; if it fails, nothing local changes.
                if (!proxy.ChangePassword(user.UserId, newPwd))
                {
                    ShowText("总部修改密码失败, 密码没有修改.", Color.Red);
                    return;
                }
                ShowText("正在修改本地的密码.....", Color.Blue);
                if (!ChangeLocalPassword(user, newPwd))
                {
                    ShowText("总部密码已修改, 本地修改失败, 请下载用户资料.", Color.Red);
                    return;
                }
                MessageBox.Show("密码已修改.", "修改密码", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                ShowText("修改密码出错: " + ex.Message, Color.Red);
            }
            finally
            {
                btnOk.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblUser = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.lblOld = new System.Windows.Forms.Label();
            this.tbOld = new System.Windows.Forms.TextBox();
            this.lblNew = new System.Windows.Forms.Label();
            this.tbNew = new System.Windows.Forms.TextBox();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.tbConfirm = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 20);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(90, 20);
            this.lblUser.Text = "用户:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(108, 20);
            this.tbUser.Name = "tbUser";
            this.tbUser.ReadOnly = true;
            this.tbUser.Size = new System.Drawing.Size(180, 21);
            this.tbUser.TabStop = false;
            // 
            // lblOld
            // 
            this.lblOld.Location = new System.Drawing.Point(12, 52);
            this.lblOld.Name = "lblOld";
            this.lblOld.Size = new System.Drawing.Size(90, 20);
            this.lblOld.Text = "原密码:";
            this.lblOld.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOld
            // 
            this.tbOld.Location = new System.Drawing.Point(108, 52);
            this.tbOld.MaxLength = 40;
            this.tbOld.Name = "tbOld";
            this.tbOld.PasswordChar = '*';
            this.tbOld.Size = new System.Drawing.Size(180, 21);
            this.tbOld.TabIndex = 0;
            // 
            // lblNew
            // 
            this.lblNew.Location = new System.Drawing.Point(12, 84);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(90, 20);
            this.lblNew.Text = "新密码:";
            this.lblNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbNew
            // 
            this.tbNew.Location = new System.Drawing.Point(108, 84);
            this.tbNew.MaxLength = 40;
            this.tbNew.Name = "tbNew";
            this.tbNew.PasswordChar = '*';
            this.tbNew.Size = new System.Drawing.Size(180, 21);
            this.tbNew.TabIndex = 1;
            // 
            // lblConfirm
            // 
            this.lblConfirm.Location = new System.Drawing.Point(12, 116);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(90, 20);
            this.lblConfirm.Text = "确认新密码:";
            this.lblConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbConfirm
            // 
            this.tbConfirm.Location = new System.Drawing.Point(108, 116);
            this.tbConfirm.MaxLength = 40;
            this.tbConfirm.Name = "tbConfirm";
            this.tbConfirm.PasswordChar = '*';
            this.tbConfirm.Size = new System.Drawing.Size(180, 21);
            this.tbConfirm.TabIndex = 2;
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 148);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(296, 20);
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(132, 176);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(223, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TUserPwdChgForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 214);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.lblOld);
            this.Controls.Add(this.tbOld);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.tbNew);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.tbConfirm);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TUserPwdChgForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
