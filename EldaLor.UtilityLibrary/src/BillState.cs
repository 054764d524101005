namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 对单据操作的类型
    /// </summary>
    public enum BillOperationState
    {
        /// <summary>
        /// 单据只能查看
        /// </summary>
        View = 1,
        /// <summary>
        /// 新增操作
        /// </summary>
        New=2,
        /// <summary>
        /// 编辑操作
        /// </summary>
        Edit=3,
        /// <summary>
        /// 拣货
        /// </summary>
        PickOut=6,
        /// <summary>
        /// 出库记账
        /// </summary>
        Charge=7,
        /// <summary>
        /// 取消出库
        /// </summary>
        UnCharge=8,
        /// <summary>
        /// 验收入库
        /// </summary>
        Accept=9,
        /// <summary>
        /// 取消验收
        /// </summary>
        UnAccept=10,
        /// <summary>
        /// 未指定操作
        /// </summary>
        None=0,
        /// <summary>
        /// 新增操作(同New)
        /// </summary>
        Create=New,
        AddState=New,
        /// <summary>
        /// 只读查看(同View)
        /// </summary>
        Read=View,
        LoadState=View,
        /// <summary>
        /// 编辑操作(同Edit)
        /// </summary>
        Update=Edit,
        EditState=Edit,
        /// <summary>
        /// 编辑付款单
        /// </summary>
        EditPayBill=13,
    }

    /// <summary>
    /// 单据操作的类
    /// </summary>
    public class BillState
    {
        /// <summary>
        /// 单据操作是文字的数组.
        /// </summary>
        public static string[] BillOperationStateText = new string[13] { "",
            "查看",//1
            "新增",//2
            "编辑",//3
            "审核",//4
            "取消审核",//5
            "拣货",//6
            "出库记账",//7
            "取消出库",//8
            "验收入库",//9
            "取消验收",//10
            "删除",//11
            "打印预览"};//12
    }
}
