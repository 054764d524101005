/*
 * Comparison operators for promotion conditions; None is 4, and the inclusive comparisons come
 * after it.
 */
namespace pos.ClientEntity.MultiPolicy

{
    /// <summary>
    /// 条件操作符
    /// </summary>
    public enum QAOperater
    {
        Equal = 0,
        NotEqual = 1,
        Bigger = 2,
        Smaller = 3,
        None = 4,
        BigAndEqual = 5,
        SmallAndEqual = 6
    }
}
