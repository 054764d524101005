namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// 会员档案窗口的操作状态
	/// </summary>
	public enum VipBillState
	{
		/// <summary>
		/// 只能查看
		/// </summary>
		View = 1,
		/// <summary>
		/// 新会员
		/// </summary>
		New = 2,
		/// <summary>
		/// 修改会员资料
		/// </summary>
		Edit = 3
	}
}
