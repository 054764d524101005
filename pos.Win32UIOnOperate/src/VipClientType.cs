namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// 会员管理的客户类型 (总部参数 P004), 取值同团购的 SpecClientType.
	/// </summary>
	public enum VipClientType : byte
	{
		Common = 0,
		XianTorbevo = 1,
		BeiJing = 2
	}
}
