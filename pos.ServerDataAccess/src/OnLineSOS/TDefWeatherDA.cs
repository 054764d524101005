/*
 * Loads every row of the weather factor definition table into a new TDefWeatherData data set
 * through the base class's FillDataSet, under a table named TDefWeather.
 */
using pos.ServerDataModel;

namespace pos.ServerDataAccess.OnLineSOS
{
    /// <summary>
    /// 天气因子定义
    /// </summary>
    public class TDefWeatherDA : _DABase
    {
        //获取系统中所有的记录的SQL语句
        private const string mGetDataAll =
            "select * from TDefWeather";

        /// <summary>
        /// Passes true to the base constructor, so it behaves like TDefWeatherDA(true).
        /// </summary>
        public TDefWeatherDA()
            : base(true)
        {
        }

        public TDefWeatherDA(bool isFill)
            : base(isFill)
        {
        }

        /// <summary>
        /// 取天气因子定义表内所有的记录内容
        /// 
        /// 表内所有记录内容作为一个数据包TDefWeatherData对象返回
        /// 其记录内容作为名称为TDefWeather的DataTable对象存储在该数据包中
        /// </summary>
        /// <returns>包含天气因子定义所有记录内容的数据包TDefWeatherData对象</returns>
        public TDefWeatherData GetDataAll()
        {
            // FillDataSet's result is cast back to TDefWeatherData, the type passed in.
            return (TDefWeatherData)FillDataSet(new TDefWeatherData(), mGetDataAll, "TDefWeather");
        }
    }
}
