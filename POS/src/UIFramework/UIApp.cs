/*
 * Runs the application: an optional login dialog first, then the main window. Main returns only
 * after the main window closes, because Application.Run blocks until then.
 */
using System;
using System.Windows.Forms;

namespace EldaLor.UIFramework
{
    /// <summary>
    /// 应用程序框架: 先模态显示登录窗体, 登录成功(DialogResult.OK)后创建并运行主窗口
    /// </summary>
    public class UIApp
    {
        private Form _frmObjLogin = null;

        /// <summary>
        /// 登录窗体
        /// </summary>
        public Form FrmObjLogin
        {
            get { return _frmObjLogin; }
            set { _frmObjLogin = value; }
        }

        /// <summary>
        /// 运行程序
        /// </summary>
        /// <param name="args">命令行参数</param>
        public void Main(string[] args)
        {
            // With no login form set, the main window starts directly. When a login form is set,
            // it is disposed as soon as the dialog returns, whatever the result, and any result
            // other than OK ends the program without creating the main window.
            if (_frmObjLogin != null)
            {
                DialogResult result = _frmObjLogin.ShowDialog();
                _frmObjLogin.Dispose();
                _frmObjLogin = null;
                if (result != DialogResult.OK)
                {
                    return;
                }
            }

            MainAppForm mainForm = new MainAppForm();
            Application.Run(mainForm);
        }
    }
}
