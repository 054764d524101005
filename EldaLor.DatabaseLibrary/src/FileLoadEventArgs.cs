/*
 * Event argument types carrying a loaded file's name or an exported DataSet to handlers.
 */
namespace EldaLor.DatabaseLibrary
{
    public class FileLoadEventArgs : System.EventArgs
    {
        public string FileName;

        public FileLoadEventArgs(string fileName)
        {
            FileName = fileName;
        }
    }

    public class DataSetExportEventArgs : System.EventArgs
    {
        /// <summary>
        /// Holds the caller's DataSet reference as passed to the constructor.
        /// </summary>
        public System.Data.DataSet ExportedDataSet;

        public DataSetExportEventArgs(System.Data.DataSet exportedDataSet)
        {
            ExportedDataSet = exportedDataSet;
        }
    }
}
