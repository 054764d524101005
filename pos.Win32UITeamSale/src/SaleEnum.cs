/*
 * Three enums: bill status codes spaced by 100, a bill operation mode, and a client type.
 */
namespace pos.Win32UITeamSale
{
    public enum BillStatusEnum
    {
        /// <summary>
        /// int.MinValue stays apart from every real status, including Abolished at -1.
        /// </summary>
        None = int.MinValue,
        Abolished = - 1,
        Orignal = 0,
        Checked = 100,
        OutPicked = 200,
        OutCharged = 300,
        InAccepted = 400
    }

    public enum BillOperateState
    {
        None,
        New,
        Edit,
        View,
        Charge,
        Accept
    }

    public enum SpecClientType
    {
        Common = 0,
        XianTorbevo = 1,
        BeiJing = 2,
    }
}
