/*
 * Carries the Skus and quantities entered in one batch to event handlers. The arrays are stored as
 * given and are paired by index, so SelectedQtys[i] is the quantity for SelectedSkus[i].
 */
using System;

namespace pos.WinFacade
{
    /// <summary>
    /// 连续录入(LocalMultiInputNewForm)确定时的数据: 录入的条码和各自的数量.
    /// </summary>
    public class SaveEventArgs : EventArgs
    {
        private string[] _skus;
        private int[] _qtys;

        public SaveEventArgs(string[] skus, int[] qtys)
        {
            _skus = skus;
            _qtys = qtys;
        }

        public string[] SelectedSkus
        {
            get { return _skus; }
        }

        public int[] SelectedQtys
        {
            get { return _qtys; }
        }
    }
}
