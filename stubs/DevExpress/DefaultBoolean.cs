// Stands in for DevExpress.Utils.DefaultBoolean (DevExpress is not served by any registry).
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
