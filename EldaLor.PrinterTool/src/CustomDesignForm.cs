/*
 * On load the form lists the columns of every table in the passed DataSet and shows the stored
 * layout text. If nothing is stored yet, it builds a starting layout from the first table instead.
 * Preview and Save both parse the edited text through ReadLayout first, so text that fails to
 * parse is never saved. The static helpers are shared with PrintDesignForm. They always build
 * parameterized SQL, with placeholders chosen by Marker and values by Param for the current
 * database type. Layout text becomes a report, and a report becomes text, through UTF-8 byte
 * streams in ReadReport and GetReportDbText.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using EldaLor.CommonItfs;
using EldaLor.DatabaseLibrary;
using EldaLor.UtilityLibrary;

namespace EldaLor.PrinterTool
{
    /// <summary>
    /// 自定义模板设计: 编辑一个模板的报表格式文本, 预览并保存到数据库.
    /// 模板的格式文本存放在TSysPrtList的RptLayout列, 每行以DirId+FmtName为键.
    /// </summary>
    public partial class CustomDesignForm : Form
    {
        /// <summary>
        /// May be null; Load checks before reading tables from it.
        /// </summary>
        private DataSet _ds = null;
        private string _dirid = string.Empty;
        private string _fmtname = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="dirid">节点编号</param>
        /// <param name="fmtname">模板名称</param>
        public CustomDesignForm(DataSet ds, string dirid, string fmtname)
        {
            InitializeComponent();
            _ds = ds;
            _dirid = dirid;
            _fmtname = fmtname;
            this.Text = "模板设计 - " + fmtname;
        }

        #region 事件过程

        private void CustomDesignForm_Load(object sender, EventArgs e)
        {
            // 数据列
            if (null != _ds)
            {
                foreach (DataTable table in _ds.Tables)
                {
                    foreach (DataColumn col in table.Columns)
                    {
                        lstColumns.Items.Add(col.ColumnName);
                    }
                }
            }

            // 模板还没有保存过时, 从数据集的第一个表生成初始格式
            string content = GetReportFormServer(_dirid, _fmtname);
            // GetReportFormServer never returns null, so Trim is always possible here, and text
            // made only of whitespace counts as unsaved. For example, a first table Orders with
            // columns Id and Qty gives DataMember Orders and two fields, Id and Qty, each built
            // from the column name, its Caption and 100.
            if (content.Trim().Length == 0)
            {
                XtraReport rpt = new XtraReport();
                rpt.Title = _fmtname;
                if (null != _ds && _ds.Tables.Count > 0)
                {
                    rpt.DataMember = _ds.Tables[0].TableName;
                    foreach (DataColumn col in _ds.Tables[0].Columns)
                    {
                        rpt.Fields.Add(new ReportField(col.ColumnName, col.Caption, 100));
                    }
                }
                content = GetReportDbText(rpt);
            }
            // Endings are collapsed to \n and then expanded to Environment.NewLine, so stored text
            // with either ending shows as separate lines; btnSave_Click reverses this when
            // storing.
            txtLayout.Text = content.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        // 双击数据列, 在光标处插入一个字段行
        private void lstColumns_DoubleClick(object sender, EventArgs e)
        {
            if (null == lstColumns.SelectedItem)
                return;

            string col = lstColumns.SelectedItem.ToString();
            // Replaces the current selection, or inserts at the caret when nothing is selected,
            // with one line such as Field=Qty,Qty,100.
            txtLayout.SelectedText = "Field=" + col + "," + col + ",100" + Environment.NewLine;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            XtraReport rpt = ReadLayout();
            if (null == rpt)
                return;

            // Previews the parsed, unsaved report rather than the stored one.
            PrintPreviewForm.ShowPreview(_ds, _dirid, rpt);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A FormatException from parsing becomes a warning, and the database is left
            // untouched.
            if (null == ReadLayout())
                return;

            // Stores \n-only endings, matching how Load expands them again.
            if (SaveReportToServer(_dirid, _fmtname, txtLayout.Text.Replace("\r\n", "\n")))
            {
                // Refresh runs only after a successful write.
                PrtManager.RefreshPrintData();
                MsgBoxHelper.ShowInformation("保存成功.");
            }
            else
            {
                MsgBoxHelper.ShowError("保存失败.");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 读编辑框中的格式, 格式有误时提示并返回null
        private XtraReport ReadLayout()
        {
            try
            {
                return ReadReport(txtLayout.Text);
            }
            catch (FormatException ex)
            {
                // Only FormatException is caught; any other exception from loading the layout
                // leaves this method.
                MsgBoxHelper.ShowWarning(ex.Message);
                return null;
            }
        }

        #endregion

        #region 模板数据

        /// <summary>
        /// 从数据库取模板的格式文本, 没有时返回空串
        /// </summary>
        public static string GetReportFormServer(string dirid, string fmtname)
        {
            DirectDbManger db = new DirectDbManger();
            // With ODBC both markers become ?, which is positional, so the parameters must be
            // passed in the same order as the markers appear in the SQL.
            object obj = db.ExecuteScalar("select RptLayout from TSysPrtList where DirId = " + Marker(db, "DirId") +
                " and FmtName = " + Marker(db, "FmtName"), CommandType.Text,
                Param(db, "DirId", dirid), Param(db, "FmtName", fmtname));

            // A missing row and a NULL RptLayout both give an empty string.
            return (null == obj || DBNull.Value == obj) ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 由格式文本生成报表, 文本为空或格式有误时返回null
        /// </summary>
        public static XtraReport GetReportFromDbText(string content)
        {
            // Null or whitespace-only text returns null without attempting a parse.
            if (null == content || content.Trim().Length == 0)
                return null;

            try
            {
                return ReadReport(content);
            }
            catch (FormatException ex)
            {
                // Parse errors are logged together with the offending text instead of being shown,
                // as ReadLayout does.
                LogHelper.RunLogger(ex.Message, ex, content);
                return null;
            }
        }

        /// <summary>
        /// 报表的格式文本
        /// </summary>
        public static string GetReportDbText(XtraReport rpt)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                rpt.SaveLayout(ms);
                // Decoded as UTF-8 to match ReadReport, which encodes with UTF-8; both sides must
                // agree for a round trip.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// 保存模板的格式文本: 已有的模板只改格式, 新模板加一行; 该项的第一个模板设为默认.
        /// </summary>
        public static bool SaveReportToServer(string dirid, string fmtname, string content)
        {
            DirectDbManger db = new DirectDbManger();
            object count = db.ExecuteScalar("select count(*) from TSysPrtList where DirId = " + Marker(db, "DirId") +
                " and FmtName = " + Marker(db, "FmtName"), CommandType.Text,
                Param(db, "DirId", dirid), Param(db, "FmtName", fmtname));
            // A null scalar is treated as failure, and nothing is written.
            if (null == count)
                return false;

            if (Convert.ToInt32(count) > 0)
            {
                // An existing row gets only its RptLayout replaced, keeping IsDefault and
                // IsInternal. Parameters follow marker order: RptLayout, DirId, FmtName.
                return db.ExecuteNonQuery("update TSysPrtList set RptLayout = " + Marker(db, "RptLayout") +
                    " where DirId = " + Marker(db, "DirId") + " and FmtName = " + Marker(db, "FmtName"), CommandType.Text,
                    Param(db, "RptLayout", content), Param(db, "DirId", dirid), Param(db, "FmtName", fmtname));
            }

            // Counts every template of this DirId to decide whether the new row becomes the
            // default.
            object others = db.ExecuteScalar("select count(*) from TSysPrtList where DirId = " + Marker(db, "DirId"),
                CommandType.Text, Param(db, "DirId", dirid));
            if (null == others)
                return false;

            // IsDefault is true only when others is 0. For example, the first template of a DirId
            // is inserted as default, while a third is not. DllFile and ReportType are stored
            // empty, and IsInternal is false.
            return db.ExecuteNonQuery("insert into TSysPrtList (DirId, FmtName, DllFile, ReportType, IsDefault, IsInternal, RptLayout) values (" +
                Marker(db, "DirId") + ", " + Marker(db, "FmtName") + ", " + Marker(db, "DllFile") + ", " + Marker(db, "ReportType") + ", " +
                Marker(db, "IsDefault") + ", " + Marker(db, "IsInternal") + ", " + Marker(db, "RptLayout") + ")", CommandType.Text,
                Param(db, "DirId", dirid), Param(db, "FmtName", fmtname), Param(db, "DllFile", string.Empty),
                Param(db, "ReportType", string.Empty), Param(db, "IsDefault", Convert.ToInt32(others) == 0),
                Param(db, "IsInternal", false), Param(db, "RptLayout", content));
        }

        /// <summary>
        /// 设为该项的默认模板, 同一项的其他模板取消默认
        /// </summary>
        public static bool SetDefaultServer(string dirid, string fmtname)
        {
            DirectDbManger db = new DirectDbManger();
            // One statement sets 1 on the rows whose FmtName matches and 0 on every other row of
            // the DirId. If no name matches, all rows lose the default. Parameters follow marker
            // order: FmtName, then DirId.
            return db.ExecuteNonQuery("update TSysPrtList set IsDefault = case when FmtName = " + Marker(db, "FmtName") +
                " then 1 else 0 end where DirId = " + Marker(db, "DirId"), CommandType.Text,
                Param(db, "FmtName", fmtname), Param(db, "DirId", dirid));
        }

        private static XtraReport ReadReport(string content)
        {
            XtraReport rpt = new XtraReport();
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(content)))
            {
                // The stream is disposed before the report is returned. Callers catch
                // FormatException from this call.
                rpt.LoadLayout(ms);
            }
            return rpt;
        }

        // 参数标记: SqlServer按名称, Oracle以冒号, ODBC以问号按位置
        private static string Marker(DirectDbManger db, string name)
        {
            // SqlServer and Oracle use the name itself, with @ or :, while every other type gets
            // ?, where only the order counts.
            if (db.DatabaseType == DbProviderType.SqlServer)
                return "@" + name;
            if (db.DatabaseType == DbProviderType.Oracle)
                return ":" + name;
            return "?";
        }

        private static DbParameter Param(DirectDbManger db, string name, object value)
        {
            // Created by the factory for the same DatabaseType that Marker checked, so the
            // parameter type fits the provider used for the placeholders.
            DbParameter parm = MyDbProviderManager.GetDbProviderFactory(db.DatabaseType).CreateParameter();
            parm.ParameterName = name;
            parm.Value = value;
            return parm;
        }

        #endregion
    }
}
