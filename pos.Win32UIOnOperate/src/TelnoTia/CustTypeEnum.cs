namespace pos.ClientLogic
{
	/// <summary>
	/// 客户类型 (TDefCustEx.custtype): 普通客户或会员
	/// </summary>
	public enum CustTypeEnum
	{
		Customer = 0,
		Vip = 1
	}
}
