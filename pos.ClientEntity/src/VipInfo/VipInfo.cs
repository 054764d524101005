/*
 * Declares a class with no members that cannot be created outside itself.
 */
namespace pos.ClientEntity.VipInfo
{
    public class VipInfo
    {
        private VipInfo()
        {
        }
        static VipInfo()
        {
        }
    }
}
