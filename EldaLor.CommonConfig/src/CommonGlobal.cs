/*
 * Holds process-wide settings as public static fields that any code can read or overwrite: client
 * type, enabled subsystems, the current user, store, buyer and database, connection lists, license
 * counts and updater names. Two read-only paths build a folder under the application's startup
 * directory on first access, create it if missing, and cache it. There is no locking, and every
 * value is whatever was last assigned.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace EldaLor.CommonConfig
{
    public class CommonGlobal
    {
        public static ZendeviaClientType ClientType = ZendeviaClientType.SYTEBEX;
        /// <summary>
        /// The subsystem flags are combined as Company 1 | Branch 2 | Buyer 4 | POS 8 = 15, so
        /// RemoteWarehouse (0x20) is not enabled by default.
        /// </summary>
        public static int CurrentSubSystem = (int)(ZendeviaSubSystem.Company | ZendeviaSubSystem.Branch | ZendeviaSubSystem.Buyer | ZendeviaSubSystem.POS);
        public static string UserId = "000";
        /// <summary>
        /// This has the same value as the default LicensePort in MyDatabaseConfigSection, but the
        /// two are set independently.
        /// </summary>
        public static int DefaultPortNo = 10801;

        public static bool POSRun = false;

        // 数据连接

        public static List<string> DbNames = new List<string>();
        public static List<string> DbStrings = new List<string>();
        /// <summary>
        /// Timeouts are kept as strings, so they must be parsed before use.
        /// </summary>
        public static List<string> DbTimeouts = new List<string>();

        // 软件授权

        public static int LicensePOSCount = 0;
        public static int LicenseDMSCount = 0;
        public static int LicenseSMPCount = 0;

        public static string UserName = string.Empty;
        public static string StoreId = string.Empty;
        public static string StoreName = string.Empty;
        public static string BuyerId = string.Empty;
        public static string BuyerName = string.Empty;
        public static string ClientName = string.Empty;
        public static string SoftwareProvider = string.Empty;

        public static string CurrentDbName = string.Empty;

        public static string UpdatePathName = "updater";
        public static string UpdateFileName = "update.exe";

        //SKU打印资讯
        public static DataTable SkuPrintTable = null;

        private static string _styleImagePath = "";
        public static string StyleImagesPath
        {
            get
            {
                // An empty string means the path has not been computed yet. After the first call,
                // the cached path is returned without checking the folder again, so a folder
                // deleted later is not recreated.
                if (_styleImagePath.Length == 0)
                {
                    _styleImagePath = System.IO.Path.Combine(Application.StartupPath,
                        "StyleImages");
                    if (!Directory.Exists(_styleImagePath))
                    {
                        Directory.CreateDirectory(_styleImagePath);
                    }
                }

                return _styleImagePath;
            }
        }

        private static string _meetExeclPath = "";
        public static string MeetExeclPath
        {
            get
            {
                // This uses the same compute-once, create-if-missing pattern as StyleImagesPath.
                if (_meetExeclPath.Length == 0)
                {
                    _meetExeclPath = System.IO.Path.Combine(Application.StartupPath,
                        "MeetExecl");
                    if (!Directory.Exists(_meetExeclPath))
                    {
                        Directory.CreateDirectory(_meetExeclPath);
                    }
                }

                return _meetExeclPath;
            }
        }          
    }
}
