/*
 * Builds the docking theme by copying each factory from the default theme of a temporary
 * DockPanel. The one exception is the auto-hide strip factory, which is replaced with one that
 * produces an empty strip of zero size.
 */
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EldaLor.UIFramework
{
    /// <summary>
    /// 主窗口停靠面板的主题. DockPanelSuite 3.1.1 不带公开的主题, 而停靠窗体显示前必须设置
    /// DockPanel.Theme; 这里用库自带的缺省部件(新建 DockPanel 时库内部放的那一套)组成一个主题.
    /// 只有自动隐藏标签条换成自己的: 缺省的那个铺满整个停靠面板, 靠 Region 露出下面的窗口,
    /// Mono 下 Region 不起作用, 它会盖住停靠在边上的窗口. 主窗口不用自动隐藏, 标签条不占地方.
    /// </summary>
    public class PosDockTheme : ThemeBase
    {
        public PosDockTheme()
        {
            // The temporary panel is disposed once copying is done. Only the factory objects taken
            // from its theme are kept.
            using (DockPanel probe = new DockPanel())
            {
                DockPanelExtender src = probe.Theme.Extender;
                Extender.AutoHideStripFactory = new PosAutoHideStripFactory();
                Extender.AutoHideWindowFactory = src.AutoHideWindowFactory;
                Extender.DockIndicatorFactory = src.DockIndicatorFactory;
                Extender.DockOutlineFactory = src.DockOutlineFactory;
                Extender.DockPaneCaptionFactory = src.DockPaneCaptionFactory;
                Extender.DockPaneFactory = src.DockPaneFactory;
                Extender.DockPaneSplitterControlFactory = src.DockPaneSplitterControlFactory;
                Extender.DockPaneStripFactory = src.DockPaneStripFactory;
                Extender.DockWindowFactory = src.DockWindowFactory;
                Extender.FloatWindowFactory = src.FloatWindowFactory;
                Extender.PaneIndicatorFactory = src.PaneIndicatorFactory;
                Extender.PanelIndicatorFactory = src.PanelIndicatorFactory;
                Extender.WindowSplitterControlFactory = src.WindowSplitterControlFactory;
            }
        }

        private class PosAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                return new PosAutoHideStrip(panel);
            }
        }

        /// <summary>
        /// This strip gives no tab any bounds, its hit test finds nothing and its height is 0.
        /// Because SetBoundsCore forces width and height to 0 whatever size layout asks for, the
        /// strip never covers the docked panes. Auto-hidden content therefore has no tab that can
        /// bring it back.
        /// </summary>
        private class PosAutoHideStrip : AutoHideStripBase
        {
            public PosAutoHideStrip(DockPanel panel)
                : base(panel)
            {
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                return Rectangle.Empty;
            }

            protected override IDockContent HitTest(Point point)
            {
                return null;
            }

            protected override int MeasureHeight()
            {
                return 0;
            }

            protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            {
                // Keeps the requested position and flags and changes only the size.
                base.SetBoundsCore(x, y, 0, 0, specified);
            }
        }
    }
}
