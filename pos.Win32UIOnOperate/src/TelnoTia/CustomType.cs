namespace pos.Win32UIOnOperate.TelnoTia
{
	/// <summary>
	/// 客户扩展属性的输入方式 (TDefCustEx.ValueType)
	/// </summary>
	public enum CustomType
	{
		TextBox = 0,
		ComboBox = 1,
		CheckBox = 2
	}
}
