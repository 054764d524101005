/*
 * Checks that SharedInvoke maps each interface to its local entity and how mode settings change
 * that. In OnlyRemote mode a Read lookup gives null, yet with IsOnlyLAN set the local entity comes
 * back even for RemoteWebServices. The finally block restores both static settings for the other
 * tests in the PrtDb collection.
 */
using EldaLor.CommonFunction;
using EldaLor.DataInvokeTool;
using EldaLor.ItfLogicEntity;
using EldaLor.ServerLogicEntity;
using Xunit;

namespace PrinterToolTests
{
    [Collection("PrtDb")]
    public class SharedInvokeTests
    {
        [Fact]
        public void InterfacesMapToTheirEntitiesAndTheLanSettingOverridesTheMode()
        {
            Assert.IsType<MyPrintEntity>(SharedInvoke.GetInvokeType<IMyPrint>(DataInvokeMode.Read));
            Assert.IsType<SQLHelperEntity>(SharedInvoke.GetInvokeType<ISQLHelper>());
            try
            {
                SharedInvoke.itobj.InvokerMode = InvokeTool.InvokeModeEnum.OnlyRemote;
                Assert.Null(SharedInvoke.GetInvokeType<IMyPrint>(DataInvokeMode.Read));
                SharedInvoke.IsOnlyLAN = true;
                Assert.IsType<MyPrintEntity>(SharedInvoke.GetInvokeType<IMyPrint>(DataInvokeMode.RemoteWebServices));
            }
            finally
            {
                SharedInvoke.itobj.InvokerMode = InvokeTool.InvokeModeEnum.Default;
                SharedInvoke.IsOnlyLAN = false;
            }
        }
    }
}
