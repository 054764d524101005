/*
 * Loads the POS shortcut-key settings from RetailShortCutList.xml, which sits in the directory
 * given by XmlAppConfig.MainExePath. LoadXmlConfig reads the file into the shared _doc. It fills
 * one static SCListStruct per action, plus the IsApplySC flag, and read-only properties expose
 * them. The IsApplySC setter and SetValue change an item in that same _doc and save the whole file
 * again, so LoadXmlConfig has to succeed first.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace pos.ClientConfig
{
    /// <summary>
    /// 店铺POS快捷键配置
    /// </summary>
    public class SCListConfig
    {
        #region 变量
        /// <summary>
        /// Set during static field initialization; the file name is appended with no separator, so
        /// this path must already end in one.
        /// </summary>
        private static string _mainExePath = XmlAppConfig.MainExePath;
        private static XmlDocument _doc = new XmlDocument();
        private const string _xmlFileName = "RetailShortCutList.xml";
        /// <summary>
        /// Stays false until LoadXmlConfig reads the IsApplySC item or the setter assigns it.
        /// </summary>
        private static bool _IsApplySC = false;

        public const string ITEMNAME = "ItemName";
        public const string ITEMVALUE = "ItemValue";
        public const string ITEMDESCRIPTION = "ItemDescription";

        #region xml节点名称常量
        public const string m_FootInfo = "FootInfo";
        public const string m_NewBill = "NewBill";
        public const string m_ChangeSales = "ChangeSales";
        public const string m_HangUpBill = "HangUpBill";
        public const string m_PayBill = "PayBill";
        public const string m_ChangeStatus = "ChangeStatus";
        public const string m_ChangeQuantity = "ChangeQuantity";
        public const string m_ChangeAmount = "ChangeAmount";
        public const string m_TotalChgAmount = "TotalChgAmount";
        public const string m_ProcessHuangUp = "ProcessHuangUp";
        public const string m_MultiInput = "MultiInput";
        public const string m_RemarkInput = "RemarkInput";
        public const string m_IsApplySC = "IsApplySC";
        public const string m_DeleteKey = "DeleteKey";
        #endregion

        #region 快捷键分配内容 变量
        private static SCListStruct _FootInfo;
        private static SCListStruct _NewBill;
        private static SCListStruct _ChangeSales;
        private static SCListStruct _HangUpBill;
        private static SCListStruct _PayBill;
        private static SCListStruct _ChangeStatus;
        private static SCListStruct _ChangeQuantity;
        private static SCListStruct _ChangeAmount;
        private static SCListStruct _TotalChgAmount;
        private static SCListStruct _ProcessHuangUp;
        private static SCListStruct _MultiInput;
        private static SCListStruct _RemarkInput;
        private static SCListStruct _DeleteKey;
        #endregion
        #endregion

        /// <summary>
        /// 是否启用店铺POS快捷键, True启用，FALSE不启用
        /// </summary>
        public static bool IsApplySC
        {
            get { return SCListConfig._IsApplySC; }
            // The file is written before the field, so if the write throws, the field keeps its
            // old value; bool.ToString gives "True" or "False", which bool.Parse reads back.
            set { WriteXmlConfig(m_IsApplySC, value.ToString()); _IsApplySC = value; }
        }

        /// <summary>
        /// 构造函数，创建配置实例
        /// </summary>
        public SCListConfig()
        { }

        /// <summary>
        /// 读取配置文件，填充结构体变量
        /// </summary>
        public static bool LoadXmlConfig()
        {
            try
            {
                _doc.Load(_mainExePath + _xmlFileName);
                // Names are compared after trimming and upper-casing, so "newbill" matches
                // NewBill; items matching no name are skipped, and a later duplicate overwrites an
                // earlier one.
                foreach (XmlElement node in _doc.DocumentElement)
                {
                    if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_IsApplySC.ToUpper())
                    { _IsApplySC = bool.Parse(node[SCListConfig.ITEMVALUE].InnerText.ToString()); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_FootInfo.ToUpper())
                    { _FootInfo = ReadValue(node, m_FootInfo); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_NewBill.ToUpper())
                    { _NewBill = ReadValue(node, m_NewBill); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_ChangeSales.ToUpper())
                    { _ChangeSales = ReadValue(node, m_ChangeSales); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_HangUpBill.ToUpper())
                    { _HangUpBill = ReadValue(node, m_HangUpBill); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_PayBill.ToUpper())
                    { _PayBill = ReadValue(node, m_PayBill); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_ChangeStatus.ToUpper())
                    { _ChangeStatus = ReadValue(node, m_ChangeStatus); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_ChangeQuantity.ToUpper())
                    { _ChangeQuantity = ReadValue(node, m_ChangeQuantity); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_ChangeAmount.ToUpper())
                    { _ChangeAmount = ReadValue(node, m_ChangeAmount); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_TotalChgAmount.ToUpper())
                    { _TotalChgAmount = ReadValue(node, m_TotalChgAmount); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_ProcessHuangUp.ToUpper())
                    { _ProcessHuangUp = ReadValue(node, m_ProcessHuangUp); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_MultiInput.ToUpper())
                    { _MultiInput = ReadValue(node, m_MultiInput); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_RemarkInput.ToUpper())
                    { _RemarkInput = ReadValue(node, m_RemarkInput); }
                    else if (node[SCListConfig.ITEMNAME].InnerText.Trim().ToUpper() == m_DeleteKey.ToUpper())
                    { _DeleteKey = ReadValue(node, m_DeleteKey); }
                }
                return true;
            }
            catch (Exception err)
            { ClientLogManager.WriteError(err); return false; }
        }

        /// <summary>
        /// 读取配置文件的某一个节点
        /// </summary>
        /// <param name="xname">节点名称</param>
        private static string LoadOneElement(string xname)
        {
            // Reloads the file into the shared _doc, discarding any in-memory changes; the name
            // match is case-sensitive here, and an absent item yields an empty string.
            _doc.Load(_mainExePath + _xmlFileName);
            foreach (XmlElement node in _doc.DocumentElement)
            {
                if (node[SCListConfig.ITEMNAME].InnerText.Trim() == xname)
                {
                    return node[SCListConfig.ITEMVALUE].InnerText.Trim();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 更改配置文件某一个节点
        /// </summary>
        /// <param name="elementName">节点名称</param>
        /// <param name="elementValue">值</param>
        private static void WriteXmlConfig(string elementName, string elementValue)
        {
            // Case-sensitive match on the trimmed name, first match only; the file is saved even
            // if nothing matched.
            foreach (XmlElement node in _doc.DocumentElement)
            {
                if (node[SCListConfig.ITEMNAME].InnerText.Trim() == elementName)
                {
                    node[SCListConfig.ITEMVALUE].InnerText = elementValue;
                    break;
                }
            }
            FileInfo f = new FileInfo(_mainExePath + _xmlFileName);
            // Clears read-only so Save can overwrite the file, then marks it read-only again.
            f.Attributes = FileAttributes.Normal;
            _doc.Save(_mainExePath + _xmlFileName);
            f.Attributes = FileAttributes.ReadOnly;
        }

        /// <summary>
        /// 保存配置文件某一个节点<br></br>
        /// 存储一个SCLISTSTRUCT结构体参数
        /// </summary>
        /// <param name="scl">SCLISTSTRUCT结构体参数</param>
        private static void WriteXmlConfig(SCListStruct scl)
        {
            foreach (XmlElement node in _doc.DocumentElement)
            {
                if (node[SCListConfig.ITEMNAME].InnerText.Trim() == scl.Name)
                {
                    // Only Value is stored, as decimal text; Description is not written back.
                    node[SCListConfig.ITEMVALUE].InnerText = scl.Value.ToString();
                    break;
                }
            }
            FileInfo f = new FileInfo(_mainExePath + _xmlFileName);
            f.Attributes = FileAttributes.Normal;
            _doc.Save(_mainExePath + _xmlFileName);
            f.Attributes = FileAttributes.ReadOnly;
        }

        /// <summary>
        /// 读取包含属性项目的数据
        /// </summary>
        /// <param name="element">节点值</param>
        /// <param name="itname">属性项目</param>
        static public SCListStruct ReadValue(XmlElement element, string itname)
        {
            SCListStruct info = new SCListStruct(itname);
            // ItemName is not trimmed here, unlike in LoadXmlConfig. So an item named " NewBill "
            // passes the caller's trimmed check but fails this one, and the struct comes back as
            // the constructor left it.
            if (element[SCListConfig.ITEMNAME].InnerText.ToUpper() == itname.ToUpper())
            {
                // A value that is not an integer is ignored and Value keeps its constructor
                // default; "12" gives 12, while "F1" leaves the default.
                try { info.Value = int.Parse(element[SCListConfig.ITEMVALUE].InnerText.Trim()); }
                catch { }
                // A missing ItemDescription element throws here, and the exception reaches
                // LoadXmlConfig's catch.
                info.Description = element[SCListConfig.ITEMDESCRIPTION].InnerText;
            }
            return info;
        }

        /// <summary>
        /// 把对象值写到指定配置文件节点
        /// </summary>
        /// <param name="scl">SCLISTSTRUCT结构体参数</param>
        static public void SetValue(SCListStruct scl)
        {
            // The match uses scl.Name exactly and is case-sensitive, so the name must have the
            // same spelling and case as in the file.
            WriteXmlConfig(scl);
        }

        #region 获取快捷键配置内容 属性
        /// <summary>
        /// 获取 Fn1+Enter
        /// </summary>
        public static SCListStruct FootInfo
        {
            // Returns the stored field; before LoadXmlConfig, or if the item is absent, this is
            // the field's default value.
            get { return _FootInfo; }
        }

        /// <summary>
        /// 获取 新建交易的快捷键值
        /// </summary>
        public static SCListStruct NewBill
        {
            get { return _NewBill; }
        }

        /// <summary>
        /// 获取 改变促销的快捷键值
        /// </summary>
        public static SCListStruct ChangeSales
        {
            get { return _ChangeSales; }
        }

        /// <summary>
        /// 获取 挂起交易的快捷键值
        /// </summary>
        public static SCListStruct HangUpBill
        {
            get { return _HangUpBill; }
        }

        /// <summary>
        /// 获取 付款的快捷键值
        /// </summary>
        public static SCListStruct PayBill
        {
            get { return _PayBill; }
        }

        /// <summary>
        /// 获取 改变促销状态的快捷键值
        /// </summary>
        public static SCListStruct ChangeStatus
        {
            get { return _ChangeStatus; }
        }

        /// <summary>
        /// 获取 改变颜色层次排序的快捷键值
        /// </summary>
        public static SCListStruct ChangeQuantity
        {
            get { return _ChangeQuantity; }
        }

        /// <summary>
        /// 获取 修改折扣单折的快捷键值
        /// </summary>
        public static SCListStruct ChangeAmount
        {
            get { return _ChangeAmount; }
        }

        /// <summary>
        /// 获取 修改折扣总折的快捷键值
        /// </summary>
        public static SCListStruct TotalChgAmount
        {
            get { return _TotalChgAmount; }
        }

        /// <summary>
        /// 获取 小票补打的快捷键值
        /// </summary>
        public static SCListStruct ProcessHangUp
        {
            // Backed by _ProcessHuangUp, which is loaded from the item spelled "ProcessHuangUp",
            // so the file must use that spelling.
            get { return _ProcessHuangUp; }
        }

        /// <summary>
        /// 获取 批量录码的快捷键值
        /// </summary>
        public static SCListStruct MultiInput
        {
            get { return _MultiInput; }
        }

        /// <summary>
        /// 获取 单行备注的快捷键值
        /// </summary>
        public static SCListStruct RemarkInput
        {
            get { return _RemarkInput; }
        }

        /// <summary>
        /// 获取 删除单品的快捷键值
        /// </summary>
        public static SCListStruct DeleteKey
        {
            get { return _DeleteKey; }
        }
        #endregion
    }
}
