using System.Data;

namespace EldaLor.ItfLogicEntity
{
    // The logic interfaces that SharedInvoke maps to their entities. Callers use a member of
    // IMyPrint only; each other interface is the key GetInvokeType<T> looks up and declares no member.
    public interface ICompany { }
    public interface IRole { }
    public interface ISysParameter { }
    public interface IUserPri { }
    public interface ITSysDir { }
    public interface ICommonView { }
    public interface ICommonType { }
    public interface ITGeneralCode { }
    public interface ITUser { }
    public interface ITBillUserSet { }
    public interface ITDefAttrib { }
    public interface ITDefSize { }
    public interface ITDefColor { }
    public interface ITDefStyle { }
    public interface ISkuRule { }
    public interface IUnit { }
    public interface IChgPrice { }
    public interface ITDefBuyer { }
    public interface ITDefProvide { }
    public interface ITDefStore { }
    public interface ISQLHelper { }
    public interface ITDefVip { }
    public interface ITDefMsg { }
    public interface IBillTran { }
    public interface IBillOrder { }
    public interface IBillSaleRet { }
    public interface IBillSale { }
    public interface IBillRetail { }
    public interface IBillAdj { }
    public interface IBillPand { }
    public interface IDbFunction { }
    public interface ISysReport { }
    public interface IPosRetail { }
    public interface IPayWay { }
    public interface ITDefFactory { }
    public interface IBillStock { }
    public interface IBuyerDis { }
    public interface IAccStock { }
    public interface IBillPolicy { }
    public interface IStorePH { }

    /// <summary>
    /// 打印模板列表
    /// </summary>
    public interface IMyPrint
    {
        /// <summary>
        /// 取全部打印模板, 数据集中表名为TSysPrtList
        /// </summary>
        DataSet GetDataAll_TSysPrtList();
    }
}
