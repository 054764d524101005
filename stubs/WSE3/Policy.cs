// Stand-in for Microsoft.Web.Services3.Design.Policy and PolicyAssertion (WSE 3.0), which cannot be
// had: a policy is the list of assertions a client protocol applies to its calls.
using System.Collections.ObjectModel;

namespace Microsoft.Web.Services3.Design
{
    public abstract class PolicyAssertion
    {
    }

    public class Policy
    {
        private readonly Collection<PolicyAssertion> _assertions = new Collection<PolicyAssertion>();

        public Policy(PolicyAssertion[] assertions)
        {
            foreach (PolicyAssertion assertion in assertions)
                _assertions.Add(assertion);
        }

        public Collection<PolicyAssertion> Assertions
        {
            get { return _assertions; }
        }
    }
}
