/*
 * A PictureBox that switches between two images when the mouse hovers over it. Setting Img1 shows
 * it at once, while Img2 is only stored. Entering shows Img2 and leaving restores Img1. Either
 * step is skipped when its image is null, so whatever is on screen stays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldaLor.UIFramework
{
    /// <summary>
    /// 图片按钮: 平时显示 Img1, 鼠标移上时显示 Img2
    /// </summary>
    public class TTPictureBox : PictureBox
    {
        private Image _img1 = null;
        private Image _img2 = null;

        /// <summary>
        /// 正常状态的图片
        /// </summary>
        public Image Img1
        {
            get { return _img1; }
            set
            {
                _img1 = value;
                this.Image = value;
            }
        }

        /// <summary>
        /// 鼠标移上时的图片
        /// </summary>
        public Image Img2
        {
            get { return _img2; }
            set { _img2 = value; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (_img2 != null)
            {
                this.Image = _img2;
            }
            // The base method runs after the swap, so MouseEnter handlers already see the hover
            // image.
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (_img1 != null)
            {
                this.Image = _img1;
            }
            base.OnMouseLeave(e);
        }
    }
}
