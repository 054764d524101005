/*
 * Creates a data set with one eleven-column table, TDefMsg, built from the public name constants
 * and attached in the constructor. The identifiers m_FILES and m_FILESIZE hold the mixed-case
 * column names Files and FileSize.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace pos.ServerDataModel
{
    /// <summary>
    ///		Represents a strongly typed in-memory cache of data.
    /// </summary>
    public class TDefMsgData : System.Data.DataSet
    {		
        #region 表TDefMsg的列变量

       public  const string mTableTDefMsg = "TDefMsg";
       public  const string m_MessageId = "MessageId";       
       public  const string m_Sender = "Sender";       
       public  const string m_SendTime = "SendTime";    
       public  const string m_Title = "Title";    
       public  const string m_Content = "Content";    
       public  const string m_Receiver = "Receiver";    
       public  const string m_Received = "Received";    
       public  const string m_ReceiveTime = "ReceiveTime";    
       public  const string m_UserName = "UserName";    
       public  const string m_FILES = "Files";
       public  const string m_FILESIZE = "FileSize";
        #endregion
		
		public TDefMsgData()
		{
			this.DataSetName = "TDefMsgData";
			#region 初始化表格TDefMsg的列
			DataTable table = new DataTable(mTableTDefMsg);
            // MessageId is a string here, but TDefMsgTranData declares MessageId as Decimal.
            // Moving a value between the two sets converts it: "42" becomes 42m, and a non-numeric
            // id makes the assignment throw.
            table.Columns.Add(m_MessageId, typeof(System.String));
            table.Columns.Add(m_Sender, typeof(System.String));
            table.Columns.Add(m_SendTime, typeof(System.DateTime));
            table.Columns.Add(m_Title, typeof(System.String));
            table.Columns.Add(m_Content, typeof(System.String));
            table.Columns.Add(m_Receiver, typeof(System.String));
            // Received is Boolean here but Byte in TDefMsgTranData. An unset cell reads as
            // DBNull.Value, not false.
            table.Columns.Add(m_Received, typeof(System.Boolean));
            table.Columns.Add(m_ReceiveTime, typeof(System.DateTime));
            table.Columns.Add(m_UserName, typeof(System.String));
            table.Columns.Add(m_FILES, typeof(System.String));
            table.Columns.Add(m_FILESIZE, typeof(System.Int32)); 
            this.Tables.Add(table);   
            #endregion
		}
	}
}
