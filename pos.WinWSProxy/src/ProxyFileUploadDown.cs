/*
 * Wraps one MyFileUploadDownPWSWse client so callers can query, delete and upload files on the
 * server without handling the SOAP proxy directly. The constructor points the client at
 * _ServerPath plus the service page name and installs a ZipPolicyClient policy, so every later
 * call uses that URL and policy. All methods except IfFileExists pass arguments and results
 * straight through, so service errors reach the caller unchanged.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using pos.WinWSProxy.MyFileUploadDownWS;

namespace pos.WinWSProxy {
    public class ProxyFileUploadDown : _WSProxyBase {

        // 本类直接使用的 WebService 类为: MyFileUploadDownPWSWse
        MyFileUploadDownPWSWse obj = new MyFileUploadDownPWSWse();

        // Constructor
        public ProxyFileUploadDown() {
            // Set  the URL path
            obj.Url = _ServerPath + "MyFileUploadDownPWS.asmx";
            // Set Zip Policy
            obj.SetPolicy(new ZipPolicyClient());
        }

        // TimeOut, ms 
        public int TimeOut {
            get {
                return obj.Timeout;
            }
            set {
                // The value goes unchanged to the underlying client and applies to every later
                // call made through this instance.
                obj.Timeout = value;
            }
        }

        #region FileUploadDown

        /// <summary>
        /// 获取服务器端皮肤图片路径
        /// </summary>
        public string[] GetServerStyleImagesPath() {
            return obj.GetServerStyleImagesPath();
        }

        /// <summary>
        /// 获取服务器端文件最后修改时间；调用失败时返回当前时间
        /// </summary>
        /// <param name="name">文件名</param>
        /// <param name="lastWriteDate">文件最后修改时间</param>
        /// <returns>服务器返回的存在信息</returns>
        public string IfFileExists(string name, out DateTime lastWriteDate) {
            string retstr = "";
            try {
                // The out parameter is assigned only if this call returns normally, so the catch
                // block must also set it to satisfy definite assignment.
                retstr = obj.IfFileExists(name, out lastWriteDate);
            } catch {
                // On any exception the method returns the empty string set above together with the
                // local current time, so an empty result marks a failed call.
                lastWriteDate = DateTime.Now;
            }
            return retstr;
        }

        /// <summary>
        /// 根据文件名，获取文件存在信息及文件日期信息
        /// </summary>
        /// <param name="name">文件名</param>
        public string[] GetFileIsExistsAndDate(string name) {
            return obj.GetFileIsExistsAndDate(name);
        }

        /// <summary>
        /// 删除服务器端文件
        /// </summary>
        public string DeleteExistsFile(string fullname) {
            return obj.DeleteExistsFile(fullname);
        }

        /// <summary>
        /// 上传一个文件
        /// </summary>
        public string UploadFile(byte[] fs, string FileName) {
            return obj.UploadFile(fs, FileName);
        }

        #endregion // FileUploadDown
    }
}
