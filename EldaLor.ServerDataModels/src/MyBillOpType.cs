using System.Xml.Serialization;

namespace EldaLor.ServerDataModels
{
	/// <summary>
    /// 单据的操作类型
    /// </summary>
    public enum MyBillOpType 
    {
        ///<summary>
        ///查看
        ///</summary>
        View         = 1,
        ///<summary>
        ///新增
        ///</summary>
        New         = 2,
        ///<summary>
        ///修改
        ///</summary>
        Edit        = 4,
        ///<summary>
        ///删除
        ///</summary>
        Delete      = 8,
        ///<summary>
        ///打印
        ///</summary>
        Print       = 16,
        ///<summary>
        ///复制
        ///</summary>
        Copy        = 32,
        ///<summary>
        ///审核
        ///</summary>
        Check       = 64,
        ///<summary>
        ///反审核
        ///</summary>
        UnCheck     = 128,
        ///<summary>
        ///领料（备货）
        ///</summary>
        PickOut     = 256,
        ///<summary>
        ///出库（司机）
        ///</summary>
        ChargeOut   = 512,
        ///<summary>
        ///入库（送货）
        ///</summary>
        AcceptIn    = 1024,
        ///<summary>
        ///制单结束
        ///</summary>
        BillEnd     = 2048,
        ///<summary>
        ///其它操作
        ///</summary>
        OpOthers    = 4096,
        ///<summary>
        /// 导出EXCEL
        /// </summary>
        Export = 8192,

    }
}
