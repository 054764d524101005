/*
 * Holds the program settings in static fields with built-in defaults and keeps them in
 * AppConfig.xml in the program folder, where each child of the root pairs a varName with a
 * varValue. LoadXmlConfig reads the whole file and routes each pair through SetValue, which parses
 * the value by name. The Load* methods re-read single items through LoadOneElement. Each setter
 * first rewrites its item with WriteXmlConfig and only then changes the field, so a write that
 * throws leaves the old value in memory. Every read or write loads the file afresh, so no document
 * is kept between calls.
 */
using System;
using System.IO;
using System.Xml;
namespace pos.ClientConfig
{
	/// <summary>
	/// 程序配置(AppConfig.xml): 本地数据库、总部服务地址、门店、在线状态、最近登录者、
	/// 打印机和图片窗口位置。文件与主程序放在一起，格式同 PosConfig.xml (varName/varValue)。
	/// </summary>
	public class XmlAppConfig
	{
		#region 内部变量
		private const string _xmlFileName = @"AppConfig.xml";//配置文件

		/// <summary>
		/// Filled once by the static constructor; every file path in this class is built by
		/// appending a name to it.
		/// </summary>
		private static string _mainExePath = string.Empty;

		private const string _varName = @"varName";
		private const string _varValue = @"varValue";
		private const string _varDescription = @"varDescription";
		#endregion

		private XmlAppConfig()
		{
		}
		static XmlAppConfig()
		{
			// 主程序所在目录(测试时是测试程序集所在目录)
			string exePath = AppDomain.CurrentDomain.BaseDirectory;
			// The trailing separator lets callers simply append a name: a base of "app" becomes
			// "app\" on Windows, so the config file is "app\AppConfig.xml".
			if (!exePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				exePath += Path.DirectorySeparatorChar;
			}
			_mainExePath = exePath;
		}

		#region 节点名称常量
		/// <summary>
		/// These names are matched exactly and case-sensitively against the trimmed varName text,
		/// both by SetValue and when a single item is read or written.
		/// </summary>
		public const string m_MyDSN = "MyDSN";
		public const string m_ServerURL = "ServerURL";
		public const string m_StoreId = "StoreId";
		public const string m_PcOnlineNow = "PcOnlineNow";
		public const string m_ShowSerialForm = "ShowSerialForm";
		public const string m_LastUserId = "LastUserId";
		public const string m_LastSalesId = "LastSalesId";
		public const string m_LastSalesName = "LastSalesName";
		public const string m_MyPicX = "MyPicX";
		public const string m_MyPicY = "MyPicY";
		public const string m_MyPicWidth = "MyPicWidth";
		public const string m_MyPicHeight = "MyPicHeight";
		public const string m_BillPrinterName = "BillPrinterName";
		public const string m_RetailPrinterName = "RetailPrinterName";
		public const string m_IsUserInterSCLO = "IsUserInterSCLO";
		public const string m_InitPayTypeSCLO = "InitPayTypeSCLO";
		public const string m_MallDbConString = "MallDbConString";
		#endregion

		#region 配置值
		/// <summary>
		/// A default stays in force for any item the file lacks, and for any item read after a
		/// value that fails to parse.
		/// </summary>
		private static string _myDSN = "PosLocal";
		private static string _serverURL = string.Empty;
		private static string _storeId = string.Empty;
		private static bool _pcOnlineNow = false;
		private static bool _showSerialForm = true;
		private static string _lastUserId = string.Empty;
		private static string _lastSalesId = string.Empty;
		private static string _lastSalesName = string.Empty;
		private static int _myPicX = 300;
		private static int _myPicY = 300;
		private static int _myPicWidth = 300;
		private static int _myPicHeight = 400;
		private static string _billPrinterName = string.Empty;
		private static string _retailPrinterName = string.Empty;
		private static int _isUserInterSCLO = 0;
		private static bool _initPayTypeSCLO = false;
		private static string _mallDbConString = string.Empty;
		#endregion

		#region 加载配置文件
		/// <summary>
		/// 加载配置文件
		/// </summary>
		public static bool LoadXmlConfig()
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, external DTDs and entities named in the file are not fetched
			// during loading.
			doc.XmlResolver = null;
			try
			{
				doc.Load(_mainExePath + _xmlFileName);
				// Only element children that have both a varName and a varValue child are used.
				// Names SetValue does not know are ignored, and when a name repeats, the last
				// occurrence wins.
				foreach (XmlNode node in doc.DocumentElement)
				{
					XmlElement element = node as XmlElement;
					if (element == null || element[_varName] == null || element[_varValue] == null)
					{
						continue;
					}
					SetValue(element[_varName].InnerText.Trim(), element[_varValue].InnerText.Trim());
				}
				return true;
			}
			catch (System.Exception ex)
			{
				// A missing or malformed file, or an unparsable value, ends the load here: items
				// read before it keep their new values and the rest keep their defaults.
				ClientLogManager.WriteError(ex);
				return false;
			}
		}

		private static void SetValue(string name, string value)
		{
			switch (name)
			{
				case m_MyDSN: _myDSN = value; break;
				case m_ServerURL: _serverURL = value; break;
				case m_StoreId: _storeId = value; break;
				// bool.Parse accepts only "True" or "False" in any letter case, and "1" throws.
				// The setters save value.ToString(), which gives exactly these words, so saved
				// flags read back.
				case m_PcOnlineNow: _pcOnlineNow = bool.Parse(value); break;
				case m_ShowSerialForm: _showSerialForm = bool.Parse(value); break;
				case m_LastUserId: _lastUserId = value; break;
				case m_LastSalesId: _lastSalesId = value; break;
				case m_LastSalesName: _lastSalesName = value; break;
				// int.Parse throws on empty or non-numeric text; for example, a blank MyPicX
				// aborts the rest of LoadXmlConfig.
				case m_MyPicX: _myPicX = int.Parse(value); break;
				case m_MyPicY: _myPicY = int.Parse(value); break;
				case m_MyPicWidth: _myPicWidth = int.Parse(value); break;
				case m_MyPicHeight: _myPicHeight = int.Parse(value); break;
				case m_BillPrinterName: _billPrinterName = value; break;
				case m_RetailPrinterName: _retailPrinterName = value; break;
				case m_IsUserInterSCLO: _isUserInterSCLO = int.Parse(value); break;
				case m_InitPayTypeSCLO: _initPayTypeSCLO = bool.Parse(value); break;
				case m_MallDbConString: _mallDbConString = value; break;
			}
		}

		/// <summary>重新读取一项，文件里没有时保持原值
		/// </summary>
		private static void LoadOne(string name)
		{
			// A null means the item is absent, so the current value is kept. A missing file or a
			// parse failure propagates to the caller, since nothing here catches it.
			string value = LoadOneElement(name);
			if (value != null)
			{
				SetValue(name, value);
			}
		}

		/// <summary>重新读取在线状态
		/// </summary>
		public static void LoadPcOnline()
		{
			LoadOne(m_PcOnlineNow);
		}

		/// <summary>重新读取图片窗口位置和大小
		/// </summary>
		public static void LoadPicBoxConfig()
		{
			LoadOne(m_MyPicX);
			LoadOne(m_MyPicY);
			LoadOne(m_MyPicWidth);
			LoadOne(m_MyPicHeight);
		}

		/// <summary>重新读取单据打印机名称
		/// </summary>
		public static void LoadBillPrinterName()
		{
			LoadOne(m_BillPrinterName);
		}

		/// <summary>重新读取小票打印机名称
		/// </summary>
		public static void LoadRetailPrinterName()
		{
			LoadOne(m_RetailPrinterName);
		}
		#endregion

		#region 公共属性
		/// <summary>
		/// 主程序位置(以目录分隔符结尾)
		/// </summary>
		public static string MainExePath
		{
			get { return _mainExePath; }
		}
		/// <summary>
		/// 配置文件
		/// </summary>
		public static string ConfigFileName
		{
			get { return _xmlFileName; }
		}
		/// <summary>
		/// 本地数据库的ODBC数据源名称(odbc.ini)
		/// </summary>
		public static string MyDSN
		{
			get { return _myDSN; }
		}
		/// <summary>
		/// 本地数据库连接字符串
		/// </summary>
		public static string OleDbConString
		{
			// With the default name this gives "DSN=PosLocal", the ODBC connection string the
			// data-access base class opens.
			get { return "DSN=" + _myDSN; }
		}
		/// <summary>
		/// 总部Web服务地址，以'/'结尾
		/// </summary>
		public static string ServerURL
		{
			get { return _serverURL; }
		}
		public static string StoreId
		{
			get { return _storeId; }
			set { WriteXmlConfig(m_StoreId, value); _storeId = value; }
		}
		/// <summary>
		/// 当前能否连通总部
		/// </summary>
		public static bool PcOnlineNow
		{
			get { return _pcOnlineNow; }
			set { WriteXmlConfig(m_PcOnlineNow, value.ToString()); _pcOnlineNow = value; }
		}
		/// <summary>
		/// 启动时是否显示门店序列号注册界面
		/// </summary>
		public static bool ShowSerialForm
		{
			get { return _showSerialForm; }
			set { WriteXmlConfig(m_ShowSerialForm, value.ToString()); _showSerialForm = value; }
		}
		public static string LastUserId
		{
			get { return _lastUserId; }
			set { WriteXmlConfig(m_LastUserId, value); _lastUserId = value; }
		}
		public static string LastSalesId
		{
			get { return _lastSalesId; }
			set { WriteXmlConfig(m_LastSalesId, value); _lastSalesId = value; }
		}
		public static string LastSalesName
		{
			get { return _lastSalesName; }
			set { WriteXmlConfig(m_LastSalesName, value); _lastSalesName = value; }
		}
		public static int MyPicX
		{
			get { return _myPicX; }
			set { WriteXmlConfig(m_MyPicX, value.ToString()); _myPicX = value; }
		}
		public static int MyPicY
		{
			get { return _myPicY; }
			set { WriteXmlConfig(m_MyPicY, value.ToString()); _myPicY = value; }
		}
		public static int MyPicWidth
		{
			get { return _myPicWidth; }
			set { WriteXmlConfig(m_MyPicWidth, value.ToString()); _myPicWidth = value; }
		}
		public static int MyPicHeight
		{
			get { return _myPicHeight; }
			set { WriteXmlConfig(m_MyPicHeight, value.ToString()); _myPicHeight = value; }
		}
		public static string BillPrinterName
		{
			get { return _billPrinterName; }
			set { WriteXmlConfig(m_BillPrinterName, value); _billPrinterName = value; }
		}
		public static string RetailPrinterName
		{
			get { return _retailPrinterName; }
			set { WriteXmlConfig(m_RetailPrinterName, value); _retailPrinterName = value; }
		}
		/// <summary>
		/// 海鼎传输方式(0不传)
		/// </summary>
		public static int IsUserInterSCLO
		{
			// Has no setter, so it changes only when the file is edited and loaded again.
			get { return _isUserInterSCLO; }
		}
		/// <summary>
		/// 是否需要向海鼎同步付款方式
		/// </summary>
		public static bool InitPayTypeSCLO
		{
			get { return _initPayTypeSCLO; }
			set { WriteXmlConfig(m_InitPayTypeSCLO, value.ToString()); _initPayTypeSCLO = value; }
		}
		/// <summary>
		/// 商场数据库(第三方传输, IsUserInterSCLO为2时)的ODBC连接串
		/// </summary>
		public static string MallDbConString
		{
			get { return _mallDbConString; }
		}
		#endregion

		#region 读写配置文件
		/// <summary>
		/// 返回一项的值，没有此项时返回null
		/// </summary>
		private static string LoadOneElement(string xname)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			// Throws if the file is missing or malformed.
			doc.Load(_mainExePath + _xmlFileName);
			// Returns the first matching item, whereas LoadXmlConfig keeps the last one, so a
			// duplicated name can read differently here.
			foreach (XmlNode node in doc.DocumentElement)
			{
				XmlElement element = node as XmlElement;
				if (element != null && element[_varName] != null && element[_varValue] != null
					&& element[_varName].InnerText.Trim() == xname)
				{
					return element[_varValue].InnerText.Trim();
				}
			}
			return null;
		}

		/// <summary>
		/// 保存一项，文件里没有此项时添加
		/// </summary>
		private static void WriteXmlConfig(string elementName, string elementValue)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(_mainExePath + _xmlFileName);
			foreach (XmlNode node in doc.DocumentElement)
			{
				XmlElement element = node as XmlElement;
				if (element != null && element[_varName] != null && element[_varValue] != null
					&& element[_varName].InnerText.Trim() == elementName)
				{
					// Only the first matching item is changed; the document is saved at once and
					// the method returns.
					element[_varValue].InnerText = elementValue;
					doc.Save(_mainExePath + _xmlFileName);
					return;
				}
			}
			// A missing item is appended as an "Item" element with an empty varDescription; the
			// readers never check the element's own name, only its varName and varValue children.
			XmlElement item = doc.CreateElement("Item");
			item.AppendChild(doc.CreateElement(_varName)).InnerText = elementName;
			item.AppendChild(doc.CreateElement(_varValue)).InnerText = elementValue;
			item.AppendChild(doc.CreateElement(_varDescription));
			doc.DocumentElement.AppendChild(item);
			doc.Save(_mainExePath + _xmlFileName);
		}
		#endregion
	}
}
