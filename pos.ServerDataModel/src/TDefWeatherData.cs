/*
 * Builds a DataSet with one table that pairs a weather code with a remark string, using the public
 * constants as table and column names.
 */
namespace pos.ServerDataModel
{
	using System;
	using System.Data;
	

	public class TDefWeatherData : System.Data.DataSet
	{
		#region
		public const string mTableWeather = "TDefWeather";

		public const string m_Weather		= "Weather";
		public const string m_Remark		= "Remark";
		#endregion

		public TDefWeatherData()
		{
			this.DataSetName = "TDefWeatherData";

			DataTable TableWeather		= new DataTable(mTableWeather);
			// Weather is typed Int16, so any value stored in it must fit between -32768 and 32767.
			TableWeather.Columns.Add(m_Weather,		typeof(System.Int16));
			TableWeather.Columns.Add(m_Remark,		typeof(System.String));
			this.Tables.Add(TableWeather);
		}
	 
	}
}
