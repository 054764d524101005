/*
 * Presents the operator login dialog: the user picks or types a user id and password, and the
 * login button runs a chain of checks that stops at the first failure, reporting progress and
 * errors in the status label. When the user, store, discount and date checks pass, the session's
 * user, store and online state are written into GlobalVars and XmlAppConfig. The handler then
 * compacts the local database, checks its tables and may start the transfer program. The options
 * menu opens maintenance dialogs and toggles the _offlineretail flag, which the login handler
 * reads to force offline mode. Closing the form by any path exits the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using pos.Win32UICommon;
using pos.ClientEntity;
using pos.ClientLogic;
using pos.ClientConfig;
using pos.Win32UIOnOperate;

namespace pos.WinFacade.posForms
{
	/// <summary>
	/// 操作员登录用户界面.
	/// </summary>
	public class LoginForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnLogin;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ContextMenu menuOption;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuOpDown;
		private System.Windows.Forms.MenuItem menuOpPrepair;
		private System.Windows.Forms.MenuItem menuOpVars;
		private System.Windows.Forms.MenuItem menuOpOffline;
		private System.Windows.Forms.Button btnMenuOption;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.ComboBox cbUserId;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuSqlTest;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuUpdate;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuImageDown;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Offline retail choice from the options menu; btnLogin_Click reads it to set
		/// GlobalVars.OffLineRetail, and menuOption_Popup copies it back to the menu check mark.
		/// </summary>
		private  bool   _offlineretail = false;

		public LoginForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
			this.btnExit = new System.Windows.Forms.Button();
			this.btnLogin = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblText = new System.Windows.Forms.Label();
			this.btnMenuOption = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.menuOption = new System.Windows.Forms.ContextMenu();
			this.menuOpDown = new System.Windows.Forms.MenuItem();
			this.menuImageDown = new System.Windows.Forms.MenuItem();
			this.menuOpPrepair = new System.Windows.Forms.MenuItem();
			this.menuOpVars = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuOpOffline = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuSqlTest = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuUpdate = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.cbUserId = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnExit.Location = new System.Drawing.Point(341, 10);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(87, 31);
			this.btnExit.TabIndex = 3;
			this.btnExit.Text = "退出(&X)";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnLogin
			// 
			this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnLogin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnLogin.Location = new System.Drawing.Point(213, 10);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(87, 31);
			this.btnLogin.TabIndex = 2;
			this.btnLogin.Text = "确定(&E)";
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                             this.lblText,
                                                                             this.btnMenuOption,
                                                                             this.btnExit,
                                                                             this.btnLogin,
                                                                             this.checkBox1});
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 243);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(566, 82);
			this.panel2.TabIndex = 30;
			// 
			// lblText
			// 
			this.lblText.Location = new System.Drawing.Point(21, 51);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(406, 21);
			this.lblText.TabIndex = 5;
			this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnMenuOption
			// 
			this.btnMenuOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnMenuOption.Location = new System.Drawing.Point(459, 10);
			this.btnMenuOption.Name = "btnMenuOption";
			this.btnMenuOption.Size = new System.Drawing.Size(85, 30);
			this.btnMenuOption.TabIndex = 4;
			this.btnMenuOption.Text = "选项";
			this.btnMenuOption.Click += new System.EventHandler(this.btnMenuOption_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(21, 10);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(171, 31);
			this.checkBox1.TabIndex = 21;
			this.checkBox1.Text = "启动自动传输程序";
			// 
			// menuOption
			// 
			this.menuOption.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                   this.menuOpDown,
                                                                                   this.menuImageDown,
                                                                                   this.menuOpPrepair,
                                                                                   this.menuOpVars,
                                                                                   this.menuItem4,
                                                                                   this.menuOpOffline,
                                                                                   this.menuItem1,
                                                                                   this.menuSqlTest,
                                                                                   this.menuItem2,
                                                                                   this.menuUpdate,
                                                                                   this.menuItem3});
			this.menuOption.Popup += new System.EventHandler(this.menuOption_Popup);
			// 
			// menuOpDown
			// 
			this.menuOpDown.Index = 0;
			this.menuOpDown.Text = "数据下载(&D)";
			this.menuOpDown.Click += new System.EventHandler(this.menuOpDown_Click);
			// 
			// menuImageDown
			// 
			this.menuImageDown.Index = 1;
			this.menuImageDown.Text = "款号图片下载(&S)";
			this.menuImageDown.Click += new System.EventHandler(this.menuImageDown_Click);
			// 
			// menuOpPrepair
			// 
			this.menuOpPrepair.Index = 2;
			this.menuOpPrepair.Text = "数据库整理(&R)";
			this.menuOpPrepair.Click += new System.EventHandler(this.menuOpPrepair_Click);
			// 
			// menuOpVars
			// 
			this.menuOpVars.Index = 3;
			this.menuOpVars.Text = "参数设置(&V)";
			this.menuOpVars.Click += new System.EventHandler(this.menuOpVars_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 4;
			this.menuItem4.Text = "-";
			// 
			// menuOpOffline
			// 
			this.menuOpOffline.Index = 5;
			this.menuOpOffline.Text = "离线零售(&F)";
			this.menuOpOffline.Visible = false;
			this.menuOpOffline.Click += new System.EventHandler(this.menuOpOffline_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 6;
			this.menuItem1.Text = "Windows临时文件清理";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuSqlTest
			// 
			this.menuSqlTest.Index = 7;
			this.menuSqlTest.Text = "SQLTest";
			this.menuSqlTest.Click += new System.EventHandler(this.menuSqlTest_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 8;
			this.menuItem2.Text = "-";
			// 
			// menuUpdate
			// 
			this.menuUpdate.Index = 9;
			this.menuUpdate.Text = "自动更新系统";
			this.menuUpdate.Click += new System.EventHandler(this.menuUpdate_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 10;
			this.menuItem3.Text = "shichuan";
			this.menuItem3.Visible = false;
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.ForeColor = System.Drawing.Color.Blue;
			this.groupBox2.Location = new System.Drawing.Point(0, 103);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(555, 123);
			this.groupBox2.TabIndex = 20;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "请输入用户名和密码:";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(565, 103);
			this.pictureBox1.TabIndex = 19;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label1.Location = new System.Drawing.Point(139, 134);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 27);
			this.label1.TabIndex = 11;
			this.label1.Text = "用户：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPassword
			// 
			this.tbPassword.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbPassword.Location = new System.Drawing.Point(213, 185);
			this.tbPassword.MaxLength = 40;
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '*';
			this.tbPassword.Size = new System.Drawing.Size(214, 25);
			this.tbPassword.TabIndex = 1;
			this.tbPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPassword_KeyPress);
			// 
			// cbUserId
			// 
			this.cbUserId.ItemHeight = 15;
			this.cbUserId.Location = new System.Drawing.Point(213, 134);
			this.cbUserId.Name = "cbUserId";
			this.cbUserId.Size = new System.Drawing.Size(214, 23);
			this.cbUserId.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label2.Location = new System.Drawing.Point(139, 185);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 27);
			this.label2.TabIndex = 12;
			this.label2.Text = "密码：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel3
			// 
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                             this.label1,
                                                                             this.tbPassword,
                                                                             this.cbUserId,
                                                                             this.label2,
                                                                             this.groupBox2,
                                                                             this.pictureBox1});
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(566, 243);
			this.panel3.TabIndex = 21;
			// 
			// LoginForm
			// 
			this.AcceptButton = this.btnLogin;
			this.AutoScaleBaseSize = new System.Drawing.Size(8, 18);
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(566, 325);
			this.ControlBox = false;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "登录POS系统";
			this.Load += new System.EventHandler(this.LoginForm_Load);
			this.Closed += new System.EventHandler(this.LoginForm_Closed);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 在文本框内显示提示信息。
		/// </summary>
		private void ShowText(string text)
		{
			ShowText(text,Color.Blue);
		}
		/// <summary>
		/// 在文本框内显示提示信息。
		/// </summary>
		private void ShowText(string text,Color clr)
		{
			this.lblText.ForeColor = clr;
			this.lblText.Text = text;
			// DoEvents lets the label repaint between the long synchronous steps of
			// btnLogin_Click, which run on the UI thread.
			Application.DoEvents();
		}

		private void btnLogin_Click(object sender, System.EventArgs e)
		{
			// Every early return below resets the cursor to Default; a new exit path must do the
			// same or the wait cursor stays.
			this.Cursor = Cursors.WaitCursor;
			ShowText("正在检查输入.....");	
			if (this.cbUserId.Text.Trim().Length == 0)
			{
				ShowText("请输入用户名！",Color.Red);
				this.Cursor = Cursors.Default;
				return;
			}
			ShowText("正在检查离线零售状态.....");
			// Reset first so an earlier attempt's offline choice does not carry over when the flag
			// is now off.
			GlobalVars.OffLineRetail = false;
			if(this._offlineretail)
			{
				GlobalVars.OffLineRetail = true;
				//为了在后面不做不必要的连网
				XmlAppConfig.PcOnlineNow = false;
				XmlAppConfig.LoadPcOnline();
			}
			ShowText("正在检验用户名和密码.....");
			// UserInfo looks up the trimmed id; query error, unknown user and password mismatch
			// are checked in that order, each with its own red message.
			UserInfo	useinfo = new UserInfo(this.cbUserId.Text.Trim());
			if (useinfo.IsQueryError)//此处如果不对数据服务器做特别的定制只有数据库关掉才能起作用.
			{
				ShowText("取数据出错.请重试或联系系统管理员!",Color.Red);
				this.Cursor = Cursors.Default;
				return;
			}
			if ( ! useinfo.IsUserExist)
			{
				ShowText("用户不存在！",Color.Red);
				this.Cursor = Cursors.Default;
				return;
			}
			else
			{
				// Only the typed password is trimmed before the comparison, so spaces typed around
				// it are ignored.
				if ( useinfo.Password != this.tbPassword.Text.Trim())
				{
					ShowText("密码错误！",Color.Red);
					this.Cursor = Cursors.Default;
					return;
				}
			}
			ShowText("正在获取当前店铺信息.....");
			// The store comes from the configured StoreId in upper case, the same form
			// LoginForm_Load puts in GlobalVars.StoreId.
			StoreInfo	storeinfo = new StoreInfo(XmlAppConfig.StoreId.ToUpper());
			if ( storeinfo.IsQueryError || ! storeinfo.IsStoreExist)
			{
				ShowText("取店仓信息出错.请重试或联系系统管理员.",Color.Red);
				this.Cursor = Cursors.Default;
				return;
			}

			GlobalVars.BuyerId  = storeinfo.BuyerId;	
			GlobalVars.StoreName = storeinfo.StoreName;
			GlobalVars.StoreManager = storeinfo.Manager;

			GlobalVars.UserId = useinfo.UserId;
			GlobalVars.UserName= useinfo.UserName;
			// Each session starts with no sales person selected.
			GlobalVars.SalesId = string.Empty;
			GlobalVars.SalesName = string.Empty;
			
			// The three optional store fields come from the first tc_store row; if the table, row
			// or a column is missing, the catch leaves those GlobalVars as they were and login
			// goes on.
			try
			{
				GlobalVars.StoreAddress = storeinfo.StoreData.Tables["tc_store"].Rows[0]["st_address"].ToString();
				GlobalVars.StoreTelphone = storeinfo.StoreData.Tables["tc_store"].Rows[0]["tel"].ToString();
				GlobalVars.StorePosDiscrib = storeinfo.StoreData.Tables["tc_store"].Rows[0]["PosDiscrib"].ToString();
			}
			catch{}

			// The user id is saved only after the user and store checks pass, so LoginForm_Load
			// pre-fills it next time.
			XmlAppConfig.LastUserId = GlobalVars.UserId;
			ShowText("正在读取当前用户权限信息.....");

			tc_stuffBL	stuffbl = new tc_stuffBL();
			DataSet affectedinfo = stuffbl.GetDataById(GlobalVars.UserId);

			// If the staff record is missing or unreadable, DiscountCount keeps its earlier
			// configured value and only the range check below applies.
			if (affectedinfo !=null && affectedinfo.Tables["tc_stuff"] != null )
			{
				if (affectedinfo.Tables["tc_stuff"].Rows.Count > 0) //可能不存在此人包括经理
				{
					DataRow  stuffInfo = affectedinfo.Tables["tc_stuff"].Rows[0];

					try
					{	
						//2005-8-30那时修改折扣方式从0.7 到0.1 的转变.
						double disPos =	double.Parse(stuffInfo["posdis"].ToString());
						// The stored posdis is in thousandths: 700 becomes 0.7 and 1000 becomes
						// 1.0.
						disPos = disPos / 1000*1.0000;
						if (!XmlPosConfig.DiscountLimit)
						{
							// The limit flag is switched on before the new count is written, and
							// each assignment is followed by its Load call.
							XmlPosConfig.DiscountLimit = true;
							XmlPosConfig.LoadDiscountLimit();
						}
						XmlPosConfig.DiscountCount = disPos;
						XmlPosConfig.LoadDiscountCount();
					}
					catch{}
				}
			}
			// Rejects any count above 1; for example a posdis of 1200 gives 1.2 and stops login
			// here with a warning box.
			if (XmlPosConfig.DiscountCount > 1) //代表配置文件的设置出错.
			{
				MessageBox.Show("店员最低折扣限制大于1，不合法。\n请重试或联系管理员。","警告",MessageBoxButtons.OK,MessageBoxIcon.Warning );
				ShowText("");
				this.Cursor = Cursors.Default;
				return;
			}

			ShowText("正在检测网络状态......");
			// The measured network state replaces PcOnlineNow whenever it differs, including after
			// the offline choice above set it to false.
			bool isnet = GlobalVars.CheckInterNet();
			//add 2005-04-01存基本信息.
			if (XmlAppConfig.PcOnlineNow != isnet)
			{
				XmlAppConfig.PcOnlineNow = isnet;
				XmlAppConfig.LoadPcOnline();
			}

			if (XmlAppConfig.PcOnlineNow)//检查系统的时期
			{
				ShowText("正在检查系统日期.....");
				try
				{
					pos.WinWSProxy.ProxyCommonQuery queryservice = new pos.WinWSProxy.ProxyCommonQuery();
					string serverdatestring = queryservice.GetServerDateString();

					ShowText("正在比较系统日期......");
					string localstring = StrFormat.GetDateShortDateString(DateTime.Now);
					// Dates are compared as short date strings, so only the day must match; a
					// mismatch blocks login, while any failure reaching the service is swallowed
					// and login continues.
					if (serverdatestring != localstring)
					{
						MessageBox.Show("本地系统时间与服务器时间不一致.\n请先修改系统日期再登陆.","POS",MessageBoxButtons.OK,MessageBoxIcon.Stop);
						this.Cursor = Cursors.Default;
						ShowText("");
						return;
					}
				}
				catch {}//时间可能不会是这个问题.
			}
			// Offline, the online globals are marked not loaded with a month error instead of
			// being initialised from the server.
			if (!XmlAppConfig.PcOnlineNow)
			{
				OnLineGlobals.IsLoaded = false;
				OnLineGlobals.IsGetSysMonthError = true;
			}
			else
			{
				ShowText("正在初始化用户在线操作权限......");
				OnLineGlobals.InitOnLineParm();
			}

			ShowText("正在整理数据库......");
			// The compaction form is created only to call CompactAccess and is closed without
			// being shown.
			CompactAccessForm cform = new CompactAccessForm();
			cform.CompactAccess();
			cform.Close();

			ShowText("正在检测数据库完整性......");
			//检测数据库结构完整性
			if (GlobalVars.CurrentClient == ClientType.ClientPeople)
			{
				// Table structure is checked only for the ClientPeople client type.
				ClientConfig.TableExistChecker.DoCheck();
			}
			
			ShowText("正在初始化并打开主窗口.....");
			if (this.checkBox1.Checked)
			{
				try
				{
					// The transfer program is started from the application folder; if it is
					// missing or fails to start, the error is ignored.
					System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, @"PosTransfer.exe"));
				}
				catch{}
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Close raises Closed, whose handler also calls Application.Exit.
			this.Close();
			Application.Exit();
		}


		private void test_Click(object sender, System.EventArgs e)
		{
		}

		private void btnDownData_Click(object sender, System.EventArgs e)
		{
			DataDownForm download = new DataDownForm();
			download.ShowDialog(this);
		}

		private void LoginForm_Load(object sender, System.EventArgs e)
		{
			GlobalVars.StoreId = XmlAppConfig.StoreId.ToUpper();
			this.LoadComBoxUsers();
			//最初始化：退出系统时把最后一个用户名保持
			this.cbUserId.Text = XmlAppConfig.LastUserId;
			// With a remembered user the focus goes to the password box, otherwise to the user
			// box.
			if (this.cbUserId.Text.Length  == 0)
			{
				this.cbUserId.Focus();
			}
			else
			{
				this.tbPassword.Focus();
			}

			// Overrides the designer default of checked: the transfer box starts checked only for
			// ClientStandard.
			this.checkBox1.Checked = false;
			if (GlobalVars.CurrentClient == ClientType.ClientStandard)
			{
				this.checkBox1.Checked = true;
			}

			this.menuSqlTest.Visible =false;
		}

		//将User信息填入userComBox
		private void LoadComBoxUsers()
		{
			sys_userBL userbl = new sys_userBL();
			DataSet affectedinfo = userbl.GetDataAll();
			if (affectedinfo!= null && affectedinfo.Tables["sys_user"]!= null)
			{
				// The list shows user_id values from the sys_user view; if the query returns
				// nothing, any earlier binding stays.
				this.cbUserId.DataSource = affectedinfo.Tables["sys_user"].DefaultView;
				this.cbUserId.DisplayMember = "user_id" ;
				this.cbUserId.ValueMember = "user_id";

			}
			// Text is set after binding so the remembered id, not the list's selected row, is
			// shown.
			this.cbUserId.Text = XmlAppConfig.LastUserId;
			this.cbUserId.Focus();

		}

		private void tbUserId_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.btnLogin_Click(sender,e);
			}
		}

		private void tbPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the password box runs the same login checks as the button.
			if (e.KeyChar == '\r')
			{
				this.btnLogin_Click(sender,e);
			}
		}

		private void LoginForm_Closed(object sender, System.EventArgs e)
		{
			// Closing the login form by any means ends the whole application.
			Application.Exit();
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
			pos.WinFacade.OnLineQuery.SerialAndStyleQueryForm queryform = new pos.WinFacade.OnLineQuery.SerialAndStyleQueryForm();
			queryform.ShowDialog(this);
		}


		//操作员登录界面菜单
		private void menuOpDown_Click(object sender, System.EventArgs e)
		{
			DataDownForm download = new DataDownForm();
			download.ShowDialog(this);	
			// The user list is reloaded because a download may have changed the sys_user table.
			this.LoadComBoxUsers();
		}
		private void menuOpPrepair_Click(object sender, System.EventArgs e)
		{
			CompactAccessForm dbpre = new CompactAccessForm();
			dbpre.ShowDialog(this);
		}
		private void menuOpVars_Click(object sender, System.EventArgs e)
		{
			PosVarsForm varForm = new PosVarsForm();
			varForm.ShowDialog(this);
		}

		private void menuOpOffline_Click(object sender, System.EventArgs e)
		{
			// Clicking toggles the check mark and mirrors it into _offlineretail.
			this.menuOpOffline.Checked = !this.menuOpOffline.Checked;
			this._offlineretail = this.menuOpOffline.Checked;
		}

		private void menuOption_Popup(object sender, System.EventArgs e)
		{
			// Re-syncs the check mark from the field each time the menu opens.
			this.menuOpOffline.Checked = _offlineretail;
		}

		private void btnMenuOption_Click(object sender, System.EventArgs e)
		{
			// Opens the options menu just below the button.
			this.menuOption.Show(this.btnMenuOption, new Point(0,this.btnMenuOption.Height));
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			TempDelForm delform = new TempDelForm();
			// Shown modeless with this form as owner, unlike the modal dialogs above.
			delform.Owner = (Form)this;
			delform.Show();
		}

		private void menuSqlTest_Click(object sender, System.EventArgs e)
		{
			Form1 sqltest = new Form1();
			sqltest.Owner = (Form)this;
			sqltest.Show();
		}

		private void menuUpdate_Click(object sender, System.EventArgs e)
		{
			StartAUApp auapp = new StartAUApp();
			try
			{
				auapp.GetUpdateExeFileName();
			}
			catch(Exception err)
			{
				// Shows the exception message and any inner exception's message, then stops
				// without checking for the update file.
				MessageBox.Show(err.Message+ "\n" +(err.InnerException != null ? err.InnerException.Message : string.Empty));
				return;
			}
			if(auapp.IsExist())
			{
				// The updater is given this program's executable path.
				auapp.Start(Application.ExecutablePath);
			}
			else
			{
				MessageBox.Show("升级文件不存在，无法启动升级程序！");
			}
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo();
			// The program sits in the SC subfolder of the application folder; quoting the
			// connection string keeps it one argument even if it contains spaces.
			si.FileName			= System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath , @"SC\Contoso.PosTryOn.exe");
			//参数1为数据库链接串，参数2为款号
			si.Arguments		= "\"" + XmlAppConfig.OleDbConString + "\" 000 ";
			System.Diagnostics.Process.Start(si);
		}

		private void menuImageDown_Click(object sender, System.EventArgs e)
		{
			StyleImageDownForm imgForm = new StyleImageDownForm();
			imgForm.ShowDialog(this);
		}

	}
}
