using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyPanel,可显示一个收起/展开面板的小按钮.
    /// </summary>
    public class MyPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Created only while IsShowHideButton is true, so a panel without it holds only the
        /// controls its form adds.
        /// </summary>
        private Button _hideButton = null;
        private bool _isCollapsed = false;
        private Size _expandedSize;

        public MyPanel()
            : base()
        {
        }

        /// <summary>
        /// 是否显示收起/展开按钮
        /// </summary>
        public bool IsShowHideButton
        {
            get
            {
                return null != _hideButton;
            }
            set
            {
                if (value == IsShowHideButton)
                    return;
                if (value)
                {
                    _hideButton = new Button();
                    _hideButton.Size = new Size(18, 18);
                    _hideButton.Location = new Point(this.ClientSize.Width - _hideButton.Width, 0);
                    _hideButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    _hideButton.Text = "-";
                    _hideButton.TabStop = false;
                    _hideButton.Click += new EventHandler(hideButton_Click);
                    this.Controls.Add(_hideButton);
                    _hideButton.BringToFront();
                }
                else
                {
                    // Removing the button expands a collapsed panel first, so nothing stays hidden
                    // without a way back.
                    if (_isCollapsed)
                        ToggleCollapsed();
                    this.Controls.Remove(_hideButton);
                    _hideButton.Dispose();
                    _hideButton = null;
                }
            }
        }

        private void hideButton_Click(object sender, EventArgs e)
        {
            ToggleCollapsed();
        }

        /// <summary>
        /// Collapsing shrinks the panel to the button: its width when docked left or right, its
        /// height otherwise. Expanding gives back the size it had.
        /// </summary>
        private void ToggleCollapsed()
        {
            bool sideways = this.Dock == DockStyle.Left || this.Dock == DockStyle.Right;
            if (_isCollapsed)
            {
                if (sideways)
                    this.Width = _expandedSize.Width;
                else
                    this.Height = _expandedSize.Height;
            }
            else
            {
                _expandedSize = this.Size;
                if (sideways)
                    this.Width = _hideButton.Width + 2;
                else
                    this.Height = _hideButton.Height + 2;
            }
            _isCollapsed = !_isCollapsed;
            _hideButton.Text = _isCollapsed ? "+" : "-";
        }
    }
}
