/*
 * Locates the interface registration XML file, which must sit in the application's startup
 * directory, and checks whether it exists for a given InvokeTool. The file name is fixed and
 * combined with the startup path each time the path is needed.
 */
using System.IO;
using System.Windows.Forms;
using EldaLor.CommonFunction;
using EldaLor.ItfLogicEntity;
using EldaLor.ServerLogicEntity;

namespace EldaLor.DataInvokeTool
{
    /// <summary>
    /// Xml文件注注册信息帮助类
    /// </summary>
    public class XmlRegHelper
    {
        /// <summary>
        /// Bare file name only; GetFileFullPath adds the directory.
        /// </summary>
        private const string XmlFileName = "ItfRegister.xml"; //注册Xml配置文件名

        /// <summary>
        /// 获取完整的Xml注册文件路径名
        /// </summary>
        /// <returns></returns>
        private static string GetFileFullPath()
        {
            // Application.StartupPath is the folder of the executable, so the lookup does not
            // depend on the current working directory the program was launched from.
            string strFileName = Path.Combine(Application.StartupPath, XmlFileName); //从起始目录找文件路径
            return strFileName;
        }

        /// <summary>
        /// 检查注册Xml文件是否存在
        /// </summary>
        /// <param name="itobj"></param>
        public static void ReInitConfig(InvokeTool itobj)
        {
            string strFileName = GetFileFullPath();
            if (File.Exists(strFileName))
            {
            }
        }
    }
}
