/*
 * Lets the user fetch the list of style image paths from the head office service and download into
 * a local folder only the images that are missing there or older than the server copy. Each result
 * is logged in a list box and a progress bar tracks the run. The click handler drives everything:
 * it gets the paths from ProxyFileUploadDown, turns each into a URL with GetImageUrl, asks the
 * proxy for the server date of the file name, and checks NeedDown before handing the URL to
 * HttpBatchDownloader.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExFileUpoadClient;
using pos.ClientConfig;
using pos.WinWSProxy;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 款号图片下载: 从总部取款号图片的地址, 把本地没有的或总部更新过的图片下载到图片文件夹
    /// (主程序目录下的 XmlPosConfig.StylePicDirName)
    /// </summary>
    public class StyleImageDownForm : Form
    {
        private Label lblDir;
        private ListBox lbLog;
        private ProgressBar progressBar1;
        private Button btnDown;
        private Button btnClose;

        public StyleImageDownForm()
        {
            InitializeComponent();
            lblDir.Text = "图片文件夹: " + PictureDir;
        }

        /// <summary>
        /// Trailing slashes are trimmed from the configured name, so StylePic\ gives a folder path
        /// ending in StylePic.
        /// </summary>
        public static string PictureDir
        {
            get { return Path.Combine(XmlAppConfig.MainExePath, XmlPosConfig.StylePicDirName.TrimEnd('\\', '/')); }
        }

        /// <summary>
        /// 服务器给出的图片地址; 不是完整地址时加上总部服务地址
        /// </summary>
        public static string GetImageUrl(string path)
        {
            Uri uri;
            if (Uri.TryCreate(path, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return path;
            // A relative path is appended to ServerURL with no separator added, so ServerURL has
            // to end in a slash: \pic\A01.jpg becomes ServerURL + pic/A01.jpg. Absolute URIs of
            // other schemes, such as file:, also take this branch.
            return XmlAppConfig.ServerURL + path.Replace('\\', '/').TrimStart('/');
        }

        /// <summary>
        /// 本地没有, 或本地文件比总部的旧时需要下载
        /// </summary>
        public static bool NeedDown(string localFile, DateTime serverDate)
        {
            if (!File.Exists(localFile))
                return true;
            // Compares the local last-write time with the server date; when serverDate is
            // DateTime.MinValue, an existing file is never downloaded again.
            return File.GetLastWriteTime(localFile) < serverDate;
        }

        private void ShowLog(string text)
        {
            lbLog.Items.Add(text);
            lbLog.TopIndex = lbLog.Items.Count - 1;
            // DoEvents repaints the list during the long loop on the UI thread, but it also lets
            // other clicks through, so btnDown is disabled while a run is in progress.
            Application.DoEvents();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled button are undone in finally, also on the early
            // returns.
            this.Cursor = Cursors.WaitCursor;
            btnDown.Enabled = false;
            lbLog.Items.Clear();
            try
            {
                ShowLog("正在读取总部的图片列表......");
                ProxyFileUploadDown proxy = new ProxyFileUploadDown();
                string[] paths;
                try
                {
                    paths = proxy.GetServerStyleImagesPath();
                }
                catch (Exception ex)
                {
                    ClientLogManager.WriteError(ex);
                    ShowLog("连接总部失败.");
                    MessageBox.Show("连接总部失败, 请检查网络后重试.", "款号图片下载", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (paths == null || paths.Length == 0)
                {
                    ShowLog("总部没有款号图片.");
                    return;
                }

                string dir = PictureDir;
                Directory.CreateDirectory(dir);
                progressBar1.Minimum = 0;
                progressBar1.Maximum = paths.Length;
                progressBar1.Value = 0;
                int down = 0;
                int failed = 0;
                using (HttpBatchDownloader downloader = new HttpBatchDownloader())
                {
                    foreach (string path in paths)
                    {
                        // The bar advances before the skip check, so skipped images count too and
                        // the bar ends at Maximum.
                        progressBar1.Value++;
                        string url = GetImageUrl(path);
                        // Backslashes are normalised first, so pic\A01.jpg yields A01.jpg as both
                        // the local file name and the name sent to IfFileExists.
                        string name = Path.GetFileName(path.Replace('\\', '/'));
                        DateTime serverDate;
                        proxy.IfFileExists(name, out serverDate);
                        if (!NeedDown(Path.Combine(dir, name), serverDate))
                            continue;
                        try
                        {
                            // One URL per call; a failure is logged and counted, and the loop goes
                            // on with the next image.
                            downloader.Download(new string[] { url }, dir, null);
                            down++;
                            ShowLog(name + " 下载成功.");
                        }
                        catch (Exception ex)
                        {
                            ClientLogManager.WriteError(ex);
                            failed++;
                            ShowLog(name + " 下载失败!");
                        }
                    }
                }
                ShowLog("下载完毕: 下载 " + down.ToString() + " 张" + (failed > 0 ? ", 失败 " + failed.ToString() + " 张." : "."));
            }
            finally
            {
                btnDown.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lblDir = new System.Windows.Forms.Label();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDir
            // 
            this.lblDir.Location = new System.Drawing.Point(12, 12);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(400, 20);
            // 
            // lbLog
            // 
            this.lbLog.Location = new System.Drawing.Point(12, 36);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(400, 220);
            this.lbLog.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 262);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(400, 18);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(236, 290);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(85, 26);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "开始下载(&S)";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(327, 290);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // StyleImageDownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(424, 326);
            this.Controls.Add(this.lblDir);
            this.Controls.Add(this.lbLog);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StyleImageDownForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "款号图片下载";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
