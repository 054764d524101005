/*
 * Keeps POS settings in static fields loaded from PosConfig.xml in the program folder. Each child
 * of the root element is one setting, with a varName child holding its key and a varValue child
 * holding its text. LoadXmlConfig reads the whole file in one pass, while the LoadX methods reread
 * a single entry through LoadOneElement. Property getters return the cached fields. Setters only
 * rewrite the file through WriteXmlConfig and leave the cache alone, so a new value shows up only
 * after the file is loaded again. The file's folder comes from the static constructor or from
 * SetMainExePath.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
namespace pos.ClientConfig
{
	/// <summary>
	/// XmlPosConfig 的摘要说明。
	/// </summary>
	public class XmlPosConfig
	{
		#region 内部变量
		/// <summary>
		/// Joined to _mainExePath by plain string concatenation, so the folder path must already
		/// end with a backslash.
		/// </summary>
		private const string _xmlFileName = @"PosConfig.xml";//配置文件

		private static string _mainExePath = string.Empty;

		#endregion

		private XmlPosConfig()
		{
		}
		/// <summary>
		/// Appends the backslash that StartupPath lacks, so concatenating _xmlFileName gives a file
		/// inside the program folder.
		/// </summary>
		static XmlPosConfig()
		{
			string exePath = System.Windows.Forms.Application.StartupPath;
			if (!exePath.EndsWith(@"\"))
			{
				exePath += @"\";
			}
			_mainExePath = exePath;
		}
		/// <summary>
		/// Unlike the static constructor, this adds no trailing backslash: passing "D:\pos" makes
		/// every read and write use "D:\posPosConfig.xml".
		/// </summary>
		public static void SetMainExePath(string path)
		{
			_mainExePath = path;
		}
		#region 检测和自动创建配置文件
		/// <summary>
		/// 加载配置文件
		/// </summary>
		/// <returns></returns>
		public static bool LoadXmlConfig()
		{
			//载入配置文件
			XmlDocument doc = new XmlDocument();
			// A null resolver stops the loader from fetching external DTDs or entities named in
			// the file.
			doc.XmlResolver = null;
			try
			{
				doc.Load(_mainExePath + _xmlFileName);
				// Every child of the root must be an element with both varName and varValue
				// children. Otherwise the cast or the null child lookup throws, and the catch
				// returns false after the settings before it have already been updated.
				foreach (XmlElement element in doc.DocumentElement)
				{
					// The first ten keys are compared exactly and are case-sensitive, while the
					// later ones are compared after ToUpper and so ignore case. Keys matching no
					// constant are skipped.
					if (element[_varName].InnerText.Trim() == m_ModifySaleRetPrice)
					{
						//更改售退价
						_modifySaleRetPrice = bool.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim() == m_PwdNotice)
					{
						//密码提示
						_pwdNotice = bool.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim() == m_Password)
					{
						//管理员密码
						_passWord = element[_varValue].InnerText.Trim();
					}
					else if (element[_varName].InnerText.Trim() == m_DiscountLimit)
					{
						//折扣限制
						_discountLimit = bool.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim() == m_DiscountCount)
					{
						//折扣次数
						_discountCount = double.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim() == m_StylePicDirName)
					{
						//货款照片目录
						_stylepicdirname = element[_varValue].InnerText.Trim();
					}
					else if (element[_varName].InnerText.Trim() == m_PriceSelection)
					{
						//价格选择
						_priceSelection = int.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim() == m_ListDayCount)
					{
						//明细查询天数
						_listDayCount = int.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim() == m_IsPrint)
					{
						//是否打印
						_isPrint = bool.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim() == m_POSNo)
					{
						//机台号
						_posNo = element[_varValue].InnerText.Trim();
					}
					else if (element[_varName].InnerText.Trim().ToUpper() == m_PandStoreCharge.ToUpper())
					{
						//盘点库存费用控制
						_PandStoreCharge = bool.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim().ToUpper() == m_RetailPrefixNo.ToUpper())
					{
						//零售单价数据前缀
						_RetailPrefixNo =int.Parse( element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim().ToUpper() == m_IsUnitedPrice.ToUpper())
					{
						//是否使用统一的零售单价
						_IsUnitedPrice = bool.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim().ToUpper() == m_WellenorTeMai.ToUpper())
					{
						//不得低于特卖价
						_WellenorTeMai = bool.Parse(element[_varValue].InnerText.Trim());
					}
					else if (element[_varName].InnerText.Trim().ToUpper() == m_CashBoxFileName.ToUpper())
					{
						//钱箱程序名
						_CashBoxFileName = element[_varValue].InnerText.Trim();
					}
					else if (element[_varName].InnerText.Trim().ToUpper() == m_MSCommSettings.ToUpper())
					{
						//调制解调器参数
						_MSCommSettings = element[_varValue].InnerText.Trim();
					}
					else if (element[_varName].InnerText.Trim().ToUpper() == m_MSCommPort.ToUpper())
					{
						//调制解调器接口
						_MSCommPort = element[_varValue].InnerText.Trim();
					}
					else if (element[_varName].InnerText.Trim().ToUpper() == m_MSCommType.ToUpper())
					{
						//调制解调型号
						_MSCommType = element[_varValue].InnerText.Trim();
					}
                    else if (element[_varName].InnerText.Trim().ToUpper() == m_IsUsedMSComm.ToUpper())
                    {
                        // Convert.ToBoolean on a string accepts "True" or "False" in any case,
                        // like bool.Parse, and throws on anything else.
                        _IsUsedMSComm = Convert.ToBoolean(element[_varValue].InnerText.Trim());
                    }
                    else if (element[_varName].InnerText.Trim().ToUpper() == m_IsRunTran.ToUpper())
                    {
                        _IsRunTran = Convert.ToBoolean(element[_varValue].InnerText.Trim());
                    }
				}
				// True means every entry parsed. Settings absent from the file keep their current
				// values.
				return true;
			}
			catch (System.Exception ex)
			{
                // Any load, structure or parse error is logged and reported through the false
                // return; no exception reaches the caller.
                ClientLogManager.WriteError(ex);
                return false;
			}
		}
		
		#endregion

		#region 更改售退价
		/// <summary>更改售退价
		/// </summary>
		public const string m_ModifySaleRetPrice = "ModifySaleRetPrice";
		/// <summary>
		/// Used until a load finds this key, and kept when the file has no such entry.
		/// </summary>
		private static bool _modifySaleRetPrice = true;
		/// <summary>加载售退价配置
		/// </summary>
		public static void LoadModifySaleRetPrice()
		{
			// LoadOneElement returns an empty string when no entry matches, and that leaves the
			// current value. A missing file throws from LoadOneElement, since nothing here catches
			// it.
			string value = LoadOneElement(m_ModifySaleRetPrice);
			if (value.Length != 0)
			{
				_modifySaleRetPrice = bool.Parse(value);
			}
		}
		#endregion

		#region 密码提示
		/// <summary>密码提示
		/// </summary>
		public const string m_PwdNotice = "PwdNotice";
		private static bool _pwdNotice = true;
		/// <summary>加载密码提示配置
		/// </summary>
		public static void LoadPwdNotice()
		{
			string value = LoadOneElement(m_PwdNotice);
			if (value.Length != 0)
			{
				_pwdNotice = bool.Parse(value);
			}
		}
		#endregion

		#region 管理员密码
		/// <summary>管理员密码
		/// </summary>
		public const string m_Password = "Password";
		private static string _passWord = string.Empty;
		/// <summary>加载管理员密码配置
		/// </summary>
		public static void LoadPassword()
		{
			// Unlike the other loaders this assigns directly, so a file without a Password entry
			// sets the password to an empty string.
			_passWord = LoadOneElement(m_Password);
		}
		#endregion

		#region 折扣限制
		/// <summary>折扣限制
		/// </summary>
		public const string m_DiscountLimit = "DiscountLimit";
		private static bool _discountLimit = true;
		/// <summary>加载折扣限制配置
		/// </summary>
		public static void LoadDiscountLimit()
		{
			string value = LoadOneElement(m_DiscountLimit);
			if (value.Length != 0)
			{
				_discountLimit = bool.Parse(value);
			}
		}
		#endregion

		#region 折扣次数
		/// <summary>折扣次数
		/// </summary>
		public const string m_DiscountCount = "DiscountCount";
		/// <summary>
		/// Written by the setter with double.ToString and read with double.Parse, both using the
		/// current culture, so a value round-trips only if the culture does not change between
		/// writing and reading.
		/// </summary>
		private static double _discountCount = 1;
		/// <summary>加载折扣次数配置
		/// </summary>
		public static void LoadDiscountCount()
		{
			string value = LoadOneElement(m_DiscountCount);
			if (value.Length != 0)
			{
				_discountCount = double.Parse(value);
			}
		}
		#endregion

		#region 货款照片目录
		/// <summary>货款照片目录
		/// </summary>
		public const string m_StylePicDirName = "StylePicDirName";
		/// <summary>
		/// Has no single-entry loader, so only LoadXmlConfig changes it.
		/// </summary>
		private static string _stylepicdirname = "StylePictures";
		#endregion

		#region 价格选择
		/// <summary>价格选择
		/// </summary>
		public const string m_PriceSelection = "PriceSelection";
		private static int _priceSelection = 1;
		#endregion

		#region 明细查询天数
		/// <summary>明细查询天数
		/// </summary>
		public const string m_ListDayCount = "ListDayCount";
		private static int _listDayCount = 7;
		#endregion

		#region 是否打印
		/// <summary>是否打印
		/// </summary>
		public const string m_IsPrint = "IsPrint";
		private static bool _isPrint = false;
		#endregion

		#region 机台号
		/// <summary>机台号
		/// </summary>
		public const string m_POSNo = "POSNo";
		/// <summary>
		/// Returned uppercase by POSNo, so a stored "x" reads as "X".
		/// </summary>
		private static string _posNo = "X";
		#endregion

		#region 盘点库存费用控制
		/// <summary>盘点库存费用控制
		/// </summary>
		public const string m_PandStoreCharge = "PandStoreCharge";
		private static bool _PandStoreCharge = false;
		/// <summary>加载盘点库存费用控制配置
		/// </summary>
		public static void LoadPandStoreCharge()
		{
			string value = LoadOneElement(m_PandStoreCharge);
			if (value.Length != 0)
			{
				_PandStoreCharge = bool.Parse(value);
			}
		}
		#endregion

		#region 零售单价数据前缀(取值范围为 1-7)
		/// <summary>零售单价数据前缀
		/// </summary>
		public const string m_RetailPrefixNo = "RetailPrefixNo";
		private static int _RetailPrefixNo = 9;
		#endregion

		#region 是否使用统一的零售单价
		/// <summary>是否使用统一的零售单价
		/// </summary>
		public const string m_IsUnitedPrice = "IsUnitedPrice";
		private static bool _IsUnitedPrice = true;
		/// <summary>加载统一零售单价
		/// </summary>
		public static void LoadUnitedPrice()
		{
			string value = LoadOneElement(m_IsUnitedPrice);
			if (value.Length != 0)
			{
				_IsUnitedPrice = bool.Parse(value);
			}
		}
		#endregion

		#region 提供最后不得低于特卖价的功能
		/// <summary>提供最后不得低于特卖价的功能
		/// </summary>
		public const string m_WellenorTeMai = "WellenorTeMai";
		private static bool _WellenorTeMai = false;
		#endregion

		#region 钱箱程序名
		/// <summary>钱箱程序名
		/// </summary>
		public const string m_CashBoxFileName = "CashBoxFileName";
		private static string _CashBoxFileName = "open.exe";
		#endregion

		#region 调制解调器参数
		public const string m_MSCommSettings = "MSCommSettings";
		private static string _MSCommSettings = "9600,n,8,1";
		#endregion

		#region 调制解调器接口
		public const string m_MSCommPort = "MSCommPort";
		private static string _MSCommPort = "1";
		#endregion

		#region 调制解调型号
		public const string m_MSCommType = "MSCommType";
		private static string _MSCommType = "WD-111";
		#endregion

		#region 是否加载调制解调器接口
		public const string m_IsUsedMSComm = "IsUsedMSComm";
		private static bool _IsUsedMSComm = false;
		#endregion

        # region 是否运行活动
        public const string m_IsRunTran = "IsRunTran";
        private static bool _IsRunTran = false;
        #endregion

		#region 公共属性
		/// <summary>
		/// 主程序位置
		/// </summary>
		public static string MainExePath
		{
			get
			{
				return _mainExePath;
			}
		}
		/// <summary>
		/// 配置文件
		/// </summary>
		public static string ConfigFileName
		{
			get
			{
				return _xmlFileName;
			}
		}
		public static bool ModifySaleRetPrice
		{
			get
			{
				return _modifySaleRetPrice;
			}
			set
			{
				WriteXmlConfig(m_ModifySaleRetPrice, value.ToString());
			}
		}
		/// <summary>
		/// 密码提示
		/// </summary>
		public static bool PwdNotice
		{
			get
			{
				return _pwdNotice;
			}
			set
			{
				WriteXmlConfig(m_PwdNotice, value.ToString());
			}
		}
		public static string PassWord
		{
			get
			{
				return _passWord;
			}
			set
			{
				WriteXmlConfig(m_Password, value);
			}
		}
		public static bool DiscountLimit
		{
			get
			{
				return _discountLimit;
			}
			set
			{
				WriteXmlConfig(m_DiscountLimit, value.ToString());
			}
		}
		public static double DiscountCount
		{
			get
			{
				return _discountCount;
			}
			set
			{
				WriteXmlConfig(m_DiscountCount, value.ToString());
			}
		}
		public static string StylePicDirName
		{
			get
			{
				// The getter changes the cached field itself, so "StylePictures" becomes
				// "StylePictures\" on first read and stays so. The setter writes the value as
				// given, without adding a backslash.
				if (!_stylepicdirname.EndsWith(@"\"))
				{
					_stylepicdirname += @"\";
				}
				return _stylepicdirname;
			}
			set
			{
				WriteXmlConfig(m_StylePicDirName, value);
			}
		}
		public static int PriceSelection
		{
			get
			{
				return _priceSelection;
			}
			set
			{
				WriteXmlConfig(m_PriceSelection, value.ToString());
			}
		}
		/// <summary>
		/// 获取负数天数
		/// </summary>
		public static int ListDayCount
		{
			get
			{
				// Always gives a negative or zero count: a stored 7 or -7 both read as -7.
				int result = Math.Abs(_listDayCount);
				result *= -1;
				return result;
			}
			set
			{
				// Only the magnitude is saved, so setting -3 writes "3" and later reads back as
				// -3.
				int temp = Math.Abs(value);
				WriteXmlConfig(m_ListDayCount, temp.ToString());
			}
		}
		public static bool IsPrint
		{
			get
			{
				return _isPrint;
			}
			set
			{
				WriteXmlConfig(m_IsPrint, value.ToString());
			}
		}
		public static string POSNo
		{
			get
			{
				return _posNo.ToUpper();
			}
			set
			{
				WriteXmlConfig(m_POSNo, value.ToString());
			}
		}
		/// <summary>
		/// 盘点库存费用控制
		/// </summary>
		public static bool PandStoreCharge
		{
			get
			{
				return _PandStoreCharge;
			}
			set
			{
				WriteXmlConfig(m_PandStoreCharge, value.ToString());
			}
		}
		/// <summary>
		/// 零售单价数据前缀(取值范围为 1-7)
		/// </summary>
		public static int RetailPrefixNo
		{
			get
			{
				return 4;
			}
			set
			{
				WriteXmlConfig(m_RetailPrefixNo, value.ToString());
			}
		}
		/// <summary>
		/// 是否使用统一的零售单价
		/// </summary>
		public static bool IsUnitedPrice
		{
			get
			{
				return _IsUnitedPrice;
			}
			set
			{
				WriteXmlConfig(m_IsUnitedPrice, value.ToString());
			}
		}
		public static bool WellenorTeMai
		{
			get
			{
				return _WellenorTeMai;
			}
			set
			{
				WriteXmlConfig(m_WellenorTeMai, value.ToString());
			}
		}
		public static string CashBoxFileName
		{
			get
			{
				return _CashBoxFileName;
			}
			set
			{
				WriteXmlConfig(m_CashBoxFileName, value);
			}
		}
		public static string MSCommSettings
		{
			get
			{
				return _MSCommSettings;
			}
			set
			{
				WriteXmlConfig(m_MSCommSettings, value);
			}
		}
		public static string MSCommPort
		{
			get
			{
				return _MSCommPort;
			}
			set
			{
				WriteXmlConfig(m_MSCommPort, value);
			}
		}
		public static string MSCommType
		{
			get
			{
				return _MSCommType;
			}
			set
			{
				WriteXmlConfig(m_MSCommType, value);
			}
		} 
		public static bool IsUsedMSComm
		{
			get
			{
				return _IsUsedMSComm;
			}
			set
			{
				WriteXmlConfig(m_IsUsedMSComm, value.ToString());
			}
		}
        public static bool IsRunTran
        {
            get
            {
                return _IsRunTran;
            }
            set
            {
                WriteXmlConfig(m_IsRunTran, value.ToString());
            }
        }
		#endregion
		#region 读写配置文件
		//xml节点属性值
		private const string _varName = @"varName";
		private const string _varValue = @"varValue";
		private const string _varDescription = @"varDescription";
		/// <summary>
		/// Reloads the file on every call and returns the trimmed text of the first entry whose key
		/// matches exactly, or an empty string if none matches. Load errors are not caught.
		/// </summary>
		private static string LoadOneElement(string xname)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(_mainExePath + _xmlFileName);
			foreach (XmlElement element in doc.DocumentElement)
			{
				if (element[_varName].InnerText.Trim() == xname)
				{
					return element[_varValue].InnerText.Trim();
				}
			}
			return string.Empty;
		}
		/// <summary>
		/// Changes only an entry that already exists: if no key matches, the file is saved
		/// unchanged and no new entry is added. The cached field is not updated.
		/// </summary>
		private static void WriteXmlConfig(string elementName, string elementValue)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(_mainExePath + _xmlFileName);
			foreach (XmlElement element in doc.DocumentElement)
			{
				if (element[_varName].InnerText.Trim() == elementName)
				{
					element[_varValue].InnerText = elementValue;
					break;
				}
			}
			FileInfo file = new FileInfo(_mainExePath + _xmlFileName);
			// Setting Normal clears every attribute, including ReadOnly, so Save can overwrite the
			// file. A missing file has already made Load throw above.
			file.Attributes = FileAttributes.Normal;
			doc.Save(_mainExePath + _xmlFileName);
			// Leaves the file read-only and drops any other attributes it had before the write. An
			// exception in Save skips this line, so the file stays writable.
			file.Attributes = FileAttributes.ReadOnly;
		}
		#endregion
	}

	public struct SCListStruct
	{
		public string Name;		//变量名称
		public int Value;		//变量的比特值
		public string Description;	//变量的描述
		
		/// <summary>
		/// Only a name is needed; Value starts at 0 and Description at an empty string.
		/// </summary>
		public SCListStruct(string name)
		{
			Name	= name;				//变量名称
			Value	= 0;				//变量的比特值
			Description = string.Empty;	//变量的描述
		}
	}	
}
