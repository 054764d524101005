/*
 * Lets the operator choose how scanned barcodes are matched and stores the choice in the custom
 * config section. There are three modes; the third also takes a count of trailing digits to drop.
 * The constructor reads the current section and mirrors it into the radio buttons and the number
 * box. Save maps the controls back to a mode number and writes it through SaveSkuMode. Restore
 * defaults regenerates the section and shows it. Every change that succeeds is followed by
 * CustomConfig.InitConfig, so the rest of the program reads the new values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientConfig;

namespace pos.WinFacade
{
    /// <summary>
    /// 自定义配置: 扫描条码的识别方式(程序配置文件的 MyCustomConfigSection.SkuMode/OlyLen,
    /// 由 MySkuTextBox.GetFilterString 使用). 保存后立即重新读取配置.
    /// </summary>
    public class CustomConfigForm : Form
    {
        private GroupBox gbSkuMode;
        private RadioButton rbMode1;
        private RadioButton rbMode2;
        private RadioButton rbMode3;
        private Label lblOlyLen;
        private NumericUpDown numOlyLen;
        private Label lblText;
        private Button btnDefault;
        private Button btnSave;
        private Button btnClose;

        public CustomConfigForm()
        {
            InitializeComponent();
            ShowConfig(CustomConfig.GetCustomConfig());
        }

        private void ShowConfig(MyCustomConfigSection section)
        {
            // Any mode other than 2 or 3, such as 0 or an unknown 7, shows as mode 1, the same
            // fallback SelectedSkuMode uses.
            rbMode1.Checked = section.SkuMode != 2 && section.SkuMode != 3;
            rbMode2.Checked = section.SkuMode == 2;
            rbMode3.Checked = section.SkuMode == 3;
            // The box accepts 0 to 20, and assigning an out-of-range Value throws, so the stored
            // length is clamped first: 25 shows as 20 and -3 shows as 0.
            numOlyLen.Value = Math.Max(numOlyLen.Minimum, Math.Min(numOlyLen.Maximum, section.OlyLen));
            // The trailing-digit count only applies to mode 3.
            numOlyLen.Enabled = rbMode3.Checked;
        }

        private int SelectedSkuMode
        {
            get
            {
                if (rbMode2.Checked)
                    return 2;
                if (rbMode3.Checked)
                    return 3;
                return 1;
            }
        }

        /// <summary>
        /// 保存条码识别方式并重新读取配置; 没有程序配置文件时返回 false
        /// </summary>
        public static bool SaveSkuMode(int skuMode, int olyLen)
        {
            // 配置节属于读出它的配置对象, 改值后用复制品保存(钱箱设置保持不变)
            MyCustomConfigSection section = CustomConfig.GetCustomConfig().MyClone();
            section.SkuMode = skuMode;
            section.OlyLen = olyLen;
            // On a false result InitConfig is skipped, so the loaded configuration stays as it
            // was.
            if (!CustomConfig.SaveDbConfigFull(section))
                return false;
            CustomConfig.InitConfig();
            return true;
        }

        /// <summary>
        /// All three radio buttons share this handler, so any switch keeps the box's enabled state
        /// in step with mode 3.
        /// </summary>
        private void rbMode_CheckedChanged(object sender, EventArgs e)
        {
            numOlyLen.Enabled = rbMode3.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The trailing count is saved even in modes 1 and 2, where its box is disabled.
                if (SaveSkuMode(SelectedSkuMode, (int)numOlyLen.Value))
                {
                    lblText.ForeColor = Color.Blue;
                    lblText.Text = "配置已保存.";
                }
                else
                {
                    lblText.ForeColor = Color.Red;
                    lblText.Text = "程序配置文件不存在, 配置没有保存.";
                }
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                lblText.ForeColor = Color.Red;
                lblText.Text = "保存配置出错: " + ex.Message;
            }
        }

        /// <summary>
        /// 按系统参数(9008 条码方式, 9010 去掉位数)重新生成配置
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("按系统参数恢复默认配置吗?", "自定义配置", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                MyCustomConfigSection section = CustomConfig.SetDefaultCustomConfig();
                CustomConfig.InitConfig();
                ShowConfig(section);
                lblText.ForeColor = Color.Blue;
                lblText.Text = "已恢复默认配置.";
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                lblText.ForeColor = Color.Red;
                lblText.Text = "恢复默认配置出错: " + ex.Message;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.gbSkuMode = new System.Windows.Forms.GroupBox();
            this.rbMode1 = new System.Windows.Forms.RadioButton();
            this.rbMode2 = new System.Windows.Forms.RadioButton();
            this.rbMode3 = new System.Windows.Forms.RadioButton();
            this.lblOlyLen = new System.Windows.Forms.Label();
            this.numOlyLen = new System.Windows.Forms.NumericUpDown();
            this.lblText = new System.Windows.Forms.Label();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbSkuMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOlyLen)).BeginInit();
            this.SuspendLayout();
            // 
            // rbMode1
            // 
            this.rbMode1.Location = new System.Drawing.Point(16, 22);
            this.rbMode1.Name = "rbMode1";
            this.rbMode1.Size = new System.Drawing.Size(330, 22);
            this.rbMode1.TabIndex = 0;
            this.rbMode1.Text = "按原始条码识别";
            this.rbMode1.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbMode2
            // 
            this.rbMode2.Location = new System.Drawing.Point(16, 48);
            this.rbMode2.Name = "rbMode2";
            this.rbMode2.Size = new System.Drawing.Size(330, 22);
            this.rbMode2.TabIndex = 1;
            this.rbMode2.Text = "按厂家条码识别(找不到时按原始条码)";
            this.rbMode2.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbMode3
            // 
            this.rbMode3.Location = new System.Drawing.Point(16, 74);
            this.rbMode3.Name = "rbMode3";
            this.rbMode3.Size = new System.Drawing.Size(330, 22);
            this.rbMode3.TabIndex = 2;
            this.rbMode3.Text = "去掉条码末尾几位后按打印条码识别";
            this.rbMode3.CheckedChanged += new System.EventHandler(this.rbMode_CheckedChanged);
            // 
            // lblOlyLen
            // 
            this.lblOlyLen.Location = new System.Drawing.Point(34, 102);
            this.lblOlyLen.Name = "lblOlyLen";
            this.lblOlyLen.Size = new System.Drawing.Size(100, 20);
            this.lblOlyLen.Text = "去掉末尾位数:";
            this.lblOlyLen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numOlyLen
            // 
            this.numOlyLen.Location = new System.Drawing.Point(136, 102);
            this.numOlyLen.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numOlyLen.Name = "numOlyLen";
            this.numOlyLen.Size = new System.Drawing.Size(60, 21);
            this.numOlyLen.TabIndex = 3;
            // 
            // gbSkuMode
            // 
            this.gbSkuMode.Controls.Add(this.rbMode1);
            this.gbSkuMode.Controls.Add(this.rbMode2);
            this.gbSkuMode.Controls.Add(this.rbMode3);
            this.gbSkuMode.Controls.Add(this.lblOlyLen);
            this.gbSkuMode.Controls.Add(this.numOlyLen);
            this.gbSkuMode.Location = new System.Drawing.Point(12, 12);
            this.gbSkuMode.Name = "gbSkuMode";
            this.gbSkuMode.Size = new System.Drawing.Size(360, 136);
            this.gbSkuMode.TabIndex = 0;
            this.gbSkuMode.TabStop = false;
            this.gbSkuMode.Text = "条码识别方式";
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 156);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(360, 20);
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(12, 184);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(85, 26);
            this.btnDefault.TabIndex = 1;
            this.btnDefault.Text = "恢复默认(&D)";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(196, 184);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(287, 184);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CustomConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(384, 222);
            this.Controls.Add(this.gbSkuMode);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomConfigForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自定义配置";
            this.gbSkuMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numOlyLen)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
