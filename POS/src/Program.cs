/*
 * Starts the POS client by installing exception handlers and an assembly-load hook, registering
 * logging, and checking then loading two XML configuration files. It then initializes modules,
 * web-service filters and form colors, and deletes two generated dll files. Finally it shows
 * either the store serial registration form or hands control to UIApp with a login form. The
 * assembly-load hook looks in each assembly loaded afterwards for the first concrete module type,
 * creates it and calls Load. Both exception handlers build the same message, log it, then show it.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;//打开进程
using System.Runtime.InteropServices;//DllImport “user32.dll”
using System.Threading;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

using EldaLor.UIFramework;
using EldaLor.ModuleServiceFramework;//模块服务
using EldaLor.LogLibrary;
using EldaLor.CommonItfs;
using EldaLor.CommonConfig;

using pos.ClientConfig ;

using pos.WinFacade ;
using pos.WinFacade.posForms;
using pos.PosVersionLibrary;

using pos.WinFacade.WFForms;
using pos.WinWSProxy;

namespace POS
{
    /// <summary>
    /// 应程中的静态方法集合类
    /// </summary>
    static class Program
    {
        #region 字段 
        private static ApplicatonRunMode currentRunMode = ApplicatonRunMode.Console;
        private static int ArgvCount = 1;
        #endregion

        /// <summary>
        /// Main方法
        /// </summary>
        /// <param name="args">参数</param>
        [STAThread]//STAThread是线程的一种，表示这是一个单线程单元。这表示该线程将维护自己的公寓状态。
        private static void Main(string[] args)
        {
            // Must run before any form is created, or those windows keep the old visual style.
            Application.EnableVisualStyles();

            //异常处理
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            // Registered before ModuleInitializer.Init and the UI start so that assemblies loaded
            // from then on get their module loaded; assemblies already loaded before this line
            // raise no event.
            AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(CurrentDomain_AssemblyLoad);
            
            //日志记录
            LogHelper.RegisterLogger(new LogManager());

            CommonGlobal.CurrentSubSystem = 8;
            
            ArgvCount = args.Length;

            // The directory and file name are joined by plain concatenation, so MainExePath must
            // already end with a directory separator.
            string configKey = XmlAppConfig.MainExePath + XmlAppConfig.ConfigFileName;
            string configKeyForPos = XmlPosConfig.MainExePath + XmlPosConfig.ConfigFileName;
            // Both files must exist; if either is missing the program shows a message and exits
            // before anything is loaded.
            if (!File.Exists(configKey) || !File.Exists(configKeyForPos))//检测文件是否存在，如果不存在则弹出提示并退出程序
            {
                MessageBox.Show("配置文件不存在.");
                return;
            }
            // Short-circuits, so if the app configuration fails to load, the POS configuration is
            // not attempted.
            if (!XmlAppConfig.LoadXmlConfig() || !XmlPosConfig.LoadXmlConfig())
            {
                MessageBox.Show("读配置文件出错.");
                return;
            }
            //初始化模块库
            ModuleInitializer.Init();
            WSConstants.SetFilter();
            //读取颜色设置文件
            FormColorData fcData = MyColorHelper.LoadData();
            // The same loaded color data fills both the display and the edit color settings.
            MyColorHelper.LoadColorContent(ref MyColorHelper.ColorCfgForShow, fcData);
            MyColorHelper.LoadColorContent(ref MyColorHelper.ColorCfgForEdit, fcData);

            //清理dirtybit 解决每次修改后都要重新编译dll
            if (File.Exists(XmlAppConfig.MainExePath + "WinFacade.exe.dll"))
            {
                // A failed delete is only logged and startup continues.
                try
                {
                    File.Delete(XmlAppConfig.MainExePath + "WinFacade.exe.dll");
                }
                catch (Exception ex)
                {
                    ClientLogManager.WriteError(ex);
                }
            }

            if (File.Exists(XmlAppConfig.MainExePath + "pelvoria.WinPosTrans.exe.dll"))
            {
                try
                {
                    File.Delete(XmlAppConfig.MainExePath + "pelvoria.WinPosTrans.exe.dll");
                }
                catch (Exception ex)
                {
                    ClientLogManager.WriteError(ex);
                }
            }
            //弹出门店序列号注册界面
            if (XmlAppConfig.ShowSerialForm)
            {
                // Application.Run blocks until the serial form closes, and the return then ends
                // the program without showing the login UI.
                Application.Run(new StoreSerialForm());
                return;
            }

            UIApp uiApp = new UIApp();
            uiApp.FrmObjLogin = new LoginNewForm();
            uiApp.Main(args);
        }

        private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            Assembly assembly = args.LoadedAssembly;

            if (null == assembly)
                return;

            ISingleModule singleModule = GetModuleImp(assembly);

            if (null == singleModule)
                return;

            singleModule.Load();
        }

        private static ISingleModule GetModuleImp(Assembly inputAssem)
        {
            if (null != inputAssem)
            {
                Type[] assemTypes = inputAssem.GetTypes();

                for (int i = 0; i < assemTypes.Length; i++)
                {
                    // The interface is matched by simple name only, and any subclass of
                    // SingleModuleBase also matches; the first match in GetTypes order wins, so at
                    // most one module per assembly is loaded.
                    if (!assemTypes[i].IsAbstract
                        && (null != assemTypes[i].GetInterface("ISingleModule")
                        || assemTypes[i].IsSubclassOf(typeof(SingleModuleBase))))
                    {
                        // Requires a public parameterless constructor; if the type does not
                        // implement ISingleModule, the as cast yields null and the caller skips
                        // it.
                        return System.Activator.CreateInstance(assemTypes[i]) as ISingleModule;
                    }
                }
            }
            return null;
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception error = (Exception)e.ExceptionObject;

            string resultMessage = string.Empty;

            // Only Develop mode appends the exception source and stack trace; the field starts as
            // Console, so the short message is used unless the mode is changed.
            if (currentRunMode == ApplicatonRunMode.Develop)
            {
                resultMessage = "系统错误：" + error.Message + "\n\n\n" + "请重试或联系系统管理员，或检查是否有新版本！" + "\n\n\n" + "详细信息：" + "\n\n" + "错误对象: " + error.Source + "\n" + "堆栈跟踪：" + error.StackTrace;
            }
            else
            {
                resultMessage = "系统错误：" + error.Message + "\n\n\n" + "请重试或联系系统管理员，或检查是否有新版本！";
            }

            // Logged before the modal dialog, so the text is recorded even if the dialog is never
            // closed.
            LogHelper.RunLogger(resultMessage);

            MessageBox.Show(resultMessage);
        }

        /// <summary>
        /// Handles exceptions raised on the Windows Forms UI thread; it builds the same message as
        /// the AppDomain handler and lets the message loop continue after the dialog.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception error = e.Exception;

            string resultMessage = string.Empty;

            if (currentRunMode == ApplicatonRunMode.Develop)
            {
                resultMessage = "系统错误：" + error.Message + "\n\n\n" + "请重试或联系系统管理员，或检查是否有新版本！" + "\n\n\n" + "详细信息：" + "\n\n" + "错误对象: " + error.Source + "\n" + "堆栈跟踪：" + error.StackTrace;
            }
            else
            {
                resultMessage = "系统错误：" + error.Message + "\n\n\n" + "请重试或联系系统管理员，或检查是否有新版本！";
            }

            LogHelper.RunLogger(resultMessage);

            MessageBox.Show(resultMessage);
        }

    }
}
