/*
 * Collects a whole-order discount in one of three modes, chosen by radio buttons in one group: a
 * discount rate (ud1), a discount amount (ud2), or the total actually to be paid (udamt), which is
 * turned into a discount amount on OK. On load, SetDiscountRule sets each field's bounds from the
 * order total and, when XmlPosConfig.DiscountLimit is on, from XmlPosConfig.DiscountCount.
 * btnOK_Click checks the active field and keeps the dialog open on bad input. Callers then read
 * IsDiscountSelected and GetDis1 or GetDis2.
 */
namespace pos.WinFacade
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using pos.ClientConfig;

	public class PayDiscount : EldaLor.BaseModule.TitleForm
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.RadioButton rb1;	
		private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.NumericUpDown ud1;
        private System.Windows.Forms.NumericUpDown ud2;
        private System.Windows.Forms.Label lblDis;
        private System.Windows.Forms.Label lblAm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl3;
        private RadioButton rbamt;
        private NumericUpDown udamt;

        //总金额
        private double _totalAmount=0;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        public PayDiscount()
		{
			InitializeComponent();

		}

        /// <summary>
        /// The total is stored before Load fires, and SetDiscountRule reads it there.
        /// </summary>
        public PayDiscount(double totalam)
        {
            InitializeComponent();
            this._totalAmount = totalam;
        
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.ud1 = new System.Windows.Forms.NumericUpDown();
            this.ud2 = new System.Windows.Forms.NumericUpDown();
            this.lblDis = new System.Windows.Forms.Label();
            this.lblAm = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl3 = new System.Windows.Forms.Label();
            this.rbamt = new System.Windows.Forms.RadioButton();
            this.udamt = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.ud1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ud2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udamt)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(129, 263);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(239, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rb1
            // 
            this.rb1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb1.Location = new System.Drawing.Point(32, 46);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(112, 24);
            this.rb1.TabIndex = 1;
            this.rb1.Text = "修改折扣率：";
            this.rb1.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);
            // 
            // rb2
            // 
            this.rb2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rb2.Location = new System.Drawing.Point(32, 166);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(96, 24);
            this.rb2.TabIndex = 2;
            this.rb2.Text = "优惠金额：";
            this.rb2.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            // 
            // ud1
            // 
            this.ud1.DecimalPlaces = 2;
            this.ud1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.ud1.Location = new System.Drawing.Point(144, 46);
            this.ud1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.ud1.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            131072});
            this.ud1.Name = "ud1";
            this.ud1.Size = new System.Drawing.Size(120, 21);
            this.ud1.TabIndex = 0;
            this.ud1.Value = new decimal(new int[] {
            51,
            0,
            0,
            131072});
            this.ud1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ud1_KeyDown);
            // 
            // ud2
            // 
            this.ud2.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ud2.Location = new System.Drawing.Point(144, 166);
            this.ud2.Name = "ud2";
            this.ud2.Size = new System.Drawing.Size(120, 21);
            this.ud2.TabIndex = 3;
            this.ud2.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ud2.ValueChanged += new System.EventHandler(this.ud2_ValueChanged);
            this.ud2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ud2_KeyPress);
            this.ud2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ud2_KeyDown);
            // 
            // lblDis
            // 
            this.lblDis.Location = new System.Drawing.Point(32, 78);
            this.lblDis.Name = "lblDis";
            this.lblDis.Size = new System.Drawing.Size(224, 23);
            this.lblDis.TabIndex = 4;
            this.lblDis.Text = "[]";
            // 
            // lblAm
            // 
            this.lblAm.Location = new System.Drawing.Point(32, 201);
            this.lblAm.Name = "lblAm";
            this.lblAm.Size = new System.Drawing.Size(232, 23);
            this.lblAm.TabIndex = 5;
            this.lblAm.Text = "[]";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl3);
            this.groupBox1.Controls.Add(this.rbamt);
            this.groupBox1.Controls.Add(this.udamt);
            this.groupBox1.Controls.Add(this.rb1);
            this.groupBox1.Controls.Add(this.lblDis);
            this.groupBox1.Controls.Add(this.rb2);
            this.groupBox1.Controls.Add(this.ud2);
            this.groupBox1.Controls.Add(this.lblAm);
            this.groupBox1.Controls.Add(this.ud1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(16, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 227);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "总额折扣";
            // 
            // lbl3
            // 
            this.lbl3.Location = new System.Drawing.Point(32, 140);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(232, 23);
            this.lbl3.TabIndex = 8;
            this.lbl3.Text = "[]";
            // 
            // rbamt
            // 
            this.rbamt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbamt.Location = new System.Drawing.Point(32, 104);
            this.rbamt.Name = "rbamt";
            this.rbamt.Size = new System.Drawing.Size(96, 24);
            this.rbamt.TabIndex = 6;
            this.rbamt.Text = "总金额：";
            this.rbamt.CheckedChanged += new System.EventHandler(this.rbamt_CheckedChanged);
            // 
            // udamt
            // 
            this.udamt.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.udamt.Location = new System.Drawing.Point(144, 104);
            this.udamt.Name = "udamt";
            this.udamt.Size = new System.Drawing.Size(120, 21);
            this.udamt.TabIndex = 7;
            this.udamt.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // PayDiscount
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(322, 294);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayDiscount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "总额折扣";
            this.Load += new System.EventHandler(this.PayDiscount_Load);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ud1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ud2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udamt)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion




        #region private method

        /// <summary>
        /// 获得当前获得信息
        /// </summary>
        /// <returns></returns>
        public double GetDis1()
        {
            // Rate as a fraction such as 0.95, bounded by SetDiscountRule to between ud1.Minimum
            // and 1.
            return ((double)this.ud1.Value);
        }

        public double GetDis2()
        {
            // Discount amount; in total-amount mode btnOK_Click fills ud2 before closing, so this
            // also covers that mode.
            return ((double)this.ud2.Value);
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// btnOK carries DialogResult.OK, so the modal form closes with OK unless the handler sets
        /// DialogResult to None; each failed check does so, then focuses and selects the offending
        /// field so the user can retype.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (this.IsDiscountSelected)
            {
                try
                {
                    // Parses the displayed text, which can hold typed input not yet validated into
                    // Value, so non-numeric entry is caught here.
                    double test = double.Parse(ud1.Text.ToString());
                }
                catch
                {
                    MessageBox.Show("请输入有效折扣.");
                    ud1.Focus();
                    ud1.Select(0, ud1.Text.ToString().Length);
                    DialogResult = DialogResult.None;
                    return;
                }


                //检查最小折扣
                double min = (double)ud1.Minimum;
                double cur = double.Parse(ud1.Text.Trim());

                // The rate floor is only enforced under the discount limit; ud1.Minimum then holds
                // DiscountCount.
                if (XmlPosConfig.DiscountLimit)
                {
                    if (cur < min)
                    {
                        MessageBox.Show("当前折扣低于最低折扣限制.");
                        ud1.Focus();
                        ud1.Select(0, ud1.Text.ToString().Length);
                        this.DialogResult = DialogResult.None;
                    }
                }
            }
            else
            {
                // In total-amount mode the user enters what the customer pays; it is checked
                // against udamt.Minimum and converted to a discount amount.
                if (rbamt.Checked)
                {

                    try
                    {
                        double test = double.Parse(udamt.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("请输入有效优惠金额.");
                        udamt.Focus();
                        udamt.Select(0, udamt.Text.ToString().Length);
                        DialogResult = DialogResult.None;
                        return;
                    }


                    double min = (double)udamt.Minimum;
                    double cur = double.Parse(udamt.Text.Trim());

                    if (XmlPosConfig.DiscountLimit)
                    {
                        if (cur < min)
                        {
                            MessageBox.Show("总金额小于最低金额限制.");
                            DialogResult = DialogResult.None;
                            udamt.Focus();
                            udamt.Select(0, udamt.Text.ToString().Length);
                            return;
                        }
                    }

                    // For example, a total of 200 with 170 entered gives ud2.Value 30, which
                    // GetDis2 then returns.
                    ud2.Value = (decimal)(_totalAmount - cur);

                }
                else
                {
                    //总添加折扣金额
                    try
                    {
                        double test = double.Parse(ud2.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("请输入有效优惠金额.");
                        ud2.Focus();
                        ud2.Select(0, ud2.Text.ToString().Length);
                        DialogResult = DialogResult.None;
                        return;
                    }


                    //检查
                    double max = (double)ud2.Maximum;
                    // max is ud2.Maximum, which under the limit is total × (1 − DiscountCount).
                    double tmp = double.Parse(ud2.Text.Trim());

                    if (XmlPosConfig.DiscountLimit)
                    {
                        if (tmp > max)
                        {
                            MessageBox.Show("优惠金额大于最大可优惠金额.");
                            this.DialogResult = DialogResult.None;
                            ud2.Focus();
                            ud2.Select(0, ud2.Text.ToString().Length);
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Checking one radio button unchecks the others in the group, so each of the three
        /// handlers recomputes all three Enabled flags, leaving only the checked mode's field
        /// editable, then focuses and selects its own field.
        /// </summary>
        private void rb1_CheckedChanged(object sender, System.EventArgs e)
        {
            ud1.Enabled = rb1.Checked;
            ud2.Enabled = rb2.Checked;
            udamt.Enabled = rbamt.Checked;
            ud1.Focus();
            ud1.Select(0, ud1.Text.ToString().Length);

        }

        private void rb2_CheckedChanged(object sender, System.EventArgs e)
        {
            ud1.Enabled = rb1.Checked;
            ud2.Enabled = rb2.Checked;
            udamt.Enabled = rbamt.Checked;
            ud2.Focus();
            ud2.Select(0, ud2.Text.ToString().Length);

        }

        private void rbamt_CheckedChanged(object sender, System.EventArgs e)
        {
            ud1.Enabled = rb1.Checked;
            ud2.Enabled = rb2.Checked;
            udamt.Enabled = rbamt.Checked;
            udamt.Focus();
            udamt.Select(0, udamt.Text.ToString().Length);
        
        
        }




        /// <summary>
        /// 载入时执行若操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PayDiscount_Load(object sender, EventArgs e)
        {
            //设置折扣规则
            this.SetDiscountRule();
            // SetDiscountRule runs first so ud1 has its bounds. Setting rb1.Checked raises
            // rb1_CheckedChanged, which sets every field's Enabled state and focuses ud1.
            ud1.Enabled = true;
            ud2.Enabled = false;
            rb1.Checked = true;

        }

        /// <summary>
        /// 载入折扣规则信息
        /// </summary>
        private void SetDiscountRule()
        {
            //载入折扣规则，如果存在
            if (XmlPosConfig.DiscountLimit)
            {
                // DiscountCount is a fraction, for example 0.8, and the "p" format shows it as a
                // percentage.
                this.ud1.Minimum = (decimal)XmlPosConfig.DiscountCount;
                this.lblDis.Text = "最低折扣限制：" + (this.ud1.Minimum).ToString("p");
            }
            else
            {

                this.ud1.Minimum = 0;
                this.lblDis.Text = string.Empty;
            }

            // The rate ranges up to 1 in steps of 0.01 and starts at 1, the top of the range.
            this.ud1.Maximum = 1;
            this.ud1.DecimalPlaces = 2;
            this.ud1.Increment = (decimal)0.01;
            this.ud1.Value = 1;


            //载入折扣金额

            //设置优惠金额的最大值
            if (XmlPosConfig.DiscountLimit)
            {
                // For example, total 200 and DiscountCount 0.8 give a maximum discount of 40.
                ud2.Maximum = (decimal)(this._totalAmount * (1 - XmlPosConfig.DiscountCount));
                this.lblAm.Text = "最高优惠金额限制：" + (ud2.Maximum).ToString("c");
            }
            else
            {
                ud2.Maximum = (decimal)this._totalAmount;
                this.lblAm.Text = string.Empty;
            }

            ud2.Minimum = 0;
            ud2.DecimalPlaces = 2;
            ud2.Increment = 1;
            ud2.Value = 0;

            udamt.Increment = 1;
            udamt.DecimalPlaces = 2;
            udamt.Maximum = (decimal)_totalAmount;
            // Value is set to the total before Minimum is raised. With total 200 and DiscountCount
            // 0.8, the minimum becomes 160, still below the value of 200.
            udamt.Value = udamt.Maximum;
            udamt.Minimum = 0;
            if (XmlPosConfig.DiscountLimit)
            {
                udamt.Minimum = (decimal)(this._totalAmount * XmlPosConfig.DiscountCount);
            }

            // The label is set in both cases; without the limit it shows a minimum of 0.
            this.lbl3.Text = "最低金额限制：" + (udamt.Minimum).ToString("c");

        }

        /// <summary>
        /// 当前折扣模式是否为百分比
        /// </summary>
        public bool IsDiscountSelected
        {
            get
            {
                // True only in rate mode; false covers both rb2 and rbamt, which btnOK_Click tells
                // apart by rbamt.Checked.
                return rb1.Checked;
            }
        }

        private void ud2_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void ud2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            
        }

        private void ud2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Up in the amount field switches to rate mode.
            if (e.KeyCode == Keys.Up)
            {
                rb1.Checked = true;
            }
        }

        private void ud1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Down in the rate field switches to amount mode.
            if (e.KeyCode == Keys.Down)
            {
                rb2.Checked = true;
            }
        }

        #endregion
    }
}
