// Stand-in for WebServiceZipFilter2.CompressionAssertion, the WSE 3.0 compression filter the
// head-office proxies' ZipPolicyClient adds, which cannot be had. It carries the mode, level and
// size threshold; WebServicesClientProtocol asks for answers compressed in that mode.
using Microsoft.Web.Services3.Design;

namespace WebServiceZipFilter2
{
    public enum CompressionMode
    {
        Deflate,
        GZip
    }

    public enum CompressionLevel
    {
        Fastest,
        Normal,
        Best
    }

    public class CompressionAssertion : PolicyAssertion
    {
        private readonly CompressionMode _mode;
        private readonly CompressionLevel _level;
        private readonly int _threshold;

        public CompressionAssertion(CompressionMode mode, CompressionLevel level, int threshold)
        {
            _mode = mode;
            _level = level;
            _threshold = threshold;
        }

        public CompressionMode Mode
        {
            get { return _mode; }
        }
    }
}
