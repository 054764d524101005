/*
 * A read-only dialog that lists the current operator, the last logged-in user id and all local
 * users with their in-service state. The constructor builds the controls and fills the header
 * label from GlobalVars and XmlAppConfig. It then calls LoadUsers, which gets the table from
 * GetUserTable and binds it to the grid. GetUserTable adds a computed COLSTATE text column to the
 * sys_user table so the grid's third column has data to show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UICommon;

namespace pos.WinFacade
{
    /// <summary>
    /// 用户名和密码: 当前操作员和本店可登录的用户(本地 sys_user, 不显示密码)
    /// </summary>
    public class NamePwd : Form
    {
        /// <summary>
        /// InitializeComponent binds the grid's state column to this same name, so the column added
        /// in GetUserTable and the grid column must keep matching names.
        /// </summary>
        private const string COLSTATE = "state_text";

        private Label lblCurrent;
        private MyDataGridView gridUsers;
        private Label lblNotice;
        private Button btnOk;

        public NamePwd()
        {
            InitializeComponent();
            lblCurrent.Text = "当前操作员: " + GlobalVars.UserId + "  " + GlobalVars.UserName
                + "        上次登录: " + XmlAppConfig.LastUserId;
            LoadUsers();
        }

        /// <summary>
        /// 本地用户(编号、名称、在职/离职)
        /// </summary>
        public static DataTable GetUserTable()
        {
            sys_userBL bl = new sys_userBL();
            DataSet ds = bl.GetDataAllAndInvalid();
            if (ds == null || ds.Tables[sys_userData.mTableSysUser] == null)
                return null;
            DataTable dt = ds.Tables[sys_userData.mTableSysUser];
            // Adding the column only when it is missing avoids a duplicate-column exception if the
            // returned table already carries it.
            if (!dt.Columns.Contains(COLSTATE))
                dt.Columns.Add(COLSTATE, typeof(string));
            foreach (DataRow r in dt.Rows)
            {
                // 与登录相同: 只有 "1" 表示离职
                r[COLSTATE] = Convert.ToString(r[sys_userData.m_abolished]) == "1" ? "离职" : "在职";
            }
            return dt;
        }

        private void LoadUsers()
        {
            DataTable dt = null;
            try
            {
                dt = GetUserTable();
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
            }
            // This branch covers both a null table and an exception caught above; in either case
            // the grid stays unbound and the notice turns red.
            if (dt == null)
            {
                lblNotice.Text = "读取本地用户出错, 请重新下载用户资料.";
                lblNotice.ForeColor = Color.Red;
                return;
            }
            gridUsers.MyDataSource.DataSource = dt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblCurrent = new System.Windows.Forms.Label();
            this.gridUsers = new EldaLor.UtilityLibrary.MyDataGridView();
            this.lblNotice = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(12, 12);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(400, 20);
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridUsers
            // 
            this.gridUsers.AllowUserToDeleteRows = false;
            this.gridUsers.Location = new System.Drawing.Point(12, 36);
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.ReadOnly = true;
            this.gridUsers.Size = new System.Drawing.Size(400, 220);
            this.gridUsers.TabIndex = 0;
            this.gridUsers.AddTextBoxColumn(sys_userData.m_user_id, "用户编号", 110);
            this.gridUsers.AddTextBoxColumn(sys_userData.m_user_name, "用户名称", 160);
            this.gridUsers.AddTextBoxColumn(COLSTATE, "状态", 60);
            // 
            // lblNotice
            // 
            this.lblNotice.Location = new System.Drawing.Point(12, 262);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(300, 36);
            this.lblNotice.Text = "登录用户名即用户编号. 修改密码请用 店务→修改密码.";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(327, 266);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // NamePwd
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(424, 304);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.gridUsers);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NamePwd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户名和密码";
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
