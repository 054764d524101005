/*
 * Shows a product picture in a tool window that opens at a saved position and size and can only be
 * closed after IsClosePic is set. Its owner loads an image through SkuPicPath. A context menu on
 * the picture box picks how the image is drawn and whether the window stays on top. Each menu
 * handler first resizes the picture box, then records the mode in _mysizemode, and SetPbSku
 * applies it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using pos.ClientConfig;
namespace pos.WinFacade.PicForms
{
	/// <summary>
	/// 商品图片窗体
	/// </summary>
	public class SkuPictureForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ContextMenu pbMenuMode;
		private System.Windows.Forms.MenuItem miNormal;
		private System.Windows.Forms.MenuItem miAutoSize;
		private System.Windows.Forms.MenuItem miStretchImage;
		private System.Windows.Forms.MenuItem miCenterImage;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem miTopMost;
		private System.Windows.Forms.PictureBox pbSku;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuHide;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string _skupicpath = string.Empty;									//商品图片的文件名称
		/// <summary>
		/// Holds the draw mode for SetPbSku to apply; the picture box's own SizeMode only changes
		/// when SetPbSku runs.
		/// </summary>
		private System.Windows.Forms.PictureBoxSizeMode _mysizemode = PictureBoxSizeMode.StretchImage;
		private bool _mytopmost = true;
		/// <summary>
		/// Stays false until the owner sets IsClosePic, so every close attempt before then is
		/// cancelled.
		/// </summary>
		private bool _isclosepic = false;

		public SkuPictureForm()
		{
			InitializeComponent();
			
			this.StartPosition = FormStartPosition.Manual;
			int xlocation = XmlAppConfig.MyPicX;
			// Saved coordinates are raised to at least (5, 174); for example, a saved X of 0
			// places the window at X = 5.
			xlocation = (xlocation>=5?xlocation:5);
			int ylocation = XmlAppConfig.MyPicY;
			ylocation = (ylocation>=174?ylocation:174);
			this.Location = new Point(xlocation,ylocation);

			int _width = XmlAppConfig.MyPicWidth;
			int _height = XmlAppConfig.MyPicHeight;
			// Sizes are raised to at least 225 by 235, so a saved width of 100 gives 225.
			_width = (_width >= 225?_width:225);
			_height = (_height >= 235?_height:235);
			this.Width = _width;
			this.Height = _height;
		}

		/// <summary>
		/// 构造窗体,并设置商品图片路径
		/// </summary>
		/// <param name="picpath">图片文件路径</param>
		public SkuPictureForm(string picpath):this()
		{
			// Runs after this(), so pbSku already exists when the setter assigns its image.
			SkuPicPath = picpath;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.pbMenuMode = new System.Windows.Forms.ContextMenu();
			this.miNormal = new System.Windows.Forms.MenuItem();
			this.miAutoSize = new System.Windows.Forms.MenuItem();
			this.miStretchImage = new System.Windows.Forms.MenuItem();
			this.miCenterImage = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.miTopMost = new System.Windows.Forms.MenuItem();
			this.pbSku = new System.Windows.Forms.PictureBox();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuHide = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// pbMenuMode
			// 
			this.pbMenuMode.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.miNormal,
																					   this.miAutoSize,
																					   this.miStretchImage,
																					   this.miCenterImage,
																					   this.menuItem1,
																					   this.miTopMost,
																					   this.menuItem2,
																					   this.menuHide});
			this.pbMenuMode.Popup += new System.EventHandler(this.pbMenuMode_Popup);
			// 
			// miNormal
			// 
			this.miNormal.Index = 0;
			this.miNormal.Text = "正常显示";
			this.miNormal.Click += new System.EventHandler(this.miNormal_Click);
			// 
			// miAutoSize
			// 
			this.miAutoSize.Index = 1;
			this.miAutoSize.Text = "原始大小";
			this.miAutoSize.Click += new System.EventHandler(this.miAutoSize_Click);
			// 
			// miStretchImage
			// 
			this.miStretchImage.Index = 2;
			this.miStretchImage.Text = "适应窗口";
			this.miStretchImage.Click += new System.EventHandler(this.miStretchImage_Click);
			// 
			// miCenterImage
			// 
			this.miCenterImage.Index = 3;
			this.miCenterImage.Text = "居中显示";
			this.miCenterImage.Click += new System.EventHandler(this.miCenterImage_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 4;
			this.menuItem1.Text = "-";
			// 
			// miTopMost
			// 
			this.miTopMost.Index = 5;
			this.miTopMost.Text = "显示在最前";
			this.miTopMost.Click += new System.EventHandler(this.miTopMost_Click);
			// 
			// pbSku
			// 
			this.pbSku.ContextMenu = this.pbMenuMode;
			this.pbSku.Location = new System.Drawing.Point(0, 0);
			this.pbSku.Name = "pbSku";
			this.pbSku.Size = new System.Drawing.Size(9937, 300);
			this.pbSku.TabIndex = 0;
			this.pbSku.TabStop = false;
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 6;
			this.menuItem2.Text = "-";
			// 
			// menuHide
			// 
			this.menuHide.Index = 7;
			this.menuHide.Text = "隐藏";
			this.menuHide.Click += new System.EventHandler(this.menuHide_Click);
			// 
			// SkuPictureForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(320, 222);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pbSku});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MinimumSize = new System.Drawing.Size(10, 10);
			this.Name = "SkuPictureForm";
			this.Text = "商品图片";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.SkuPictureForm_Closing);
			this.SizeChanged += new System.EventHandler(this.SkuPictureForm_SizeChanged);
			this.Load += new System.EventHandler(this.SkuPictureForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void miNormal_Click(object sender, System.EventArgs e)
		{
			if (pbSku.Image == null)
				return;
			// The picture box is kept one pixel smaller than the client area in each direction,
			// the same as in SkuPictureForm_SizeChanged.
			pbSku.Width = ClientSize.Width - 1;
			pbSku.Height = ClientSize.Height - 1;
			_mysizemode = PictureBoxSizeMode.Normal;
			SetPbSku();
		}

		private void miAutoSize_Click(object sender, System.EventArgs e)
		{
			if (pbSku.Image == null)
				return;
			pbSku.Width = pbSku.Image.Width;
			pbSku.Height = pbSku.Image.Height;
			// Grows or shrinks the window to the image size plus one pixel. Setting ClientSize
			// also raises SizeChanged, which sets the box back to the same size.
			ClientSize = new Size(pbSku.Width + 1, pbSku.Height + 1);
			_mysizemode = PictureBoxSizeMode.Normal;
			_mysizemode = PictureBoxSizeMode.AutoSize;
			SetPbSku();
		}

		private void miStretchImage_Click(object sender, System.EventArgs e)
		{
			if (pbSku.Image == null)
				return;
			pbSku.Width = ClientSize.Width - 1;
			pbSku.Height = ClientSize.Height - 1;
			_mysizemode = PictureBoxSizeMode.Normal;
			_mysizemode = PictureBoxSizeMode.StretchImage;
			SetPbSku();
		}

		private void miCenterImage_Click(object sender, System.EventArgs e)
		{
			if (pbSku.Image == null)
				return;
			pbSku.Width = ClientSize.Width - 1;
			pbSku.Height = ClientSize.Height - 1;
			_mysizemode = PictureBoxSizeMode.Normal;
			_mysizemode = PictureBoxSizeMode.CenterImage;
			SetPbSku();
		}

		private void SetPbSku()
		{
			pbSku.SizeMode = _mysizemode;
		}

		private void pbMenuMode_Popup(object sender, System.EventArgs e)
		{
			miTopMost.Checked = this.TopMost;
			// All four mode items are cleared first, so at most one of them is checked when the
			// menu opens.
			miAutoSize.Checked = false;
			miCenterImage.Checked = false;
			miNormal.Checked = false;
			miStretchImage.Checked = false;

			if (pbSku.Image == null)
			{
				miNormal.Enabled = false;
				miAutoSize.Enabled = false;
				miCenterImage.Enabled = false;
				miStretchImage.Enabled = false;
			}
			else
			{
				miNormal.Enabled = true;
				miAutoSize.Enabled = true;
				miCenterImage.Enabled = true;
				miStretchImage.Enabled = true;
				if (pbSku.SizeMode == PictureBoxSizeMode.Normal)
				{
					miNormal.Checked = true;
				}
				else 	if (pbSku.SizeMode == PictureBoxSizeMode.AutoSize)
				{
					miAutoSize.Checked = true;
				}
				else 	if (pbSku.SizeMode == PictureBoxSizeMode.CenterImage)
				{
					miCenterImage.Checked = true;
				}
				else
				{
					miStretchImage.Checked = true;
				}
			}

		}

		private void miTopMost_Click(object sender, System.EventArgs e)
		{
			_mytopmost = !_mytopmost;
			this.TopMost = _mytopmost;
		}

		private void SkuPictureForm_Load(object sender, System.EventArgs e)
		{
			TopMost = _mytopmost;
			// Load resets the mode to StretchImage, so a mode chosen before the form first loads
			// does not carry over.
			_mysizemode = PictureBoxSizeMode.StretchImage;
			SetPbSku();
		}

		private void SkuPictureForm_SizeChanged(object sender, System.EventArgs e)
		{
			pbSku.Width = ClientSize.Width - 1;
			pbSku.Height = ClientSize.Height - 1;
		}

		private void SkuPictureForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling here blocks both user and code closes until IsClosePic is true.
			if(!_isclosepic)
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// 设置图片框架，并加载图片
		/// </summary>
		public string SkuPicPath
		{
			get {return _skupicpath;}
			set
			{
				// The old image is disposed only after the box holds its replacement, so the
				// picture box never draws a disposed image.
				Image oldImage = pbSku.Image;
				_skupicpath = value;
				// An empty path or a missing file clears the picture. The value must not be null,
				// because its Length is read.
				if(_skupicpath.Length != 0)
				{
					if (System.IO.File.Exists(_skupicpath))
					{
						// The Bitmap is built from the file path, so a file that exists but is not
						// a readable image throws here, and the previous image stays shown.
						pbSku.Image = new Bitmap(_skupicpath);
						this.SetPbSku();
					}
					else
					{
						pbSku.Image = null;
					}
				}
				else
				{
					pbSku.Image = null;
				}
				if (oldImage != null)
				{
					oldImage.Dispose();
				}
			}
		}
		/// <summary>
		/// 是否窗体一直保持显示在屏幕最前面
		/// </summary>
		public bool MyTopMost
		{
			get {return	_mytopmost;}
		}

		/// <summary>
		/// 获取或设置是否关闭当前页面
		/// </summary>
		public bool IsClosePic
		{
			get{return _isclosepic;}
			set{_isclosepic=value;}
		}
		/// <summary>
		/// 获取或设置当前界面的标题
		/// </summary>
		public string PicFormCaption
		{
			// Returns the title trimmed, so trailing spaces in a set value are not returned.
			get{return this.Text.Trim();}
			set{this.Text = value;}
		}
		/// <summary>
		/// 设置当前图片窗口的风格
		/// </summary>
		/// <param name="style">要设置的风格,如：后台影音、附加服务、默认</param>
		public void SetPicFormStyle(string style)
		{
			// For example, a style of "默认" gives the title "商品图片(默认)".
			PicFormCaption="商品图片(" + style + ")";
		}

		private void menuHide_Click(object sender, System.EventArgs e)
		{
			// Flips the shared flag and shows the owner if there is one. This handler does not
			// hide this form itself.
			MainFormState.IsShowPicBox = !MainFormState.IsShowPicBox;
      if(this.Owner!=null)
        this.Owner.Show();
		}
	}
}
