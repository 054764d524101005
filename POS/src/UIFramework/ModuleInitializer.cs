/*
 * Loads every DLL in the Modules folder beside the executable. The files are sorted by name,
 * ignoring case, so they load in the same order on every run. Nothing happens when the folder is
 * missing. A file that fails to load is logged and skipped, so the remaining modules still load.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EldaLor.CommonItfs;

namespace EldaLor.UIFramework
{
    /// <summary>
    /// 模块库初始化: 载入主程序目录下 Modules 文件夹中的模块程序集.
    /// 程序集载入时由 Program 的 AssemblyLoad 事件创建其中的 ISingleModule 并调用 Load.
    /// </summary>
    public class ModuleInitializer
    {
        public const string MODULEDIRNAME = "Modules";

        public static void Init()
        {
            string dir = Path.Combine(Application.StartupPath, MODULEDIRNAME);
            if (!Directory.Exists(dir))
                return;

            string[] files = Directory.GetFiles(dir, "*.dll");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                try
                {
                    Assembly.LoadFrom(file);
                }
                catch (Exception ex)
                {
                    LogHelper.RunLogger("模块载入失败: " + file, ex);
                }
            }
        }
    }
}
