namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// 单据明细窗口的操作状态 (取值同 EldaLor.UtilityLibrary.BillOperationState)
	/// </summary>
	public enum BillOpState
	{
		None = 0,
		/// <summary>
		/// 只能查看
		/// </summary>
		View = 1,
		/// <summary>
		/// 新增
		/// </summary>
		New = 2,
		/// <summary>
		/// 编辑
		/// </summary>
		Edit = 3,
		/// <summary>
		/// 出库记账
		/// </summary>
		Charge = 7,
		/// <summary>
		/// 验收入库
		/// </summary>
		Accept = 9
	}
}
