/*
 * Holds two lists that are created with each instance and exposed through getter-only properties,
 * so callers can change their contents but never replace either list.
 */
using System.Collections;

namespace pos.ClientEntity.MultiPolicy
{
    public class MSRecRelation
    {
        private ArrayList _mpal = new ArrayList();
        private ArrayList _skual = new ArrayList();

        public MSRecRelation()
        {
        }

        public ArrayList MPAL
        {
            get
            {
                return _mpal;
            }
        }

        public ArrayList SkuAL
        {
            get
            {
                return _skual;
            }
        }
    }
}
