/*
 * Reads every row of TDefTempera into a new TDefTemperaData through the base class's FillDataSet,
 * under the table name TDefTempera. Both constructors only pass a flag on to _DABase; the
 * parameterless one passes true.
 */
using System.Data.SqlClient;
using pos.ServerConfig;
using pos.ServerDataModel;

namespace pos.ServerDataAccess.OnLineSOS
{
    public class TDefTemperaDA : _DABase
    {
        #region Sql
        /// <summary>
        ///     Sql语句<DrawerData> 
        /// </summary>
        private const string mGetDataAll = "select * from TDefTempera";
        #endregion

        #region construct
        public TDefTemperaDA()
            : base(true)
        {
        }
        public TDefTemperaDA(bool isFull)
            : base(isFull)
        {

        }
        #endregion

        public TDefTemperaData GetDataAll()
        {
            return (TDefTemperaData)this.FillDataSet(new TDefTemperaData(), mGetDataAll, "TDefTempera");
        }
    }
}
