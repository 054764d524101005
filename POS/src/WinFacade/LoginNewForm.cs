/*
 * Runs the POS client's login dialog. On load it repairs the local database, reads config and
 * fills the user list. The login handler then checks the user and the store, applies database SQL
 * updates and refuses login if the update server lists a newer build. Next it copies user and
 * store data into the shared GlobalVars and CommonGlobal statics, syncs the online flag and server
 * date, and finally sets DialogResult.OK. Every failing step sets DialogResult to None and
 * returns, so the dialog stays open. A context menu offers maintenance tools, and ShowText reports
 * each step's progress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using System.IO;
using pos.ClientEntity;
using pos.ClientLogic;
using System.Diagnostics;
using EldaLor.UIFramework;
using pos.WinWSProxy;
using pos.WinFacade.posForms;
using pos.PosVersionLibrary;
using System.Reflection;
using EldaLor.CommonConfig;
using ExFileUpoadClient;
using EldaLor.LogLibrary;
using pos.ClientConfig;

namespace pos.WinFacade
{
	/// <summary>
	/// frmLogin
	/// </summary>
	public class LoginNewForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.MenuItem menuSqlTest;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.ComboBox cbUserId;
        
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuUpdate;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem1;
        private MenuItem menuOpOffline;
        private MenuItem menuItem4;
        private Button btnMenuOption;
        private Button btnLogin;
        private CheckBox checkBox1;
        private ContextMenu menuOption;
        private MenuItem menuOpDown;
        private MenuItem menuOpPrepair;
        private MenuItem menuOpVars;
        private MenuItem menuImageDown;
        private TTPictureBox picOK;
        private TTPictureBox picClose;
        private TTPictureBox picSelect;
        private PictureBox piclogo;
        private Label lblText;
        private PictureBox pictureBox1;
        /// <summary>
        /// Set only by menuOpOffline_Click; btnLogin_Click reads it to force offline retail mode,
        /// and menuOption_Popup copies it back into the menu's check mark.
        /// </summary>
        private bool _offlineretail = false;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public LoginNewForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Each image button gets a pair of resource images, and this must follow
            // InitializeComponent because the controls are created there.
            picOK.Img1 = global::POS.Properties.Resources.ok;
            picOK.Img2 = global::POS.Properties.Resources.ok2;
            picClose.Img1 = global::POS.Properties.Resources.close;
            picClose.Img2 = global::POS.Properties.Resources.close2;
            picSelect.Img1 = global::POS.Properties.Resources.select;
            picSelect.Img2 = global::POS.Properties.Resources.select2;
		}

        private void ShowText(string text)
        {
            ShowText(text, Color.Blue);
        }
        /// <summary>
        /// Application.DoEvents lets the label repaint while the long synchronous login steps run
        /// on the UI thread; without it the status text would only appear after the handler
        /// returns.
        /// </summary>
        private void ShowText(string text, Color clr)
        {
            lblText.ForeColor = clr;
            lblText.Text = text;
            Application.DoEvents();
        }


        /// <summary>
        /// Protected virtual, so a derived form can replace the SQL update step; btnLogin_Click
        /// calls it after the user and store checks pass.
        /// </summary>
        protected virtual void CheckSqlUpdate()
        {
            ShowText("正在更新数据库......");
            DbUpdateManager.RunSql();
        }
        /// <summary>
        /// Any exception from the downloader is swallowed and reported as false; true means
        /// Download returned without throwing, not that every file arrived.
        /// </summary>
        private bool BatchDownload(string[] urls, string dstdir)
        {
            try
            {

                using (HttpBatchDownloader downloader = new HttpBatchDownloader())
                {
                    downloader.Download(urls, dstdir, null);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the server path from the updater's .config beside the executable and downloads
        /// VerData.xml and ListData.xml into the "updater" folder. For each row of the first table
        /// it compares the local exe named in ExeName with the row's fullversion. Returns true at
        /// the first row IsNewVersion accepts, and false if the download fails, the file has no
        /// tables, or a listed exe is missing locally.
        /// </summary>
        private bool IsHasNewBan()
        { 
            string serverpath = VersionChecker.GetServerPath(
                           Path.Combine(Application.StartupPath, StartAUApp.AUFILEFULLNAME + ".config")
                           );

            string verdata = "VerData.xml";
            string listdata = "ListData.xml";

            string localdir = Path.Combine(Application.StartupPath, "updater");

            string serververdata =Path.Combine(serverpath, verdata);
            string serverlistdata = Path.Combine(serverpath, listdata);

            


            string localverdata = Path.Combine(localdir, verdata);
            string locallistdata = Path.Combine(localdir, listdata);

            string[] urls ={ serververdata, serverlistdata };


            // Removing old copies first means the existence check after the download sees only
            // files fetched by this call, never a stale one.
            if(File.Exists(localverdata))
                 File.Delete(localverdata);
            if (File.Exists(locallistdata))
                File.Delete(locallistdata); 

            if (!BatchDownload(urls, localdir))
                return false;
            Application.DoEvents();

            DataSet remoteverddata = new DataSet();
            if (File.Exists(Path.Combine(localdir, verdata)))
            {
                remoteverddata.ReadXml(Path.Combine(localdir, verdata));
            }
            if (remoteverddata.Tables.Count == 0)
            {
                return false;
            }

            bool ret = false;//是否存在大版本。
            foreach (DataRow dr in remoteverddata.Tables[0].Rows)
            {
                string exename = dr["ExeName"].ToString();

                DirectoryInfo di = new DirectoryInfo(localdir);
                // localdir is under the startup path, so its parent is the program folder and
                // locapp names the exe beside the running program.
                DirectoryInfo parent = di.Parent;

                string locapp = Path.Combine(parent.FullName, exename);
                string tempdir = Path.Combine(di.FullName, "temp");
                // The GUID suffix makes a unique file on every call; a copy loaded with
                // Assembly.LoadFrom stays open for the life of the process, so reusing one name
                // could collide with an earlier, still-loaded copy, and loading the copy keeps
                // locapp itself unlocked.
                string tempapp = Path.Combine(tempdir, exename + Guid.NewGuid().ToString());


                if (!Directory.Exists(tempdir))
                {
                    Directory.CreateDirectory(tempdir);
                }
                if (File.Exists(locapp))
                {

                    if (File.Exists(tempapp))
                    {
                        File.Delete(tempapp);
                    }

                    File.Copy(locapp, tempapp, true);
                    Assembly assembly = Assembly.LoadFrom(tempapp);

                    if (assembly == null)
                        continue;

                    string ver = assembly.GetName().Version.ToString();//版本
                    assembly = null;
                  
                    // The locally loaded version is passed first and the server's fullversion
                    // second; a true result ends the scan immediately.
                    if (pos.PosVersionLibrary.Helper.IsNewVersion(new Version(ver)
                        , new Version(dr["fullversion"].ToString())))
                    {
                        return true;
                    }
                }
                else
                {
                    // A listed exe that is missing locally ends the whole check with false, so
                    // later rows are never examined.
                    return false;
                }
            }
            // ret is not changed inside the loop, so falling through here always yields false.
            return ret;
        }
          
        /// <summary>
        /// btnLogin has DialogResult.OK, so every failure path resets this.DialogResult to None to
        /// keep the dialog from closing; only the last line sets OK. It is also invoked by the
        /// Enter key and picOK with null or foreign arguments, so it must not use sender or e.
        /// </summary>
        private void btnLogin_Click(object sender, System.EventArgs e)
		{

            this.Cursor = Cursors.WaitCursor;
            ShowText("正在检查输入.....");
			// Only the user name must be non-blank; an empty password still goes on to the
			// comparison below.
			if (cbUserId.Text.Trim().Length == 0)
			{
                ShowText("请输入用户名！", Color.Red);
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.None;
            
				return;
			}

          
            ShowText("正在整理数据库......");

            ShowText("正在检查离线零售状态.....");
            // Reset on every attempt, so an offline choice from an earlier failed attempt does not
            // carry over when the option is cleared.
            GlobalVars.OffLineRetail = false;
            if (_offlineretail)
            {
                GlobalVars.OffLineRetail = true;
                // The offline flag is written and persisted before the user query runs, so the
                // lookups below use the offline setting.
                pos.ClientConfig.XmlAppConfig.PcOnlineNow = false;
                pos.ClientConfig.XmlAppConfig.LoadPcOnline();
            }
			ShowText("正在检验用户名和密码.....");
			UserInfo  wkUser  = new UserInfo(cbUserId.Text.Trim());
			if (wkUser.IsQueryError)
			{
                ShowText("取数据出错.请重试或联系系统管理员!", Color.Red);
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.None;
                return;
			}
			if (!wkUser.IsUserExist)
			{
                ShowText("用户不存在！", Color.Red);
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.None;
				return;
			}
			// Plain, case-sensitive string equality between the stored password and the trimmed
			// input.
			if (wkUser.Password != tbPassword.Text.Trim())
			{
                ShowText("密码错误！", Color.Red);
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.None;
				return;
			}
			if (wkUser.IsAblished)
			{
                ShowText("用户已离职！", Color.Red);
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.None;
                return;
			}
			
			
			ShowText("正在获取当前店铺信息.....");
			// Upper-cased the same way as GlobalVars.StoreId in LoginForm_Load, so both hold the
			// same id.
			StoreInfo wkStore = new StoreInfo(pos.ClientConfig.XmlAppConfig.StoreId.ToUpper());
			if (wkStore.IsQueryError || !wkStore.IsStoreExist)
			{
                ShowText("取店仓信息出错.请重试或联系系统管理员.", Color.Red);
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.None;
				return;
			}
			

            ShowText("正在检查数据库更新SQL......");
            CheckSqlUpdate();

         
            ShowText("正在检查是否有新版本......");
            // When a newer version is found, login is refused whether or not the updater starts;
            // the launch sequence matches menuUpdate_Click.
            if (IsHasNewBan())
            {//如果有大版本就直接提示升级
                MessageBox.Show("程序发现有新版本，请升级后重新登录系统！");
                //开启升级程序

                StartAUApp wkStartAu = new StartAUApp();

                try
                {
                    wkStartAu.GetUpdateExeFileName();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message + "\n" + (ee.InnerException != null ? ee.InnerException.Message : ""));
                    return;
                }

                if (wkStartAu.IsExist())
                {
                    wkStartAu.Start(Application.ExecutablePath);
                }
                else
                {
                    MessageBox.Show("升级文件不存在，无法启动升级程序！");
                }

                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.None; 
                return; 
            }
			//原数据全局存储
			GlobalVars.BuyerId		= wkStore.BuyerId;
			GlobalVars.StoreName	= wkStore.StoreName;
			GlobalVars.StoreManager = wkStore.Manager;

			GlobalVars.UserId		= wkUser.UserId;
			GlobalVars.UserName		= wkUser.UserName;

			// The salesperson is cleared on every login, so none is carried over from a previous
			// session.
			GlobalVars.SalesId		= "";
			GlobalVars.SalesName	= "";

            //原数据全局存储
            EldaLor.CommonConfig.CommonGlobal.UserId   = GlobalVars.UserId;
            EldaLor.CommonConfig.CommonGlobal.UserName = GlobalVars.UserName;
            // GlobalVars.StoreId was filled in LoginForm_Load, not in this handler, so Load must
            // run before login for this copy to hold a value.
            EldaLor.CommonConfig.CommonGlobal.StoreId  = GlobalVars.StoreId;
            EldaLor.CommonConfig.CommonGlobal.StoreName= GlobalVars.StoreName;
           
            EldaLor.CommonConfig.CommonGlobal.BuyerId  = GlobalVars.BuyerId;
            try
            {
                // A missing table, row or column is swallowed, leaving these three fields with
                // whatever values they held before.
                GlobalVars.StoreAddress = wkStore.StoreData.Tables["tc_store"].Rows[0]["st_address"].ToString();
                GlobalVars.StoreTelphone = wkStore.StoreData.Tables["tc_store"].Rows[0]["tel"].ToString();
                GlobalVars.StorePosDiscrib = wkStore.StoreData.Tables["tc_store"].Rows[0]["PosDiscrib"].ToString();
            }
            catch
            {
            }

            // Persisted so LoginForm_Load and LoadComBoxUsers can prefill this user next time.
            XmlAppConfig.LastUserId = GlobalVars.UserId;///最近一次登录者id
            //最低折扣

            
            ShowText("正在读取当前用户权限信息.....");
            tc_stuffBL Bl = new tc_stuffBL();
            DataSet ds = Bl.GetDataById(GlobalVars.UserId);
            if (ds != null && ds.Tables["tc_stuff"] != null && ds.Tables["tc_stuff"].Rows.Count > 0)
            {
                DataRow r = ds.Tables["tc_stuff"].Rows[0];
               
                try
                {
                    // posdis is stored in thousandths: a value of 850 becomes 0.85. The limit flag
                    // is switched on and persisted before the count is saved, and a parse failure
                    // keeps the previously stored DiscountCount.
                    double dc_discount = double.Parse(r["posdis"].ToString());
                    dc_discount /= 1000;

                    if (!XmlPosConfig.DiscountLimit)
                    {
                        XmlPosConfig.DiscountLimit = true;
                        XmlPosConfig.LoadDiscountLimit();
                    }
                    XmlPosConfig.DiscountCount = dc_discount;
                    XmlPosConfig.LoadDiscountCount();
                }
                catch
                {

                }
            }
            
            // Checked even when no tc_stuff row was found, in which case the earlier stored value
            // is tested. For example, posdis 1200 gives 1.2, which is rejected here.
            if (XmlPosConfig.DiscountCount > 1)
            {
                MessageBox.Show("店员最低折扣限制大于1，不合法。\n请重试或联系管理员。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ShowText("");
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.None;
                return;
            }
            

            ShowText("正在检测网络状态......");
            bool online = pos.Win32UICommon.GlobalVars.CheckInterNet();
            // True only when the stored flag and the detected state differ, so the config is
            // rewritten only on a change. This runs after the offline choice above, so PcOnlineNow
            // ends up following the detected connectivity.
            if ((XmlAppConfig.PcOnlineNow && !online) ||
                (!XmlAppConfig.PcOnlineNow && online))
            {
                pos.ClientConfig.XmlAppConfig.PcOnlineNow = online;
                pos.ClientConfig.XmlAppConfig.LoadPcOnline();
            }


            if (pos.ClientConfig.XmlAppConfig.PcOnlineNow)
            {
                ShowText("正在检查系统日期.....");
               
                try
                {
                    ProxyCommonQuery wkBlCmn = new ProxyCommonQuery();
                    string ServerSys_Date = wkBlCmn.GetServerDateString();
                    ShowText("正在比较系统日期......");
                    string LocalSys_Date = StrFormat.GetDateShortDateString(System.DateTime.Now);
                    // Both sides are date strings compared exactly, so any difference in date or
                    // format blocks login. An exception from the server query is swallowed and
                    // login continues.
                    if(ServerSys_Date != LocalSys_Date)
                    {
                        MessageBox.Show("本地系统时间与服务器时间不一致.\n" + 
                                    "请先修改系统日期再登陆.", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        ShowText("");
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
                catch
                {
                }
			}
			
			// Offline, the online globals are marked as not loaded and the system-month lookup as
			// failed, instead of calling InitOnLineParm.
			if (!pos.ClientConfig.XmlAppConfig.PcOnlineNow )
			{
                OnLineGlobals.IsLoaded = false;
                OnLineGlobals.IsGetSysMonthError = true;
			}
			else
			{
				ShowText("正在初始化用户在线操作权限......");
				OnLineGlobals.InitOnLineParm();
			}

            ShowText("正在检测数据库完整性......");
            // The table-existence check runs only for the POS client type.
            if (GlobalVars.CurrentClient == ClientType.CT_POS)
            {
                pos.ClientConfig.TableExistChecker.DoCheck();
            }
			
            ShowText("正在初始化并打开主窗口.....");

            if (checkBox1.Checked)
            {
                try
                {
                    // Starting PosTransfer.exe is best effort; a failure is ignored and does not
                    // stop login.
                    Process.Start(Path.Combine(Application.StartupPath, "PosTransfer.exe"));
                }
                catch
                { 
                }
            }
            // The checkbox choice is written back only when it differs, and LoginForm_Load
            // restores it into the checkbox next time.
            if (XmlPosConfig.IsRunTran != checkBox1.Checked)
            {
                XmlPosConfig.IsRunTran = checkBox1.Checked;
                XmlPosConfig.LoadXmlConfig();
            }


            // The only place OK is set; when the form is shown with ShowDialog, this closes it and
            // the caller sees OK.
            this.DialogResult = DialogResult.OK;
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Close followed by Application.Exit ends the message loop, so the caller does not
			// continue with a login.
			this.Close();
			Application.Exit();
		}

		private void test_Click(object sender, System.EventArgs e)
		{
		}

		private void btnDownData_Click(object sender, System.EventArgs e)
		{
			DataDownForm dataDownForm = new DataDownForm();
			dataDownForm.ShowDialog(this);
		}

		/// <summary>
		/// Repairs the local database file before reading any config. StoreId must be set here
		/// because btnLogin_Click later copies GlobalVars.StoreId into CommonGlobal.
		/// </summary>
		private void LoginForm_Load(object sender, System.EventArgs e)
		{
            ShowText("正在整理数据库......");
            CompactAccessForm caf = new CompactAccessForm();
            caf.RepairMdbFile();
            caf.Close();

            ShowText("请登录系统......");


			pos.ClientConfig.CustomConfig.InitConfig();
			GlobalVars.StoreId = pos.ClientConfig.XmlAppConfig.StoreId.ToUpper();

			
			this.LoadComBoxUsers();
			// Focus goes to the password box when a last user is known, otherwise to the user box.
			this.cbUserId.Text = pos.ClientConfig.XmlAppConfig.LastUserId;
			if (cbUserId.Text.Length == 0)
			{
				cbUserId.Focus();
			}
			else
			{
				tbPassword.Focus();
			}
            menuSqlTest.Visible = false;

            checkBox1.Checked = XmlPosConfig.IsRunTran;
		}
		/// <summary>
		/// Binds the combo to the sys_user table, with user_id as both display text and value. Text
		/// is set afterwards because assigning DataSource selects the first row, which would
		/// replace the last user shown.
		/// </summary>
		private void LoadComBoxUsers()
		{
			sys_userBL sysuserbl = new sys_userBL();
			DataSet ds2= sysuserbl.GetDataAll();
			if (ds2 != null &&  ds2.Tables["sys_user"] != null)
			{
				this.cbUserId.DataSource=ds2.Tables["sys_user"].DefaultView;
				this.cbUserId.DisplayMember="user_id";
				this.cbUserId.ValueMember="user_id";
			}
			this.cbUserId.Text = pos.ClientConfig.XmlAppConfig.LastUserId;
            this.cbUserId.Focus();
		}

        /// <summary>
        /// Enter in the user box runs the full login, the same as clicking the login button.
        /// </summary>
        private void tbUserId_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnLogin_Click(sender, e);
            }
        }

        private void tbPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnLogin_Click(sender, e);
            }
        }

        private void LoginForm_Closed(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            OnLineQuery.SerialAndStyleQueryForm wkf = new pos.WinFacade.OnLineQuery.SerialAndStyleQueryForm();
            wkf.ShowDialog(this);
        }

        private void menuOpDown_Click(object sender, System.EventArgs e)
        {
            DataDownForm dataDownForm = new DataDownForm();
            dataDownForm.ShowDialog(this);
            // The list is reloaded after the download dialog closes, so users it brought in become
            // selectable.
            this.LoadComBoxUsers();
        }

        private void menuOpPrepair_Click(object sender, System.EventArgs e)
        {
            CompactAccessForm frm = new CompactAccessForm();
            frm.ShowDialog(this);
        }

        private void menuOpVars_Click(object sender, System.EventArgs e)
        {
            PosVarsForm frm = new PosVarsForm();
            frm.ShowDialog(this);
        }

        private void menuOpOffline_Click(object sender, System.EventArgs e)
        {
            // Toggles the check mark and mirrors it into _offlineretail, the field login actually
            // reads.
            menuOpOffline.Checked = !menuOpOffline.Checked;
            _offlineretail = menuOpOffline.Checked;
        }

        private void menuOption_Popup(object sender, System.EventArgs e)
        {
            // Keeps the check mark matching _offlineretail each time the menu opens.
            menuOpOffline.Checked = _offlineretail;
        }

        private void btnMenuOption_Click(object sender, EventArgs e)
        {
            // Opens the options menu at picSelect's bottom-left corner, because the point (0,
            // Height) is relative to picSelect.
            menuOption.Show(picSelect, new Point(0, picSelect.Height));
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            TempDelForm tempDelForm=new TempDelForm();
            // Shown modeless with this form as Owner, so the login form stays usable.
            tempDelForm.Owner=this;
            tempDelForm.Show();
        }

        private void menuSqlTest_Click(object sender, EventArgs e)
        {
            Form1 wkFrm = new Form1();
            wkFrm.Owner = this;
            wkFrm.Show();
        }

        /// <summary>
        /// Finds the updater's executable name first; any error is shown with its inner message and
        /// nothing is started.
        /// </summary>
        private void menuUpdate_Click(object sender, EventArgs e)
        {
            StartAUApp wkStartAu = new StartAUApp();

            try
            {
                wkStartAu.GetUpdateExeFileName();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message + "\n" + (ee.InnerException != null ? ee.InnerException.Message : ""));
                return;
            }

            if (wkStartAu.IsExist())
            {
                wkStartAu.Start(Application.ExecutablePath);
            }
            else
            {
                MessageBox.Show("升级文件不存在，无法启动升级程序！");
            }
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            ProcessStartInfo pi = new ProcessStartInfo();
            pi.FileName = Path.Combine(Application.StartupPath, "SC\\Zendevia.PosTryOn.exe");
            // The connection string is wrapped in double quotes with inner quotes
            // backslash-escaped, so it stays one argument even with spaces; a null string becomes
            // empty. A fixed second argument follows.
            pi.Arguments = "\"" + (XmlAppConfig.OleDbConString ?? "").Replace("\"", "\\\"") + "\" 000 ";
            Process.Start(pi);
        }

        private void menuImageDown_Click(object sender, EventArgs e)
        {
            StyleImageDownForm frm = new StyleImageDownForm();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The visible image buttons forward to the hidden standard buttons' handlers with null
        /// arguments, which those handlers never read.
        /// </summary>
        private void picOK_Click(object sender, EventArgs e)
        {
            btnLogin_Click(null, null);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            btnExit_Click(null, null);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            btnMenuOption_Click(null, null);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Shows the width and height of pictureBox1 in a message box.
            MessageBox.Show(pictureBox1.Width.ToString() + "高:" + pictureBox1.Height.ToString());
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed designer components are disposed, and only when disposing is true; the
            // base class handles the rest.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginNewForm));
            this.btnExit = new System.Windows.Forms.Button();
            this.menuSqlTest = new System.Windows.Forms.MenuItem();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.cbUserId = new System.Windows.Forms.ComboBox();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuUpdate = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuOpOffline = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.btnMenuOption = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.menuOption = new System.Windows.Forms.ContextMenu();
            this.menuOpDown = new System.Windows.Forms.MenuItem();
            this.menuImageDown = new System.Windows.Forms.MenuItem();
            this.menuOpPrepair = new System.Windows.Forms.MenuItem();
            this.menuOpVars = new System.Windows.Forms.MenuItem();
            this.picOK = new EldaLor.UIFramework.TTPictureBox();
            this.picClose = new EldaLor.UIFramework.TTPictureBox();
            this.picSelect = new EldaLor.UIFramework.TTPictureBox();
            this.piclogo = new System.Windows.Forms.PictureBox();
            this.lblText = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(502, 410);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(65, 24);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // menuSqlTest
            // 
            this.menuSqlTest.Index = 7;
            this.menuSqlTest.Text = "SQLTest";
            this.menuSqlTest.Click += new System.EventHandler(this.menuSqlTest_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPassword.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword.Location = new System.Drawing.Point(230, 266);
            this.tbPassword.MaxLength = 40;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(165, 23);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPassword_KeyPress);
            // 
            // cbUserId
            // 
            this.cbUserId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUserId.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUserId.ItemHeight = 20;
            this.cbUserId.Location = new System.Drawing.Point(230, 225);
            this.cbUserId.Name = "cbUserId";
            this.cbUserId.Size = new System.Drawing.Size(166, 28);
            this.cbUserId.TabIndex = 0;
            this.cbUserId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbUserId_KeyPress);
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
            // menuItem1
            // 
            this.menuItem1.Index = 6;
            this.menuItem1.Text = "Windows临时文件清理";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuOpOffline
            // 
            this.menuOpOffline.Index = 5;
            this.menuOpOffline.Text = "离线零售(&F)";
            this.menuOpOffline.Visible = false;
            this.menuOpOffline.Click += new System.EventHandler(this.menuOpOffline_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 4;
            this.menuItem4.Text = "-";
            // 
            // btnMenuOption
            // 
            this.btnMenuOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMenuOption.Location = new System.Drawing.Point(573, 410);
            this.btnMenuOption.Name = "btnMenuOption";
            this.btnMenuOption.Size = new System.Drawing.Size(79, 23);
            this.btnMenuOption.TabIndex = 4;
            this.btnMenuOption.Text = "选项";
            this.btnMenuOption.Visible = false;
            this.btnMenuOption.Click += new System.EventHandler(this.btnMenuOption_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLogin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogin.Location = new System.Drawing.Point(658, 410);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(65, 24);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "确定(&E)";
            this.btnLogin.Visible = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.checkBox1.Location = new System.Drawing.Point(224, 300);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(128, 17);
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
            // picOK
            // 
            this.picOK.BackColor = System.Drawing.Color.Transparent;
            this.picOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOK.Image = global::POS.Properties.Resources.ok;
            this.picOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picOK.Location = new System.Drawing.Point(230, 323);
            this.picOK.Name = "picOK";
            this.picOK.Size = new System.Drawing.Size(64, 24);
            this.picOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOK.TabIndex = 39;
            this.picOK.TabStop = false;
            this.picOK.Tag = "1";
            this.picOK.Click += new System.EventHandler(this.picOK_Click);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::POS.Properties.Resources.close;
            this.picClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picClose.Location = new System.Drawing.Point(300, 323);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(64, 24);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picClose.TabIndex = 40;
            this.picClose.TabStop = false;
            this.picClose.Tag = "1";
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // picSelect
            // 
            this.picSelect.BackColor = System.Drawing.Color.Transparent;
            this.picSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSelect.Image = global::POS.Properties.Resources.select;
            this.picSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picSelect.Location = new System.Drawing.Point(370, 323);
            this.picSelect.Name = "picSelect";
            this.picSelect.Size = new System.Drawing.Size(64, 24);
            this.picSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSelect.TabIndex = 41;
            this.picSelect.TabStop = false;
            this.picSelect.Tag = "1";
            this.picSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // piclogo
            // 
            this.piclogo.BackColor = System.Drawing.Color.Transparent;
            this.piclogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.piclogo.Location = new System.Drawing.Point(470, 161);
            this.piclogo.Name = "piclogo";
            this.piclogo.Size = new System.Drawing.Size(131, 168);
            this.piclogo.TabIndex = 42;
            this.piclogo.TabStop = false;
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(222, 350);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(379, 21);
            this.lblText.TabIndex = 43;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::POS.Properties.Resources.bg;
            this.pictureBox1.Location = new System.Drawing.Point(38, 77);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(141, 173);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 44;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // LoginNewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::POS.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(802, 572);
            this.ControlBox = false;
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.piclogo);
            this.Controls.Add(this.picSelect);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picOK);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnMenuOption);
            this.Controls.Add(this.cbUserId);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginNewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录POS系统";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	
	}
}
