using Microsoft.Web.Services3.Design;
using WebServiceZipFilter2;  

namespace pos.WinWSProxy
{
    /// <summary>
    /// 压缩策略
    /// </summary>
    public class ZipPolicyClient
       : Policy
    {
        /// <summary>
        /// Starts from an empty assertion list, so compression is the only assertion this policy
        /// applies.
        /// </summary>
        public ZipPolicyClient()
            : base(new PolicyAssertion[] { })
        {
            // add a compression assertion with the specified properties 

            // (deflate mode, fastest compression level,
            // 10kb threshold)
            base.Assertions.Add(new CompressionAssertion(
                CompressionMode.Deflate,
                CompressionLevel.Fastest,
                10240)
            );
        }
    }
}
