/*
 * Each empty class gives one logic interface a concrete type, and MyPrintEntity is the only one
 * with code of its own. It reads the print template list straight from the current database.
 */
using System.Data;
using EldaLor.DatabaseLibrary;
using EldaLor.ItfLogicEntity;

namespace EldaLor.ServerLogicEntity
{
    // The entities that SharedInvoke registers for the logic interfaces; GetInvokeType<T> creates
    // one for each request. Only MyPrintEntity has a member its callers use.
    public class MyCompanyEntity : ICompany { }
    public class MyRoleEntity : IRole { }
    public class MySysParameterEntity : ISysParameter { }
    public class MyUserPriEntity : IUserPri { }
    public class MySysDirEntity : ITSysDir { }
    public class MyViewEntity : ICommonView { }
    public class MyTypeEntity : ICommonType { }
    public class MyGeneralCodeEntity : ITGeneralCode { }
    public class MyUserEntity : ITUser { }
    public class MyBillSetEntity : ITBillUserSet { }
    public class MyAttribEntity : ITDefAttrib { }
    public class MySizeEntity : ITDefSize { }
    public class MyColorEntity : ITDefColor { }
    public class MyStyleEntity : ITDefStyle { }
    public class MySkuRuleEntity : ISkuRule { }
    public class MyUnitEntity : IUnit { }
    public class MyChgPriceEntity : IChgPrice { }
    public class MyBuyerEntity : ITDefBuyer { }
    public class MyProvideEntity : ITDefProvide { }
    public class MyStoreEntity : ITDefStore { }
    public class SQLHelperEntity : ISQLHelper { }
    public class MyVipEntity : ITDefVip { }
    public class MyMsgEntity : ITDefMsg { }
    public class MyBillTranEntity : IBillTran { }
    public class MyBillOrderEntity : IBillOrder { }
    public class MyBillSaleRetEntity : IBillSaleRet { }
    public class MyBillSaleEntity : IBillSale { }
    public class MyBillRetailEntity : IBillRetail { }
    public class MyBillAdjEntity : IBillAdj { }
    public class MyBillPandEntity : IBillPand { }
    public class MyDbFunctionEntity : IDbFunction { }
    public class MySysReportEntity : ISysReport { }
    public class MyPosRetailEntity : IPosRetail { }
    public class MyPayWayEntity : IPayWay { }
    public class MyFactoryEntity : ITDefFactory { }
    public class MyBillStockEntity : IBillStock { }
    public class MyBuyerDisEntity : IBuyerDis { }
    public class MyAccStockEntity : IAccStock { }
    public class MyBillPolicyEntity : IBillPolicy { }
    public class MyStorePHEntity : IStorePH { }

    /// <summary>
    /// 打印模板列表实体: 直接从当前数据库读取
    /// </summary>
    public class MyPrintEntity : IMyPrint
    {
        public DataSet GetDataAll_TSysPrtList()
        {
            // Each call creates its own DirectDbManger and a new DataSet, so the caller owns the
            // result and nothing is cached here. Every column of TSysPrtList goes into a table of
            // the same name, including the RptLayout text that CustomDesignForm writes.
            return new DirectDbManger().FillData("select * from TSysPrtList", CommandType.Text, new DataSet(), "TSysPrtList");
        }
    }
}
