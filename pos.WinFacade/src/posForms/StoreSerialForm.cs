/*
 * Collects a store code and serial number, checks them online against the remote store and setup
 * records, then saves the store id to the local config and opens the LoginForm. All of the
 * checking happens in the OK handler. Each failed check shows a message, restores the cursor and
 * returns early. Closing this form in any way ends the application, so on success the form is
 * hidden rather than closed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace pos.WinFacade.posForms {
	public class StoreSerialForm : System.Windows.Forms.Form {
		private System.Windows.Forms.CheckBox cbNoShow;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox tbSerialNo;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TextBox tbStore;
		private System.Windows.Forms.Button btnVar;
		/// <summary>
		/// Owns imageList1, and Dispose releases it through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public StoreSerialForm() {
			InitializeComponent();
		}

		#region Windows 窗体设计器支持
		protected override void Dispose( bool disposing ) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreSerialForm));
            this.cbNoShow = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tbSerialNo = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tbStore = new System.Windows.Forms.TextBox();
            this.btnVar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbNoShow
            // 
            this.cbNoShow.BackColor = System.Drawing.Color.Transparent;
            this.cbNoShow.Checked = true;
            this.cbNoShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNoShow.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbNoShow.Location = new System.Drawing.Point(99, 184);
            this.cbNoShow.Name = "cbNoShow";
            this.cbNoShow.Size = new System.Drawing.Size(136, 24);
            this.cbNoShow.TabIndex = 17;
            this.cbNoShow.TabStop = false;
            this.cbNoShow.Text = "以后不再显示";
            this.cbNoShow.UseVisualStyleBackColor = false;
            this.cbNoShow.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(186, 221);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(90, 221);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "进入";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tbSerialNo
            // 
            this.tbSerialNo.Location = new System.Drawing.Point(179, 154);
            this.tbSerialNo.MaxLength = 50;
            this.tbSerialNo.Name = "tbSerialNo";
            this.tbSerialNo.Size = new System.Drawing.Size(170, 21);
            this.tbSerialNo.TabIndex = 1;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbStore
            // 
            this.tbStore.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbStore.Location = new System.Drawing.Point(179, 111);
            this.tbStore.MaxLength = 20;
            this.tbStore.Name = "tbStore";
            this.tbStore.Size = new System.Drawing.Size(170, 21);
            this.tbStore.TabIndex = 0;
            // 
            // btnVar
            // 
            this.btnVar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnVar.Location = new System.Drawing.Point(290, 221);
            this.btnVar.Name = "btnVar";
            this.btnVar.Size = new System.Drawing.Size(75, 23);
            this.btnVar.TabIndex = 18;
            this.btnVar.Text = "参数设置";
            this.btnVar.Click += new System.EventHandler(this.btnVar_Click);
            // 
            // StoreSerialForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 268);
            this.Controls.Add(this.btnVar);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tbSerialNo);
            this.Controls.Add(this.tbStore);
            this.Controls.Add(this.cbNoShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StoreSerialForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "店仓序列号验证（要求在线）";
            this.Load += new System.EventHandler(this.StoreSerialForm_Load);
            this.Closed += new System.EventHandler(this.StoreSerialForm_Closed);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


		private void btnOk_Click(object sender, System.EventArgs e) {
            bool isok = false;

            // Every early return below puts the cursor back to Default, so a new exit path must do
            // the same.
            this.Cursor = Cursors.WaitCursor;
            if (this.tbStore.Text.Trim().Length == 0) {
                MessageBox.Show("店仓没有输入.");
                this.Cursor = Cursors.Default;
                return;
            }

            //check internet
            if (!pos.Win32UICommon.GlobalVars.CheckInterNet()) {
                MessageBox.Show("网络无法连接.");
                this.Cursor = Cursors.Default;
                return;
            }

            //check store
            pos.WinWSProxy.ProxyTDefStore objStore = new pos.WinWSProxy.ProxyTDefStore();
            System.Data.DataSet objDS = null;
            try {
                // A thrown exception is logged and then handled like a null result, giving the
                // same remote-fetch failure message.
                objDS = objStore.GetDataOne(tbStore.Text.Trim());
            }
            catch(Exception ex) {
                pos.ClientConfig.ClientLogManager.WriteError(ex);
                objDS = null;
            }
            if (objDS == null) {
                MessageBox.Show("获取远程数据失败.");
                this.Cursor = Cursors.Default;
                return;
            }
            if (objDS.Tables["TDefStore"].Rows.Count == 0) {
                MessageBox.Show("店仓不存在.");
                this.Cursor = Cursors.Default;
                return;
            }

            System.Data.DataRow objRow = objDS.Tables["TDefStore"].Rows[0];
            // The codes are compared without regard to case, and tbStore already upper-cases typed
            // text. If the returned Store does not match, isok stays false, so the serial-error
            // message appears and no setup state is sent.
            if (objRow["Store"].ToString().ToUpper() == tbStore.Text.Trim().ToUpper()) {
                // A Closed value above zero blocks entry. CanRetail must be above zero to allow
                // entry.
                int iClosed = int.Parse(objRow["Closed"].ToString());

                if (iClosed > 0) {
                    MessageBox.Show("店仓已经关闭.");
                    this.Cursor = Cursors.Default;
                    return;
                }
                int iCanRetail = int.Parse(objRow["CanRetail"].ToString());
                if (iCanRetail <= 0) {
                    MessageBox.Show("店仓不具有零售功能,请与管理员联系.");
                    this.Cursor = Cursors.Default;
                    return;
                }

                pos.WinWSProxy.ProxyTSysTrans objUpd = new pos.WinWSProxy.ProxyTSysTrans();
                System.Data.DataSet objUpdDS = null;
                try {
                    objUpdDS = objUpd.GetDataByStore(tbStore.Text.Trim());
                }
                catch {
                    objUpdDS = null;
                }

                if ( (objUpdDS == null) ||(objUpdDS.Tables["TSysTrans"] == null) 
                    || (objUpdDS.Tables["TSysTrans"].Rows.Count == 0) ) {
                    MessageBox.Show("获取店仓安装信息失败.");
                    this.Cursor = Cursors.Default;
                    return;
                }
                System.Data.DataRow objUpdRow = objUpdDS.Tables["TSysTrans"].Rows[0];
                int iIsInstall = int.Parse(objUpdRow ["IsSetup"].ToString());
                // An IsSetup value above zero means POS was already installed here, and continuing
                // needs a Yes from the user.
                if (iIsInstall > 0) {
                    if (MessageBox.Show(this, "警告：该店仓已经安装了POS系统.\n是否继续安装？按“是”继续.",
                        "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                if (objRow["POSSerialNo"].ToString() == tbSerialNo.Text.Trim()) {
                    isok = true;   //序列号正确，返回时设置为安装
                }
                // This runs whether the serial matched or not. With false, a wrong serial still
                // reports a not-installed state for the store.
                objUpd.UpdateSetupState(isok, tbStore.Text.Trim());
            }
            if (!isok) {
                MessageBox.Show("序列号输入错误.");
                this.Cursor = Cursors.Default;
                return;
            }

            //set app info
            pos.ClientConfig.XmlAppConfig.StoreId = tbStore.Text.Trim();
            // cbNoShow is hidden but checked by default and again in Load, so any successful
            // validation turns ShowSerialForm off.
            if (cbNoShow.Checked) {
                pos.ClientConfig.XmlAppConfig.ShowSerialForm = false;
            }            
            // Reloads the config after StoreId and ShowSerialForm are assigned.
            pos.ClientConfig.XmlAppConfig.LoadXmlConfig();  //refresh
            LoginForm frmLogin = new LoginForm();
            this.Cursor = Cursors.Default;
            // Hiding keeps the Closed handler from firing, since that handler would exit the
            // application before the login form is used.
            this.Hide();
            frmLogin.Show();
		}    

		private void btnCancel_Click(object sender, System.EventArgs e) {
            // Closing raises Closed, which already calls Application.Exit, so the exit call here
            // runs a second time.
            Close();
            Application.Exit();            
		}

		private void StoreSerialForm_Closed(object sender, System.EventArgs e) {
            Application.Exit();
		}

		private void StoreSerialForm_Load(object sender, System.EventArgs e) {
			// Sets the hidden checkbox to checked again on every load, so the no-show setting
			// follows any success.
			this.cbNoShow.Checked = true;
			this.tbStore.Focus();
		}

		private void btnVar_Click(object sender, System.EventArgs e) {
            PosVarsForm frmVars = new PosVarsForm();
            frmVars.ShowDialog(this);
		}
	}
}
