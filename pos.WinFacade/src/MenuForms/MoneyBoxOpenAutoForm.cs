/*
 * A small dialog that shows and saves whether the cash box opens automatically after payment. The
 * constructor sets the check box from the value the caller passes in. It also shows the cash box
 * program name taken from XmlPosConfig. On OK, SaveOpenAuto clones the current custom config
 * section, sets MonneyBoxOpenAuto and hands the clone to CustomConfig.SaveDbConfigFull. The dialog
 * ends with OK only when that save reports success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientConfig;

namespace pos.WinFacade
{
    /// <summary>
    /// 钱箱控制: 付款后是否自动打开钱箱(程序配置文件的 MyCustomConfigSection.MonneyBoxOpenAuto).
    /// 保存成功时返回 DialogResult.OK, 由调用者重新读取配置(CustomConfig.InitConfig).
    /// </summary>
    public class MoneyBoxOpenAutoForm : Form
    {
        private CheckBox cbOpenAuto;
        private Label lblCashBox;
        private Button btnOk;
        private Button btnCancel;

        public MoneyBoxOpenAutoForm(bool isOpenAuto)
        {
            InitializeComponent();
            cbOpenAuto.Checked = isOpenAuto;
            lblCashBox.Text = "钱箱程序: Qianxiang\\" + XmlPosConfig.CashBoxFileName;
        }

        /// <summary>
        /// 保存自动打开钱箱的设置; 没有程序配置文件时不能保存, 返回 false
        /// </summary>
        public static bool SaveOpenAuto(bool openAuto)
        {
            // 配置节属于读出它的配置对象, 改值后用复制品保存
            MyCustomConfigSection section = CustomConfig.GetCustomConfig().MyClone();
            section.MonneyBoxOpenAuto = openAuto;
            return CustomConfig.SaveDbConfigFull(section);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool saved;
            try
            {
                saved = SaveOpenAuto(cbOpenAuto.Checked);
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                MessageBox.Show("保存钱箱设置出错: " + ex.Message, "钱箱控制", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both failure paths return without setting DialogResult, so the dialog stays open and
            // the caller never sees OK for an unsaved value.
            if (!saved)
            {
                MessageBox.Show("程序配置文件不存在, 钱箱设置没有保存.", "钱箱控制", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.cbOpenAuto = new System.Windows.Forms.CheckBox();
            this.lblCashBox = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbOpenAuto
            // 
            this.cbOpenAuto.Location = new System.Drawing.Point(24, 20);
            this.cbOpenAuto.Name = "cbOpenAuto";
            this.cbOpenAuto.Size = new System.Drawing.Size(260, 24);
            this.cbOpenAuto.TabIndex = 0;
            this.cbOpenAuto.Text = "付款后自动打开钱箱";
            // 
            // lblCashBox
            // 
            this.lblCashBox.ForeColor = System.Drawing.Color.Gray;
            this.lblCashBox.Location = new System.Drawing.Point(24, 52);
            this.lblCashBox.Name = "lblCashBox";
            this.lblCashBox.Size = new System.Drawing.Size(260, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(108, 86);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 26);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(199, 86);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MoneyBoxOpenAutoForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 124);
            this.Controls.Add(this.cbOpenAuto);
            this.Controls.Add(this.lblCashBox);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MoneyBoxOpenAutoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "钱箱控制";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
