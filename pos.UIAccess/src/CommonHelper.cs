/*
 * Passes a caller-supplied SQL query to TSysDirDA and returns the resulting MySysDirData
 * unchanged.
 */
using pos.ClientDataModel;
using pos.ClientDataAccess;

namespace pos.UIAccess
{
    public class CommonHelper
    {
        public static MySysDirData GetDirDataBySql(string sql)
        {
            return new TSysDirDA().GetDataBySql(sql);
        }
    }
}
