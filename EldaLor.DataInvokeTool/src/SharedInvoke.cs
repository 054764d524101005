/*
 * Builds one process-wide InvokeTool that maps each logic interface to the entity class that
 * implements it, and exposes it through static forwarders. The static constructor creates the
 * tool, sets its default access mode to ModeD and registers every interface-to-entity pair, all
 * with ModeD. Both GetInvokeType overloads and the DefaultMode and IsOnlyLAN properties pass
 * straight through to that single instance, so a value set by one caller is seen by every other
 * caller. Callers need no setup step, because the runtime finishes the constructor before any of
 * these members can run.
 */
using EldaLor.ItfLogicEntity;
using EldaLor.ServerLogicEntity;
using EldaLor.CommonFunction;

namespace EldaLor.DataInvokeTool
{
    /// <summary>
    /// 通用共享数据层注册类
    /// </summary>
    public class SharedInvoke
    {
        /// <summary>
        /// The single tool behind every member of this class; because the field is public,
        /// assigning a new InvokeTool here replaces the registrations that all the forwarders below
        /// resolve against.
        /// </summary>
        public static InvokeTool itobj;

        /// <summary>
        /// The runtime runs this once, before the first access to any static member, and does so
        /// safely across threads; if any Register call throws, the runtime raises
        /// TypeInitializationException and the class stays unusable for the rest of the process.
        /// </summary>
        static SharedInvoke()
        {
            // The default mode is set before the registrations, so the tool already has it before
            // any mapping is added.
            itobj = new InvokeTool();
            itobj.DefaultMode = DataInvokeMode.ModeD; //设置为默认数据访问方式为DataSet对象
            //注册每个逻辑接口到实体类的映射关系
            itobj.Register(typeof(ICompany), typeof(MyCompanyEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IRole), typeof(MyRoleEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ISysParameter), typeof(MySysParameterEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IUserPri), typeof(MyUserPriEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITSysDir), typeof(MySysDirEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ICommonView), typeof(MyViewEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ICommonType), typeof(MyTypeEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITGeneralCode), typeof(MyGeneralCodeEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITUser), typeof(MyUserEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITBillUserSet), typeof(MyBillSetEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefAttrib), typeof(MyAttribEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefSize), typeof(MySizeEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefColor), typeof(MyColorEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefStyle), typeof(MyStyleEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ISkuRule), typeof(MySkuRuleEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IUnit), typeof(MyUnitEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IChgPrice), typeof(MyChgPriceEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefBuyer), typeof(MyBuyerEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefProvide), typeof(MyProvideEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefStore), typeof(MyStoreEntity), DataInvokeMode.ModeD);
            // Unlike the other pairs, this one maps the SQL helper interface, and its entity class
            // name has no My prefix.
            itobj.Register(typeof(ISQLHelper), typeof(SQLHelperEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefVip), typeof(MyVipEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefMsg), typeof(MyMsgEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillTran), typeof(MyBillTranEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillOrder), typeof(MyBillOrderEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillSaleRet), typeof(MyBillSaleRetEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillSale), typeof(MyBillSaleEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillRetail), typeof(MyBillRetailEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillAdj), typeof(MyBillAdjEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillPand), typeof(MyBillPandEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IDbFunction), typeof(MyDbFunctionEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ISysReport), typeof(MySysReportEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IMyPrint), typeof(MyPrintEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IPosRetail), typeof(MyPosRetailEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IPayWay), typeof(MyPayWayEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(ITDefFactory), typeof(MyFactoryEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillStock), typeof(MyBillStockEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBuyerDis), typeof(MyBuyerDisEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IAccStock), typeof(MyAccStockEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IBillPolicy), typeof(MyBillPolicyEntity), DataInvokeMode.ModeD);
            itobj.Register(typeof(IStorePH), typeof(MyStorePHEntity), DataInvokeMode.ModeD);
        }

        /// <summary>
        /// 取指定访问方式的访问对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="mode">数据库访问方式枚举</param>
        /// <returns></returns>
        public static T GetInvokeType<T>(DataInvokeMode mode)
        {
            // Resolves T through the shared tool for the given mode; what is returned for a T that
            // is not registered above depends on InvokeTool.
            return itobj.GetInvokeType<T>(mode);
        }

        /// <summary>
        /// 取默认访问方式的访问对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetInvokeType<T>()
        {
            // Leaves the choice of mode to InvokeTool; the constructor sets its default to ModeD,
            // the mode used by every registration here.
            return itobj.GetInvokeType<T>();
        }

        /// <summary>
        /// 默认访问类型
        /// </summary>
        public static DataInvokeMode DefaultMode
        {
            get { return itobj.DefaultMode; }
            // Changes the default on the shared instance, so every later mode-less GetInvokeType
            // call in the process is affected.
            set { itobj.DefaultMode = value; }
        }

        /// <summary>
        /// 是否在独立局域网中使用
        /// </summary>
        public static bool IsOnlyLAN
        {
            get { return itobj.IsOnlyLAN; }
            // Stored on the shared InvokeTool, which is where the flag takes effect; setting it
            // from any caller changes it for all.
            set { itobj.IsOnlyLAN = value; }
        }
    }
}
