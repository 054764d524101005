/*
 * Abstract base for promotion policies that only holds a store id, stored in a protected field
 * that subclasses can also access directly.
 */
namespace pos.ClientEntity.MultiPolicy
{
	/// <summary>
	/// 促销基类
	/// </summary>
	public abstract class MultiPolicyBase 
    {
        protected string _store=string.Empty;

        protected MultiPolicyBase()
        {
        }
        
        public virtual string StoreId
        {
            get
            {
                return _store;
            }
            set
            {
                _store=value;
            }
        }
	}
}
