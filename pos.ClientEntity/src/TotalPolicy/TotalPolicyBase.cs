/*
 * Holds a store id that derived policy classes can read or override; the protected constructor
 * means only subclasses create it.
 */
using pos.ClientDataModel;

namespace pos.ClientEntity.TotalPolicy
{
	/// <summary>
	/// 整合促销策略执行的基本操作类
	/// </summary>
	public class TotalPolicyBase
	{
        protected string _store = string.Empty;

        protected TotalPolicyBase()
        {
        }
		public virtual string StoreId
		{
			get
			{
				return this._store;
			}
			set
			{
				this._store=value;
			}
		}
	}
}
