/*
 * Checks a user's name and password before a total-discount change. On a match it sets the current
 * user globals, stores the last user id, and reads that user's posdis value from tc_stuff. That
 * value is applied as XmlPosConfig.DiscountCount, turning the discount limit on if it was off.
 * Passvar tells the caller whether the check passed.
 */
namespace pos.WinFacade
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.Data;
    using pos.ClientEntity;
    using pos.ClientLogic;
    using pos.ClientConfig;
    using pos.Win32UICommon;

    public class PwdTest : EldaLor.BaseModule.TitleForm
    {
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbUserId;
        private System.Windows.Forms.TextBox btnpassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblText;

        private System.ComponentModel.Container components = null;

        //密码验证是否通过
        private bool _Pass = false;

        public PwdTest()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnok = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblText = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbUserId = new System.Windows.Forms.ComboBox();
            this.btnpassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnok.Location = new System.Drawing.Point(105, 175);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(65, 23);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "确定";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(212, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblText);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cbUserId);
            this.groupBox2.Controls.Add(this.btnpassword);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(12, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(315, 132);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "请输入用户名和密码:";
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(45, 105);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(253, 16);
            this.lblText.TabIndex = 18;
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(41, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 21);
            this.label2.TabIndex = 17;
            this.label2.Text = "用户：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbUserId
            // 
            this.cbUserId.ItemHeight = 12;
            this.cbUserId.Location = new System.Drawing.Point(105, 30);
            this.cbUserId.Name = "cbUserId";
            this.cbUserId.Size = new System.Drawing.Size(160, 20);
            this.cbUserId.TabIndex = 16;
            // 
            // btnpassword
            // 
            this.btnpassword.Location = new System.Drawing.Point(105, 73);
            this.btnpassword.MaxLength = 30;
            this.btnpassword.Name = "btnpassword";
            this.btnpassword.PasswordChar = '*';
            this.btnpassword.Size = new System.Drawing.Size(160, 21);
            this.btnpassword.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(41, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 23);
            this.label1.TabIndex = 14;
            this.label1.Text = "密码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PwdTest
            // 
            this.AcceptButton = this.btnok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(361, 207);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.groupBox2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PwdTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "总额折扣修改";
            this.Load += new System.EventHandler(this.PwdTest_Load);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.btnok, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
		
		#endregion

        #region private method

        /// <summary>
        /// btnok carries DialogResult.OK, so every failure resets DialogResult to None to keep the
        /// dialog open, and the wait cursor is restored on each exit path.
        /// </summary>
        private void btnok_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ShowText("正在检查输入.....");
            if (cbUserId.Text.Trim().Length == 0)
            {
                this.ShowText("请输入用户名！", Color.Red);
                this.Cursor = Cursors.Default;
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            ShowText("正在检验用户名和密码.....");
            //检查用户名/密码是否正确
            UserInfo user = new UserInfo(cbUserId.Text.Trim());
            
            // A failed lookup is checked before IsUserExist, so a query error is not reported as a
            // missing user.
            if (user.IsQueryError)
            {
                this.ShowText("取数据出错.请重试或联系系统管理员!", Color.Red);
                this.Cursor = Cursors.Default;
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            if (!user.IsUserExist)
            {
                this.ShowText("用户不存在！", Color.Red);
                this.Cursor = Cursors.Default;                
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;           
            }
            // Compares the trimmed entry with the stored password.
            if (user.Password != this.btnpassword.Text.Trim())
            {
                this.ShowText("密码输入不正确！", Color.Red);
                _Pass = false;
                this.Cursor = Cursors.Default;
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            else
            {
                _Pass = true;
                //保存上次用户名

                GlobalVars.UserId = user.UserId;
                GlobalVars.UserName = user.UserName;
                // Persisting the id lets the next load prefill the user box.
                XmlAppConfig.LastUserId = GlobalVars.UserId;

                //载入总额折扣
                tc_stuffBL tbl = new tc_stuffBL();

                DataSet ds = tbl.GetDataById(GlobalVars.UserId);

                // Only the first tc_stuff row is used; with no row the discount settings stay as
                // they were.
                if (ds != null && ds.Tables["tc_stuff"] != null && ds.Tables["tc_stuff"].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables["tc_stuff"].Rows[0];
                    // A posdis that fails to parse is swallowed, leaving the discount settings
                    // unchanged while the login still succeeds.
                    try
                    {
                        double dis = double.Parse(dr["posdis"].ToString());
                        // posdis is stored in thousandths, so 850 becomes 0.85, which PayDiscount
                        // then uses as the minimum rate.
                        dis /= 1000;
                        //如果不存在折扣限制，则添加
                        if (!XmlPosConfig.DiscountLimit)
                        {
                            // The limit is switched on before the rate is stored, so a user's rate
                            // always takes effect once it parses.
                            XmlPosConfig.DiscountLimit = true;
                            XmlPosConfig.LoadDiscountLimit();
                           
                        }
                        XmlPosConfig.DiscountCount = dis;
                        XmlPosConfig.LoadDiscountCount();
                       
                    }
                    catch
                    { 
                        //不做任何操作
                    }
                }

           
                // Closes with Passvar already true.
                this.Close();
            }

        }



        private void btnpassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) btnok_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadComBoxUsers()
        {
            // Binds the user table with user_id as both the shown text and the value, then
            // prefills the last user.
            sys_userBL bl = new sys_userBL();
            DataSet ds = bl.GetDataAll();
            if (ds != null && ds.Tables["sys_user"] != null)
            {
                cbUserId.DataSource = ds.Tables["sys_user"].DefaultView;
                cbUserId.DisplayMember = "user_id";
                cbUserId.ValueMember = "user_id";

            }

            //为上次登录的收银员
            cbUserId.Text = XmlAppConfig.LastUserId;
            cbUserId.Focus();
        }

        private void ShowText(string text)
        {
            // Progress messages default to blue; errors pass red.
            ShowText(text, Color.Blue);
        }

        /// <summary>
        /// 显示文字
        /// </summary>
        /// <param name="text">内容</param>
        /// <param name="clr">颜色</param>
        private void ShowText(string text, Color clr)
        {
            lblText.ForeColor = clr;
            lblText.Text = text;
            // DoEvents lets the label repaint before the synchronous lookups that follow in
            // btnok_Click.
            Application.DoEvents();
        }

        #endregion

        #region public property

        public bool Passvar
        {
            get
            {
                return _Pass;
            }
        }

        #endregion

        private void PwdTest_Load(object sender, System.EventArgs e)
        {
            this.LoadComBoxUsers();
            // Focus goes to the password box when a last user is known, otherwise to the user box.
            cbUserId.Text = XmlAppConfig.LastUserId;
            if (cbUserId.Text.Length == 0)
            {
                cbUserId.Focus();
               
            }
            else
            {
                btnpassword.Focus();
            }
        }

    }
}
