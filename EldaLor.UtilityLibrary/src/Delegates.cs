using System.Data;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 委派：刷新DataGrid委派
    /// </summary>
    public delegate void deleRefresh(DataSet ds);

}
