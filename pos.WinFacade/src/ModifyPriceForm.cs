/*
 * Dialog for changing one item's discount in one of three modes: a discount rate, a target
 * discounted amount, or an amount taken off the total. The caller passes the current rate, the
 * discounted amount and the total. The constructor sets each spinner's range from the XmlPosConfig
 * limits, and Load starts in rate mode with the passed values. OK checks only the active mode's
 * entry and keeps the dialog open on error. The caller then reads SelectCheck1 to learn the mode,
 * and the matching string property for its value.
 */
#region Using
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.ClientTransfer;
using pos.ClientEntity;
using pos.ClientDataModel;
using pos.ServerDataModel;
using pos.WinWSProxy;
using pos.PSWinControls;
using pos.Win32UICommon;
#endregion

namespace pos.WinFacade
{
	public class ModifyPriceForm : EldaLor.BaseModule.TitleForm
	{
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Mode chosen at OK: 1 rate, 2 discounted amount, 3 reduction; it stays 0 if OK is never
		/// clicked.
		/// </summary>
		private int _selectcheck = 0;
		private System.Windows.Forms.RadioButton rb3;
		private System.Windows.Forms.RadioButton rb2;
		private System.Windows.Forms.RadioButton rb1;
		private System.Windows.Forms.Button btnok;
		private System.Windows.Forms.NumericUpDown Discount;
		private System.Windows.Forms.NumericUpDown DiscountPrice;
		private System.Windows.Forms.NumericUpDown ReducePrice;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Raw strings from the caller, parsed in Load; after a valid OK they hold the accepted
		/// control value.
		/// </summary>
		private string	_discount		= "1";
		private string	_disprice		= "0";
		private string	_reduceprice	= "0";
		private System.Windows.Forms.Label lblDis;
		private System.Windows.Forms.Label lblAm;
		private System.Windows.Forms.Label lblReAm;
		private System.Windows.Forms.Button btncancle;
		
		private double _totalAmount		= 0;
		public ModifyPriceForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}
		
		/// <summary>
		/// Both strings are trimmed, so neither may be null. The ranges depend on _totalAmount, so
		/// it must be stored before SetDiscountRule runs.
		/// </summary>
		public ModifyPriceForm(string discount,string disprice,double totalAm)
		{
			InitializeComponent();
			_totalAmount = totalAm;
			_discount	 = discount.Trim();
			_disprice	 = disprice.Trim();
			SetDiscountRule();

		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblReAm = new System.Windows.Forms.Label();
			this.lblAm = new System.Windows.Forms.Label();
			this.lblDis = new System.Windows.Forms.Label();
			this.ReducePrice = new System.Windows.Forms.NumericUpDown();
			this.DiscountPrice = new System.Windows.Forms.NumericUpDown();
			this.Discount = new System.Windows.Forms.NumericUpDown();
			this.rb3 = new System.Windows.Forms.RadioButton();
			this.rb2 = new System.Windows.Forms.RadioButton();
			this.rb1 = new System.Windows.Forms.RadioButton();
			this.btnok = new System.Windows.Forms.Button();
			this.btncancle = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ReducePrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DiscountPrice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Discount)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblReAm);
			this.groupBox1.Controls.Add(this.lblAm);
			this.groupBox1.Controls.Add(this.lblDis);
			this.groupBox1.Controls.Add(this.ReducePrice);
			this.groupBox1.Controls.Add(this.DiscountPrice);
			this.groupBox1.Controls.Add(this.Discount);
			this.groupBox1.Controls.Add(this.rb3);
			this.groupBox1.Controls.Add(this.rb2);
			this.groupBox1.Controls.Add(this.rb1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(16, 25);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(328, 210);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "单品折扣";
			// 
			// lblReAm
			// 
			this.lblReAm.Location = new System.Drawing.Point(32, 185);
			this.lblReAm.Name = "lblReAm";
			this.lblReAm.Size = new System.Drawing.Size(272, 23);
			this.lblReAm.TabIndex = 7;
			this.lblReAm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAm
			// 
			this.lblAm.Location = new System.Drawing.Point(32, 129);
			this.lblAm.Name = "lblAm";
			this.lblAm.Size = new System.Drawing.Size(272, 23);
			this.lblAm.TabIndex = 8;
			this.lblAm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDis
			// 
			this.lblDis.Location = new System.Drawing.Point(32, 73);
			this.lblDis.Name = "lblDis";
			this.lblDis.Size = new System.Drawing.Size(272, 23);
			this.lblDis.TabIndex = 2;
			this.lblDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ReducePrice
			// 
			this.ReducePrice.DecimalPlaces = 2;
			this.ReducePrice.Location = new System.Drawing.Point(144, 161);
			this.ReducePrice.Name = "ReducePrice";
			this.ReducePrice.Size = new System.Drawing.Size(160, 21);
			this.ReducePrice.TabIndex = 6;
			this.ReducePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ReducePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReducePrice_KeyDown);
			// 
			// DiscountPrice
			// 
			this.DiscountPrice.DecimalPlaces = 2;
			this.DiscountPrice.Location = new System.Drawing.Point(144, 105);
			this.DiscountPrice.Name = "DiscountPrice";
			this.DiscountPrice.Size = new System.Drawing.Size(160, 21);
			this.DiscountPrice.TabIndex = 4;
			this.DiscountPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.DiscountPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DiscountPrice_KeyDown);
			// 
			// Discount
			// 
			this.Discount.DecimalPlaces = 2;
			this.Discount.Increment = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   131072});
			this.Discount.Location = new System.Drawing.Point(144, 49);
			this.Discount.Name = "Discount";
			this.Discount.Size = new System.Drawing.Size(160, 21);
			this.Discount.TabIndex = 0;
			this.Discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Discount.Value = new System.Decimal(new int[] {
																   100,
																   0,
																   0,
																   131072});
			this.Discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Discount_KeyDown);
			// 
			// rb3
			// 
			this.rb3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rb3.Location = new System.Drawing.Point(32, 161);
			this.rb3.Name = "rb3";
			this.rb3.Size = new System.Drawing.Size(104, 24);
			this.rb3.TabIndex = 5;
			this.rb3.Text = "优惠金额：";
			this.rb3.CheckedChanged += new System.EventHandler(this.rb3_CheckedChanged);
			// 
			// rb2
			// 
			this.rb2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rb2.Location = new System.Drawing.Point(32, 105);
			this.rb2.Name = "rb2";
			this.rb2.Size = new System.Drawing.Size(112, 24);
			this.rb2.TabIndex = 3;
			this.rb2.Text = "修改折扣金额：";
			this.rb2.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
			// 
			// rb1
			// 
			this.rb1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rb1.Location = new System.Drawing.Point(32, 49);
			this.rb1.Name = "rb1";
			this.rb1.Size = new System.Drawing.Size(112, 24);
			this.rb1.TabIndex = 1;
			this.rb1.Text = "修改折扣率：";
			this.rb1.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);
			// 
			// btnok
			// 
			this.btnok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnok.Location = new System.Drawing.Point(216, 241);
			this.btnok.Name = "btnok";
			this.btnok.Size = new System.Drawing.Size(65, 23);
			this.btnok.TabIndex = 1;
			this.btnok.Text = "确定";
			this.btnok.Click += new System.EventHandler(this.btnok_Click);
			// 
			// btncancle
			// 
			this.btncancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btncancle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btncancle.Location = new System.Drawing.Point(288, 241);
			this.btncancle.Name = "btncancle";
			this.btncancle.Size = new System.Drawing.Size(65, 23);
			this.btncancle.TabIndex = 2;
			this.btncancle.Text = "取消 ";
			this.btncancle.Click += new System.EventHandler(this.btncancle_Click);
			// 
			// ModifyPriceForm
			// 
			this.AcceptButton = this.btnok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.CancelButton = this.btncancle;
			this.ClientSize = new System.Drawing.Size(362, 271);
			this.Controls.Add(this.btncancle);
			this.Controls.Add(this.btnok);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ModifyPriceForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改折扣";
			this.Load += new System.EventHandler(this.ModifyPriceForm_Load);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.btnok, 0);
			this.Controls.SetChildIndex(this.btncancle, 0);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ReducePrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DiscountPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Discount)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
 
		#region 设定折扣控制规则

		/// <summary>
		/// Treats XmlPosConfig.DiscountCount as a minimum rate. Example: total 200 and
		/// DiscountCount 0.8 give a rate range of 0.8–1, an amount range of 160–200 and a maximum
		/// reduction of 40.
		/// </summary>
		private void SetDiscountRule()
		{
			Discount.Maximum	= new Decimal(1);
			if(XmlPosConfig.DiscountLimit)
			{
				// Shown with the "p" format, so 0.8 displays as a percentage.
				Discount.Minimum	= new Decimal(XmlPosConfig.DiscountCount);
				lblDis.Text			= "最低折扣限制：" + Discount.Minimum.ToString("p");
			}
			else
			{
				Discount.Minimum	= new Decimal(0);
				lblDis.Text			= string.Empty;
			}
			Discount.DecimalPlaces	= 2;
			Discount.Increment		= new Decimal(0.01);

			DiscountPrice.Maximum	= (decimal)_totalAmount;
			if(XmlPosConfig.DiscountLimit)
			{
				DiscountPrice.Minimum	= (decimal)(_totalAmount * XmlPosConfig.DiscountCount);
				lblAm.Text				= "最低金额限制：" + DiscountPrice.Minimum.ToString("c");
			}
			else
			{
				DiscountPrice.Minimum	= new Decimal(0);
				lblAm.Text				= string.Empty;
			}
			DiscountPrice.DecimalPlaces	= 2;
			DiscountPrice.Increment		= new Decimal(1);

			// Uses the amount minimum set just above, so this must follow it. With no limit the
			// minimum is 0 and the whole total can be taken off.
			ReducePrice.Maximum		   = (decimal)_totalAmount - DiscountPrice.Minimum;

			if(XmlPosConfig.DiscountLimit)
			{
				lblReAm.Text				= "最高优惠金额限制：" + ReducePrice.Maximum.ToString("c");
			}
			else
			{
				lblReAm.Text				= string.Empty;
			}

			ReducePrice.Minimum		    = new Decimal(0);
			ReducePrice.DecimalPlaces   = 2;
			ReducePrice.Increment       = new Decimal(1);

		}

		
		#endregion

		#region 设定折扣控制规则(一律急折)

		/// <summary>
		/// Variant that treats DiscountCount as a fixed amount. Example: total 200 and
		/// DiscountCount 30 give a minimum rate of (200−30)/200 = 0.85, a minimum amount of 170 and
		/// a maximum reduction of 30.
		/// </summary>
		private void SetAmountRule()
		{
			Discount.Maximum	= new Decimal(1);

			if(XmlPosConfig.DiscountLimit)
			{
				// Guards the division. A total of about zero allows no discount, so the minimum
				// rate becomes 1.
				if(_totalAmount >0.0009)
				{
					Discount.Minimum	= (decimal)((_totalAmount - XmlPosConfig.DiscountCount)/_totalAmount);
				}
				else
				{
					Discount.Minimum	= new Decimal(1);
				}
				lblDis.Text			= "最低折扣限制：" + Discount.Minimum.ToString("p");
			}
			else
			{
				Discount.Minimum	= new Decimal(0);
				lblDis.Text			= string.Empty;
			}
			Discount.DecimalPlaces	= 2;
			Discount.Increment		= new Decimal(0.01);


			DiscountPrice.Maximum	= (decimal)_totalAmount;
			if(XmlPosConfig.DiscountLimit)
			{
				DiscountPrice.Minimum	= (decimal)(_totalAmount - XmlPosConfig.DiscountCount);
				lblAm.Text				= "最低金额限制：" + DiscountPrice.Minimum.ToString("c");
			}
			else
			{
				DiscountPrice.Minimum	= new Decimal(0);
				lblAm.Text				= string.Empty;
			}
			DiscountPrice.DecimalPlaces	= 2;
			DiscountPrice.Increment		= new Decimal(1);
	

			// Set whether or not the limit is on; only the label depends on DiscountLimit.
			ReducePrice.Maximum		    = (decimal)XmlPosConfig.DiscountCount;

			if(XmlPosConfig.DiscountLimit)
			{
				lblReAm.Text				= "最高优惠金额限制：" + ReducePrice.Maximum.ToString("c");
			}
			else
			{
				lblReAm.Text				= string.Empty;
			}

			ReducePrice.Minimum		    = new Decimal(0);
			ReducePrice.DecimalPlaces   = 2;
			ReducePrice.Increment       = new Decimal(1);

		}

		
		#endregion

		private void ModifyPriceForm_Load(object sender, System.EventArgs e)
		{
			Discount.Enabled		= true;
			// Setting Checked raises rb1_CheckedChanged, which enables and focuses the rate box.
			rb1.Checked				= true;
			DiscountPrice.Enabled	= false;
			ReducePrice.Enabled		= false;

			try
			{
				// The catch also covers a parsed value outside the range set by SetDiscountRule,
				// since setting Value out of range throws. Either case falls back to 1, meaning no
				// discount.
				Discount.Value		= (decimal)double.Parse(_discount);
			}
			catch
			{
				Discount.Value		= Discount.Maximum;
			}
			try
			{
				DiscountPrice.Value	= (decimal)double.Parse(_disprice);
			}
			catch
			{
				// A bad or out-of-range amount falls back to the lowest allowed amount.
				DiscountPrice.Value	= DiscountPrice.Minimum;
			}
			ReducePrice.Value = ReducePrice.Minimum;
		}

		/// <summary>
		/// btnok carries DialogResult.OK, so the form closes after this handler unless a check sets
		/// DialogResult to None.
		/// </summary>
		private void btnok_Click(object sender, System.EventArgs e)
		{
			if(rb1.Checked==true)_selectcheck=1;
			if(rb2.Checked==true)_selectcheck=2;
			if(rb3.Checked==true)_selectcheck=3;

			// The break inside each catch leaves the whole switch, which skips the rest of that
			// mode's checks.
			switch(_selectcheck)
			{
				case 1:
					_discount="1";
					//要检查折扣是否为空值，如是空返回该框获得焦点，如不是则判断是否最小折扣，否则返回去框，如是则在折扣框内的数字被选定，如不是则返回折扣
					try{Double.Parse(Discount.Text.Trim());}
						catch
					{	
						MessageBox.Show("请输入有效折扣。");
						Discount.Focus();
						Discount.Select (0,Discount.Text.ToString().Length);
						// Keeps the dialog open so the user can correct the entry.
						DialogResult = DialogResult.None;
						break;
					}

					double mindiscount0	= (double)Discount.Minimum;
					double discount0	= System.Double.Parse(Discount.Text.Trim());
					_discount			= discount0.ToString();
					if(XmlPosConfig.DiscountLimit)
					{
						if(discount0<mindiscount0)
						{
							MessageBox.Show("当前折扣不能低于最低折扣.");
							Discount.Focus();
							Discount.Select (0,Discount.Text.ToString().Length);
							DialogResult = DialogResult.None;
							break;
						}
					}

					// Reports the control's Value, not the typed text, so the stored string uses
					// the control's own decimal form.
					_discount		=  Discount.Value.ToString();
					break;
				case 2:
					//要检查折扣金额框是否有值，如为空则在骗了内提示有效金额，折扣金额框返回到起点，如是有效数据的情况下则判断是否小于最低折扣价，如小于则提醒，并在该框被选定，否则返回数值
					try{Double.Parse(DiscountPrice.Text.Trim());}
						catch
					{	
						MessageBox.Show("请输入有效金额。");
						DiscountPrice.Focus();
						DiscountPrice.Select (0,DiscountPrice.Text.ToString().Length);
						DialogResult = DialogResult.None;
						break;
					}

					double mindisprice1	= (double)DiscountPrice.Minimum;
					double disprice1	= System.Double.Parse(DiscountPrice.Text.Trim());
					_disprice			= disprice1.ToString();
					if(XmlPosConfig.DiscountLimit)
					{
						if(disprice1<mindisprice1)
						{
							MessageBox.Show("当前金额不能低于最低金额.");
							DialogResult = DialogResult.None;
							DiscountPrice.Focus();
							DiscountPrice.Select (0,DiscountPrice.Text.ToString().Length);
							break;
						}
					}

					_disprice		=  DiscountPrice.Value.ToString();
					break;
				// Unlike the other two modes, the bound checked here is the upper one. Too large a
				// reduction is rejected.
				case 3:
					_reduceprice="0";
					
					try{Double.Parse(ReducePrice.Text.Trim());}
						catch
					{	
						MessageBox.Show("请输入有效金额。");
						ReducePrice.Focus();
						ReducePrice.Select (0,ReducePrice.Text.ToString().Length);
						DialogResult = DialogResult.None;
						break;
					}

					double mindisprice2		= (double)ReducePrice.Maximum;
					double disprice2		= System.Double.Parse(ReducePrice.Text.Trim());
					_reduceprice			= disprice2.ToString();
					if(XmlPosConfig.DiscountLimit)
					{
						if(disprice2 > mindisprice2)
						{
							MessageBox.Show("当前优惠不能大于最高优惠金额.");
							DialogResult = DialogResult.None;
							ReducePrice.Focus();
							ReducePrice.Select (0,ReducePrice.Text.ToString().Length);
							break;
						}
					}

					_reduceprice		=  ReducePrice.Value.ToString();	
					break;
			}
		}

		/// <summary>
		/// btncancle also carries DialogResult.Cancel; closing leaves SelectCheck1 at 0.
		/// </summary>
		private void btncancle_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void rb1_CheckedChanged(object sender, System.EventArgs e)
		{
			DiscountPrice.Enabled = false;
			ReducePrice.Enabled	  = false;
			Discount.Enabled	  = true;
			Discount.Focus();
			Discount.Select (0,Discount.Text.ToString().Length);
		}

		private void rb2_CheckedChanged(object sender, System.EventArgs e)
		{
			Discount.Enabled	  = false;
			ReducePrice.Enabled	  = false;
			DiscountPrice.Enabled = true;
			DiscountPrice.Focus();
			DiscountPrice.Select (0,DiscountPrice.Text.ToString().Length);
		}

		private void rb3_CheckedChanged(object sender, System.EventArgs e)
		{
			Discount.Enabled	  = false;
			DiscountPrice.Enabled = false;
			ReducePrice.Enabled	  = true;
			ReducePrice.Focus();
			ReducePrice.Select (0,ReducePrice.Text.ToString().Length);
		}
		/// <summary>
		/// Read after the dialog closes. Which one matters depends on SelectCheck1.
		/// </summary>
		public string  Discount1
		{
			get{return _discount;}
		}

		public string DiscountPrice1
		{
			get{return _disprice;}
		}
		public string ReducePrice1
		{
			get{return _reduceprice;}
		}
		public int SelectCheck1
		{
			get{return _selectcheck;}
		}
		/// <summary>
		/// Arrow keys move between modes in on-screen order: Up from the reduction box selects the
		/// amount mode.
		/// </summary>
		private void ReducePrice_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Up)
			{
				rb2.Checked=true;
			}
		}

		/// <summary>
		/// Down from the rate box selects the amount mode.
		/// </summary>
		private void Discount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Down)
			{
				rb2.Checked=true;
			}
		}

		/// <summary>
		/// The amount box sits between the other two, so Up selects rate mode and Down selects
		/// reduction mode.
		/// </summary>
		private void DiscountPrice_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Up)
			{
				rb1.Checked=true;
			}
			if(e.KeyCode == Keys.Down)
			{
				rb3.Checked=true;
			}
		}
	}
}
