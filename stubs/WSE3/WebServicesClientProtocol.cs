// Stand-in for Microsoft.Web.Services3.WebServicesClientProtocol (WSE 3.0), which cannot be had.
// The generated *PWSWse proxies derive from it and call SetPolicy; here it is a plain
// SoapHttpClientProtocol that keeps the policy and lets its compression assertion ask for
// compressed answers at the HTTP level.
using System;
using System.Net;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3.Design;
using WebServiceZipFilter2;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private Policy _policy;

        public void SetPolicy(Policy policy)
        {
            _policy = policy;
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);
            HttpWebRequest http = request as HttpWebRequest;
            if (http != null && _policy != null)
            {
                foreach (PolicyAssertion assertion in _policy.Assertions)
                {
                    CompressionAssertion zip = assertion as CompressionAssertion;
                    if (zip != null)
                        http.AutomaticDecompression |= zip.Mode == CompressionMode.GZip
                            ? DecompressionMethods.GZip : DecompressionMethods.Deflate;
                }
            }
            return request;
        }
    }
}
