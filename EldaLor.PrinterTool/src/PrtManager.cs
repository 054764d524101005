/*
 * Chooses and produces the report template for a tree item, then previews, designs or prints it. A
 * template comes from the cached print list: a built-in report class is created by reflection from
 * a DLL beside the application, and a custom template's text is fetched from the server and
 * rebuilt. The cache is filled lazily on first access to CachedPrintData, and RefreshPrintData
 * replaces it. Loaded DLLs are kept in LoadedAssemblies so each file is loaded once. lstDataName
 * is a separate list of names kept free of duplicates by its helpers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Data;
using EldaLor.ServerDataModels;
using DevExpress.XtraReports.UI;
using EldaLor.UtilityLibrary;
using EldaLor.CommonFunction;
using EldaLor.DataInvokeTool;
using EldaLor.ItfLogicEntity;
using EldaLor.CommonItfs;

namespace EldaLor.PrinterTool
{
    // 打印管理器
    public class PrtManager
    {
        /// <summary>
        /// Set after the first load attempt even when that attempt fails, so a failed load leaves
        /// the cache null until RefreshPrintData is called directly.
        /// </summary>
        static bool _isLoaded = false;
        /// <summary>
        /// Replaced only by a fully successful RefreshPrintData, so a failed refresh keeps the
        /// previous set.
        /// </summary>
        static MyPrintData data = null;

        // 动态加载的模块组
        static List<Assembly> LoadedAssemblies = new List<Assembly>();

        // 数据模块列表
        public static List<string> lstDataName = new List<string>();

        // 静态构造函数
        static PrtManager()
        {
            // The static constructor runs before any static member is used, so this name is in the
            // list until ClearListData or RemoveListData drops it.
            AddListData("EldaLor.PrinterDataModule");            
        }

        /// <summary>
        /// 显示打印预览
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="item">节点项数据</param>
        public static bool ShowPreview(DataSet ds, SysTreeItemData item)
        {
            PrintPreviewForm.ShowPreview(ds, item.DirId);
            return true;
        }

        /// <summary>
        /// 显示设计器画面
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="item">节点项数据</param>
        public static bool ShowDesigner(DataSet ds, SysTreeItemData item)
        {
            PrintDesignForm.ShowDesign(ds, item.DirId.Trim(), item.DirName.Trim());
            return true;
        }

        /// <summary>
        /// 显示设计器画面
        /// </summary>
        public static bool ShowDesigner(DataSet ds, string dirid, string dirname)
        {
            PrintDesignForm.ShowDesign(ds, dirid.Trim(), dirname.Trim());
            return true;
        }

        /// <summary>
        /// 直接打印
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="item">节点项数据</param>
        public static bool DirectPrint(DataSet ds, SysTreeItemData item)
        {
            // A null template means either no cache or no usable built-in report for this DirId;
            // the caller gets false after the warning.
            XtraReport rpt = GetCurrentTemplate(item);
            if (null == rpt)
            {
                MsgBoxHelper.ShowWarning("取模板失败.");
                return false;
            }

            // Suppress the Out of Margins warning message.
            if (null != rpt.PrintingSystem && rpt.PrintingSystem.ShowMarginsWarning)
            {
                rpt.PrintingSystem.ShowMarginsWarning = false;
            }

            // 处理数据, 设计器中的预览和直接从打印预览界面中打印都将处理数据
            PrintPreviewForm.PostProcessReport(item.DirId, rpt, ds);

            rpt.Print();            

            return true;
        }

        /// <summary>
        /// 从缓存数据中取当前项的模板
        /// </summary>
        static XtraReport GetCurrentTemplate(SysTreeItemData item)
        {
            // Picks the first row whose DirId matches ignoring case and surrounding spaces, and
            // which is also flagged IsDefault; for example " abc " matches "ABC".
            MyPrintData.TSysPrtListRow selectedTemplate = null;
            if (null == CachedPrintData)
                return null;
            for (int i = 0; i < CachedPrintData.TSysPrtList.Count; ++i)
            {
                if (CachedPrintData.TSysPrtList[i].DirId.ToUpper().Trim() == item.DirId.ToUpper().Trim() &&
                    CachedPrintData.TSysPrtList[i].IsDefault)
                {
                    selectedTemplate = CachedPrintData.TSysPrtList[i];
                    break;
                }
            }

            XtraReport rpt = null;
            if (null == selectedTemplate)
            {
                // The fallback looks for an IsInternal row for this DirId, whether or not that row
                // is the default.
                MsgBoxHelper.ShowInformation("没找到默认模板，系统将使用内置模板.");

                // 使用内置模板
                rpt = GetReportDefaultObject(item.DirId);
            }
            else
            {
                // IsDefault is already true for any selected row, so only IsInternal decides
                // between the built-in class and server text.
                if (selectedTemplate.IsDefault && selectedTemplate.IsInternal)
                {
                    rpt = GetReportDefaultObject(item.DirId);
                }
                else
                {
                    // Custom templates are stored as text keyed by DirId and FmtName, then rebuilt
                    // into a report object.
                    string content = CustomDesignForm.GetReportFormServer(selectedTemplate.DirId, selectedTemplate.FmtName);
                    rpt = CustomDesignForm.GetReportFromDbText(content);
                }
            }

            return rpt;

        }

        /// <summary>
        /// 取模板
        /// </summary>
        static XtraReport GetTemplateByName(string dirid, string fmtname)
        {
            MyPrintData.TSysPrtListRow selectedTemplate = null;
            // Uses the same default-row selection as GetCurrentTemplate, keyed by the dirid string
            // instead of a tree item.
            for (int i = 0; i < CachedPrintData.TSysPrtList.Count; ++i)
            {
                if (CachedPrintData.TSysPrtList[i].DirId.ToUpper().Trim() == dirid.ToUpper().Trim() &&
                    CachedPrintData.TSysPrtList[i].IsDefault)
                {
                    selectedTemplate = CachedPrintData.TSysPrtList[i];
                    break;
                }
            }

            XtraReport rpt = null;
            if (null == selectedTemplate)
            {
                MsgBoxHelper.ShowInformation("没找到默认模板，系统将使用内置模板.");

                // 使用内置模板
                rpt = GetReportDefaultObject(dirid);
            }
            else
            {
                if (selectedTemplate.IsDefault && selectedTemplate.IsInternal)
                {
                    rpt = GetReportDefaultObject(dirid);
                }
                else
                {
                    string content = CustomDesignForm.GetReportFormServer(selectedTemplate.DirId, selectedTemplate.FmtName);
                    rpt = CustomDesignForm.GetReportFromDbText(content);
                }
            }

            return rpt;

        }

        // 刷新缓存
        public static void RefreshPrintData()
        {
            // Builds into a fresh set, so readers of data never see a half-filled one.
            MyPrintData dt = new MyPrintData();
            try
            {
                SharedConvert.ConvertDataSet(dt.TSysPrtList.TableName, 
                    dt, SharedInvoke.GetInvokeType<IMyPrint>(
                    DataInvokeMode.Read).GetDataAll_TSysPrtList());
            }
            catch (Exception ex)
            {
                // The exception is only logged; callers learn of the failure only through
                // CachedPrintData staying null or stale.
                LogHelper.RunLogger(ex.Message, ex);
                return;
            }

            data = dt;
        }

        // 使用缓存数据
        public static MyPrintData CachedPrintData
        {
            get
            {
                // The first access triggers a load; later accesses return whatever data holds,
                // including null.
                if (false == _isLoaded)
                {
                    RefreshPrintData();
                    _isLoaded = true;
                }

                return PrtManager.data;
            }
        }

        // 取默认报表的类型
        public static Type GetReportDefaultType(SysTreeItemData item)
        {
            // Trims the id before delegating, so surrounding spaces in the tree item do not affect
            // the lookup.
            return GetReportDefaultType(item.DirId.Trim());
        }

        /// <summary>
        /// 取默认报表的类型.
        /// </summary>
        public static Type GetReportDefaultType(string dirid)
        {                      
            // 不能为0长度
            if (0 == dirid.Trim().Length)
                return null;

            // 取数据失败
            if (null == CachedPrintData)
            {
                MessageBox.Show("取缓存数据失败，请重新刷新缓存，并重试.");
                return null;
            }

            // 找对应项
            MyPrintData.TSysPrtListRow row = null;
            // Takes the first matching row flagged IsInternal; IsDefault plays no part here.
            for (int i = 0; i < CachedPrintData.TSysPrtList.Count; ++i)
            {
                if (CachedPrintData.TSysPrtList[i].DirId.ToUpper().Trim() != dirid.ToUpper().Trim())
                    continue;

                if (CachedPrintData.TSysPrtList[i].IsInternal)
                {
                    row = CachedPrintData.TSysPrtList[i];
                    break;
                }
            }

            // 未找到?
            if (null == row)
                return null;

            // 报表传输信息损坏
            if (row.DllFile.Trim().Length == 0 ||
                row.ReportType.Trim().Length == 0)
            {
                return null;
            }
            
            // 装载动态模块
            Assembly asm = GetAssemblyByName(row.DllFile.Trim());
            if (null == asm)
                return null;

            // 生成报表对象
            Type rpt_type = asm.GetType(row.ReportType.Trim());

            return rpt_type;
        }

        /// <summary>
        /// 生成默认报表的对象
        /// </summary>
        public static XtraReport GetReportDefaultObject(string dirid)
        {
            Type rpt_type = GetReportDefaultType(dirid);
            if (null == rpt_type)
                return null;

            // The type needs a public parameterless constructor; the "as" cast yields null if the
            // type is not an XtraReport.
            XtraReport rpt = Activator.CreateInstance(rpt_type) as XtraReport;

            return rpt;
        }

        // 搜索已经加载的模块
        static int FindModule(string assName)
        {
            int ret = -1;
            for (int i = 0; i < LoadedAssemblies.Count; ++i)
            {
                if (LoadedAssemblies[i].CodeBase.ToLower().EndsWith(assName.Trim().ToLower()))
                {
                    ret = i; break;
                }
            }

            return ret;
        }

        // 加载新的模块
        private static Assembly LoadModule(string assName)
        {
            // Names are resolved against the application's startup folder; a missing file gives
            // null instead of an exception.
            string assembly_path = Path.Combine(Application.StartupPath, assName);
            if (File.Exists(assembly_path))
            {
                Assembly asm = Assembly.LoadFile(assembly_path);
                return asm;
            }

            return null;
        }

        // 取对应的模块
        static Assembly GetAssemblyByName(string assName)
        {
            if (string.IsNullOrEmpty(assName.Trim()))
                return null;

            // 先从已经加载的模块中查找
            int iLib = FindModule(assName);
            if (iLib < 0)
            {
                Assembly asm = LoadModule(assName);
                if (null != asm)
                {
                    // Only successful loads are cached, so a missing DLL is looked for again on
                    // every call.
                    LoadedAssemblies.Add(asm);
                }

                return asm;
            }
            else
            {
                return LoadedAssemblies[iLib];
            }
        }

        #region

        // 清除列表
        public static void ClearListData()
        {
            lstDataName.Clear();
        }

        // 添加列表项
        public static void AddListData(string key)
        {
            // Duplicate keys are ignored, so each name appears at most once when added through
            // this method.
            if (lstDataName.Contains(key))
                return;

            lstDataName.Add(key);
        }

        // 删除列表项
        public static void RemoveListData(string key)
        {
            if (lstDataName.Contains(key))
            {
                lstDataName.Remove(key);
            }
        }

        #endregion
    }
}
