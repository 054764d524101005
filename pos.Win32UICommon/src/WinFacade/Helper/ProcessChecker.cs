/*
 * Finds a running process whose name matches PosTransfer and kills it, and wraps an optional
 * Process handle in the standard dispose pattern. IsTransRun compares names case-insensitively
 * after trimming, and Dispose releases the held handle.
 */
using System;
using System.Diagnostics;

namespace pos.WinFacade.Helper
{
    public class ProcessChecker : IDisposable
    {
        public const string TRANSEXENAME = "PosTransfer";

        Process _protrans = null;

        /// <summary>
        /// 检查POS传输客户端是否运行，如果运行则杀掉~
        /// </summary>
        public Boolean IsTransRun()
        {
            bool startTrans = false;
            Process[] os = Process.GetProcesses();

            if (os != null)
            {
                for (int index = 0; index < os.Length; index++)
                {
                    // Only the first matching process is killed before the loop stops, so any
                    // further instances keep running; the return value only tells whether a match
                    // was found.
                    if (os[index].ProcessName.ToUpper().Trim() == TRANSEXENAME.ToUpper().Trim())
                    {
                        startTrans = true;
                        os[index].Kill();
                        break;
                    }
                }
            }

            return startTrans;
        }

        public Process ProcessTrans
        {
            get
            {
                return this._protrans;
            }
        }


        /// <summary>
        /// 析构函数
        /// </summary>
        ~ProcessChecker()
        {
            // Passes false so that the finalizer touches no managed object.
            Dispose(false);
        }

        #region IDisposable 成员

        public void Dispose()
        {
            this.Dispose(true);
            // The handle has already been released at this point, so the finalizer does not need
            // to run.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            try
            {
                lock (this)
                {
                    if (disposing)
                    {
                        // The null check plus the reset to null make repeated Dispose calls
                        // harmless; any exception during release is swallowed.
                        if (this._protrans != null)
                        {
                            this._protrans.Dispose();
                            this._protrans = null;
                        }
                    }
                }
            }
            catch { }
        }
        #endregion

    }
}
