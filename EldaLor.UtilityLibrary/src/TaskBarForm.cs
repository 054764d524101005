/*
 * A borderless, topmost popup that shows a title and a message at the bottom right of the primary
 * screen's working area. Show(title, content) fills the labels, places and shows the window, and
 * starts a timer. The window closes on the first timer tick or on a click on either label,
 * whichever comes first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 任务栏上方弹出的消息窗口：在屏幕右下角显示标题和内容，数秒后自动关闭，点击即关闭.
    /// </summary>
    public class TaskBarForm : Form
    {
        /// <summary>
        /// How long the message stays before the window closes itself.
        /// </summary>
        private const int ShowMilliseconds = 5000;

        private Label labelTitle;
        private Label labelContent;
        private Timer timerClose;

        public TaskBarForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        public void Show(string title, string content)
        {
            labelTitle.Text = title;
            labelContent.Text = content;
            // Bottom right of the screen's working area, just above the taskbar.
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // With no border the window is 250 wide. On a working area whose right edge is 1920, x
            // is 1920 - 250 - 2 = 1668.
            this.Location = new Point(area.Right - this.Width - 2, area.Bottom - this.Height - 2);
            // With no arguments this calls the inherited Show, not this overload.
            this.Show();
            timerClose.Start();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so it cannot tick again against a closed form.
            timerClose.Stop();
            this.Close();
        }

        private void message_Click(object sender, EventArgs e)
        {
            timerClose.Stop();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is disposed here because no components container owns it.
                timerClose.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// labelContent is added before labelTitle. Docking works in reverse add order, so the
        /// title takes the top strip first and the content fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.labelContent = new Label();
            this.timerClose = new Timer();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = Color.SteelBlue;
            this.labelTitle.Dock = DockStyle.Top;
            this.labelTitle.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.labelTitle.ForeColor = Color.White;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new Padding(4, 0, 0, 0);
            this.labelTitle.Size = new Size(250, 22);
            this.labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.labelTitle.Click += new EventHandler(this.message_Click);
            // 
            // labelContent
            // 
            this.labelContent.BackColor = Color.AliceBlue;
            this.labelContent.Dock = DockStyle.Fill;
            this.labelContent.Font = new Font("宋体", 9F);
            this.labelContent.Name = "labelContent";
            this.labelContent.Padding = new Padding(6);
            this.labelContent.Click += new EventHandler(this.message_Click);
            // 
            // timerClose
            // 
            this.timerClose.Interval = ShowMilliseconds;
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            // 
            // TaskBarForm
            // 
            // A one-pixel frame in the title's colour stands for the border the window does not have.
            this.BackColor = Color.SteelBlue;
            this.Padding = new Padding(1);
            this.ClientSize = new Size(250, 120);
            this.Controls.Add(this.labelContent);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "TaskBarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
