/*
 * Enums shared across the configuration. NetMode and SubSystem use bit values that can be
 * combined, while OrgType and ClientType are plain sequential codes.
 */
namespace EldaLor.CommonConfig
{
    /// <summary>
    /// 访问方式
    /// </summary>
    public enum ZendeviaNetMode
    {
        LAN = 0x0001,
        WAN = 0x0002,
        Modem = 0x0004,
    }

    public enum ZendeviaSubSystem
    { 
        Company=0x0001,
        Branch = 0x0002,
        Buyer = 0x0004,
        POS = 0x0008,
        /// <summary>
        /// The value 0x10 is skipped, so RemoteWarehouse is bit 5.
        /// </summary>
        RemoteWarehouse = 0x0020
    }

    public enum ZendeviaOrgType
    { 
        Company = 0x01,
        Branch = 0x02,
        Buyer = 0x03
    }

    public enum ZendeviaClientType
    { 
        Stand = 0,
        SYTEBEX = 1
    }
}
