/*
 * Downloads a list of http(s) addresses or file paths into one directory with a single WebClient,
 * one file at a time. It reports progress after each file and stops at the first failure, which
 * propagates to the caller. After Dispose the instance refuses further downloads.
 */
using System;
using System.IO;
using System.Net;

namespace ExFileUpoadClient
{
    /// <summary>
    /// 下载进度: 第 index 个(从 0 起)文件 url 已下载到 fileName, 共 count 个
    /// </summary>
    public delegate void BatchDownloadProgress(string url, string fileName, int index, int count);

    /// <summary>
    /// 批量下载文件(http/https 地址或本地/共享目录的路径)到一个目录; 任何一个文件失败即抛出异常
    /// </summary>
    public class HttpBatchDownloader : IDisposable
    {
        /// <summary>
        /// Shared by every download; set to null by Dispose, which Download checks.
        /// </summary>
        private WebClient _client = new WebClient();

        /// <summary>
        /// 下载 urls 到目录 dstDir, 文件名取地址的最后一段
        /// </summary>
        public void Download(string[] urls, string dstDir, BatchDownloadProgress progress)
        {
            if (_client == null)
                throw new ObjectDisposedException("HttpBatchDownloader");
            if (urls == null)
                throw new ArgumentNullException("urls");

            // Creates dstDir and any missing parents; an existing directory is left as is.
            Directory.CreateDirectory(dstDir);
            for (int i = 0; i < urls.Length; i++)
            {
                // Relative paths throw. An absolute local or share path becomes a file URI.
                Uri uri = new Uri(urls[i], UriKind.Absolute);
                string fileName = Path.Combine(dstDir, Path.GetFileName(uri.LocalPath.Replace('\\', '/')));
                // An exception here leaves earlier files in place and skips the rest.
                _client.DownloadFile(uri, fileName);
                // Called only after a file completes; index runs from 0 to count - 1.
                if (progress != null)
                    progress(urls[i], fileName, i, urls.Length);
            }
        }

        public void Dispose()
        {
            // Repeated calls do nothing after the first.
            if (_client != null)
            {
                _client.Dispose();
                _client = null;
            }
        }
    }
}
