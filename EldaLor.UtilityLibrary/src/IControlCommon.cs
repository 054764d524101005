namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 集成控件的公共属性和方法.
    /// </summary>
    public interface IControlCommon
    {
        /// <summary>使用按回车键焦点而条到下一个控件．</summary>
        bool IsUsedEnterNext { get; set; }
    }
}
