namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// 配货单的方向: 本店收货(入库)、本店发货(给代理商发货)或两者.
	/// </summary>
	public enum BusSaleDirection
	{
		/// <summary>
		/// 本店为收货店仓
		/// </summary>
		In = 0,
		/// <summary>
		/// 本店为发货店仓
		/// </summary>
		Out = 1,
		Both = 2,
		/// <summary>
		/// 从仓库收货(同 In)
		/// </summary>
		BackWare = In,
		/// <summary>
		/// 给代理商发货(同 Out)
		/// </summary>
		CreditWare = Out
	}
}
