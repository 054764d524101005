/*
 * Carries a display type and an amount from a payment window to whatever shows them on the
 * customer display.
 */
using System;
using pos.WinFacade.Helper;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 付款窗口要在顾客显示屏上显示的内容
    /// </summary>
    public class DisplayEventArgs : EventArgs
    {
        public DisplayType _type;
        public double _amt;

        public DisplayEventArgs(DisplayType type, double amount)
        {
            _type = type;
            _amt = amount;
        }
    }
}
