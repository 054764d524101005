/*
 * Data access for an internal messaging feature, where each message row in TDefMsg has one
 * TDefMsgTran row per receiver holding that receiver's read flag and read time. The read methods
 * build a parameterized query and pass it to the base class's FillDataSet, which loads the rows
 * into a new TDefMsgData under the table name "TDefMsg". The write methods reuse the base class's
 * shared insert, update and delete commands and its DBDataAdapter, so each one clears and rebuilds
 * the command parameters before running. InsertData writes the message first and then its receiver
 * rows, because the receiver rows need the new MessageId.
 */
namespace pos.ServerDataAccess
{
    #region

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using ServerConfig;
    using ServerDataModel;
    using TypeDefine;

    #endregion

    /// <summary>
    ///     Contains methods for database operation on TDefMsg table
    /// </summary>
    public class TDefMsgDA : _DABase
    {
        #region Fields

        /// <summary>
        /// Lists a receiver's unread messages with the sender's UserName. Because the joins are
        /// inner joins, a message whose sender has no TSysUser row is left out.
        /// </summary>
        private const string getbyreceiver =
              "select a.* ,b.Receiver as Receiver,b.Received as Received,b.ReceiveTime as ReceiveTime "
            + ",c.UserName from TDefMsg a "
            + "inner join TDefMsgTran b on a.MessageId = b.MessageId "
            + " inner join TSysUser c on a.Sender = c.UserId "
            + "where b.Receiver = @Receiver and b.Received = 0";
        /// <summary>
        /// Same shape as getbyreceiver but with Received = 1, so it lists the messages the receiver
        /// has already read.
        /// </summary>
        private const string getreceived =
              "select a.* ,b.Receiver as Receiver,b.Received as Received,b.ReceiveTime as ReceiveTime"
            + ",  c.UserName from TDefMsg a "
            + "inner join TDefMsgTran b on a.MessageId = b.MessageId "
            + " inner join TSysUser c on a.Sender = c.UserId "
            + "where b.Receiver = @Receiver and b.Received = 1";
        /// <summary>
        /// Lists the header columns of a sender's messages without joining TDefMsgTran, so a
        /// message sent to several receivers still comes back as one row.
        /// </summary>
        private const string getSend =
              "select a.MessageId,a.Sender,a.SendTime,a.Title,b.UserName "
            + " from TDefMsg a inner join TSysUser b "
            + "on a.Sender = b.UserId where Sender = @Sender";
        /// <summary>
        /// Returns one row per receiver row of the given message, holding the message columns
        /// followed by that receiver's transfer columns.
        /// </summary>
        private const string getContentById =
            "select a.* ,b.* from TDefMsg a inner join TDefMsgTran "
            + " b on a.MessageId = b.MessageId " 
            + " where a.MessageId = @MessageId";
        private const string m_updateMsgTran =
            "Update TDefMsgTran set Received=@Received,ReceiveTime=@ReceiveTime " +
            " where FlowNo=@FlowNo";
        private const string m_insertMsgTran =
            "Insert into TDefMsgTran(MessageId,Receiver,Received,ReceiveTime) " +
            " Values(@MessageId,@Receiver,@Received,@ReceiveTime)";
        private const string m_updateMsgTran2 =
            "Update TDefMsgTran set Received=@Received,ReceiveTime=@ReceiveTime " +
            " where FlowNo=@FlowNo";
        #endregion

        /// <summary>
        /// The parameterless constructor passes true to the base class, so new TDefMsgDA() behaves
        /// like new TDefMsgDA(true).
        /// </summary>
        public TDefMsgDA() : base(true)
        {
        }

        public TDefMsgDA(bool isFill) : base(isFill)
        {
        }

        /// <summary>
        /// Returns every message addressed to the receiver, read or unread, with its read flag,
        /// read time and sender name. The Content column is not selected, so this result is only a
        /// header list.
        /// </summary>
        public TDefMsgData GetDataByReceiver(string receiver)
        {
            string sql =
                  "select a.MessageId,a.Sender,a.SendTime,a.Title,b.Received,b.ReceiveTime,c.UserName from TDefMsg a "
                 + "  inner join TDefMsgTran "
                 + " b on a.MessageId = b.MessageId "
                + " inner join TSysUser c on a.Sender = c.UserId " 
                + " where b.Receiver =@Receiver";
            // The source column "Receiver" ties the parameter to a DataTable column by name; for
            // this query only the Value assigned below is used.
            SqlParameter[] parms = new SqlParameter[1]
                                      {
                                          new SqlParameter(
                                              "@Receiver", DBCustomType.String.type,
                                              DBCustomType.String.length, "Receiver")
                                      };
            parms[0].Value = receiver;
            return (TDefMsgData) FillDataSet(new TDefMsgData(), sql, parms, "TDefMsg");
        }

        /// <summary>
        /// Looks up one message together with the transfer row of one receiver. If that receiver
        /// was not sent the message, the inner join leaves the TDefMsg table empty.
        /// </summary>
        public TDefMsgData GetDataByMid_Receiver(int messageid, string receiver)
        {
            string sql =
                "select a.* ,b.* from TDefMsg a inner join TDefMsgTran "
                +" b on a.MessageId = b.MessageId where a.MessageId =@MessageId and b.Receiver = @Receiver";
            SqlParameter[] parms = new SqlParameter[2]
                                      {
                                          new SqlParameter(
                                              "@MessageId", SqlDbType.Int, 20, "MessageId"),
                                          new SqlParameter(
                                              "@Receiver",DBCustomType.String.type,
                                              DBCustomType.String.length, "Receiver")
                                      };
            parms[0].Value = messageid;
            parms[1].Value = receiver;
           
            return (TDefMsgData) FillDataSet(new TDefMsgData(), sql, parms, "TDefMsg");
        }

        /// <summary>
        /// Filters on the message's sender instead of a receiver. The result holds one row for each
        /// receiver of the message, and it is empty if the id was not sent by this sender.
        /// </summary>
        public TDefMsgData GetDataByMid_Sender(int messageid, string sender)
        {
            string sql =
               "select a.* ,b.* from TDefMsg a inner join TDefMsgTran "
                +" b on a.MessageId = b.MessageId where a.MessageId =@MessageId and a.Sender = @Sender";
            SqlParameter[] parms = new SqlParameter[2]
                                      {
                                          new SqlParameter(
                                              "@MessageId", SqlDbType.Int, 400, "MessageId"),
                                          new SqlParameter(
                                              "@Sender",DBCustomType.String.type,
                                              DBCustomType.String.length, "Sender")
                                      };
            parms[0].Value = messageid;
            parms[1].Value = sender;
            
            return (TDefMsgData) FillDataSet(new TDefMsgData(), sql, parms, "TDefMsg");
        }

        /// <summary>
        /// Same filter as the unread branch of GetDataByReceiver, but through the shared
        /// getbyreceiver query, which returns all message columns including the content.
        /// </summary>
        public TDefMsgData GetByReceiver(string receiver)
        {
            SqlParameter[] parms = new SqlParameter[1]
                                      {
                                          new SqlParameter(
                                              "@Receiver",DBCustomType.String.type,
                                              DBCustomType.String.length, "Receiver")
                                      };
            parms[0].Value = receiver;
            return (TDefMsgData) FillDataSet(new TDefMsgData(), getbyreceiver, parms, "TDefMsg");
        }

        public TDefMsgData GetReceived(string receiver)
        {
            SqlParameter[] parms = new SqlParameter[1]
                                      {
                                          new SqlParameter(
                                              "@Receiver", DBCustomType.String.type,
                                              DBCustomType.String.length, "Receiver")
                                      };
            parms[0].Value = receiver;

            return (TDefMsgData) FillDataSet(new TDefMsgData(), getreceived, parms, "TDefMsg");
        }

        /// <summary>
        /// The sender name is passed as a parameter, never concatenated into the SQL, so any
        /// characters in it reach the server only as data.
        /// </summary>
        public TDefMsgData GetSend(string sender)
        {
            SqlParameter[] parms = new SqlParameter[1]
                                      {
                                          new SqlParameter(
                                              "@Sender", DBCustomType.String.type,
                                              DBCustomType.String.length, "Sender")
                                      };
            parms[0].Value = sender;
            return (TDefMsgData) FillDataSet(new TDefMsgData(), getSend, parms, "TDefMsg");
        }

        /// <summary>
        /// No receiver or sender filter is applied, so the result holds every receiver's row for
        /// the message, for example three rows for a message sent to three users.
        /// </summary>
        public TDefMsgData GetContentById(int messageid)
        {
            SqlParameter[] parms = new SqlParameter[1]
                                      {
                                          new SqlParameter(
                                              "@MessageId", SqlDbType.Int, 400, "MessageId")
                                      };
            parms[0].Value = messageid;

            return (TDefMsgData) FillDataSet(new TDefMsgData(), getContentById, parms, "TDefMsg");
        }

        /// <summary>
        /// Writes changed TDefMsgTran rows back inside a transaction. The rows must be in the
        /// DataSet's "TDefMsg" table, the name the read methods use when filling, and each row must
        /// carry FlowNo, Received and ReceiveTime columns.
        /// </summary>
        public bool UpdateMsgTranData(DataSet dtdata)
        {
            BeginTransaction();
            // The three commands belong to the base class and keep parameters from earlier calls,
            // so they are cleared before new parameters are added for this operation.
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();
            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText =
                "Update TDefMsgTran set Received=@Received,ReceiveTime=@ReceiveTime " +
                " where FlowNo=@FlowNo";
            // Each parameter's source column names the DataRow column whose value the adapter
            // copies into it, row by row, during Update.
            SqlParameter[] parms = new[]
                                      {
                                          new SqlParameter(

                                           "@FlowNo", DBCustomType.FlowNo.type,
                                           DBCustomType.FlowNo.length, "FlowNo"),

                                          new SqlParameter(

                                           "@Received",DBCustomType.Boolean.type,
                                           DBCustomType.Boolean.length, "Received"),

                                          new SqlParameter(

                                            "@ReceiveTime", DBCustomType.DateNoDefault.type,
                                            DBCustomType.DateNoDefault.length, "ReceiveTime")

                                      };
            AddCommandParms(DBUpdateCommand, parms);
            try
            {
                // The connection is opened only when it is not already open, so a caller that left
                // it open keeps using the same connection.
                if (DBConnection.State != ConnectionState.Open)
                    DBOpen();
                // DataAdapter.Update sends one command for each row whose RowState is not
                // Unchanged. A row that was only modified runs the UPDATE above, keyed on its
                // FlowNo.
                DBDataAdapter.Update(dtdata, "TDefMsg");
                CommitTransaction();
            }
            catch (SqlException se)
            {
                // Any failure rolls back every row written so far in this call, and the error is
                // logged and reported as false instead of being thrown.
                RollbackTransaction();
                LogManager.WriteSQLError(se);
                return false;
            }
            catch (Exception e)
            {
                RollbackTransaction();
                LogManager.WriteError(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves a new message and its receiver rows, returning true only if both steps succeed.
        /// Only the first row of maindata's "TDefMsg" table is saved, and dtdata must hold a
        /// "TDefMsgTran" table because it is read without a null check.
        /// </summary>
        public bool InsertData(DataSet maindata, DataSet dtdata)
        {
            if ((maindata == null) ||
                (maindata.Tables["TDefMsg"] == null) ||
                (maindata.Tables["TDefMsg"].Rows.Count == 0))
                return false;
            DataRow dr = maindata.Tables["TDefMsg"].Rows[0];
            // DBNull.ToString() returns an empty string, so a missing Sender, Title or Content is
            // sent to the server as an empty string, not as NULL.
            string sender = dr["Sender"].ToString();
            string sendtime = dr["SendTime"].ToString();
            string title = dr["Title"].ToString();
            string content = dr["Content"].ToString();

            string sql = "Insert into TDefMsg(Sender,SendTime,Title,Content) " +
                " Values(@Sender,@SendTime,@Title,@Content); select SCOPE_IDENTITY()  ";
            object obj = null;
            DBInsertCommand.Parameters.Clear();
            DBInsertCommand.CommandType = CommandType.Text;
            DBInsertCommand.CommandText = sql;
            // SqlParameter(string, object) infers the SQL type from the value. Since every value
            // here is a string, SendTime reaches the server as text and is converted there.
            AddCommandParms(DBInsertCommand, new[]
                                      {
                                          new SqlParameter("@Sender", (object) sender),
                                          new SqlParameter("@SendTime", (object) sendtime),
                                          new SqlParameter("@Title", (object) title),
                                          new SqlParameter("@Content", (object) content)
                                      });
            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    DBOpen();
                // ExecuteScalar returns the first column of the first row, which is the
                // SCOPE_IDENTITY() value, not the count of inserted rows.
                obj = DBInsertCommand.ExecuteScalar();
            }
            catch (SqlException se)
            {
                LogManager.WriteSQLError(se);
                return false;
            }
            catch (Exception e)
            {
                LogManager.WriteError(e);
                return false;
            }
            // The new message's id is returned by the insert itself through SCOPE_IDENTITY(). If
            // it is null, the recipients are not saved and the method returns false.
            if (obj == null || obj is DBNull)
            {
                return false;
            }
            // SCOPE_IDENTITY() returns a numeric value, so obj is a decimal. For example, an
            // identity of 42 becomes the string "42", which is written into each receiver row
            // below.
            string messageid = obj.ToString();
            foreach (DataRow dr1 in dtdata.Tables["TDefMsgTran"].Rows)
            {
                // A deleted row's current values cannot be read or written without an exception,
                // so deleted rows are skipped and keep their original MessageId.
                if (dr1.RowState != DataRowState.Deleted)
                {
                    dr1["MessageId"] = messageid;
                }
            }
            DBInsertCommand.Parameters.Clear();
            DBUpdateCommand.Parameters.Clear();
            DBDeleteCommand.Parameters.Clear();
            DBInsertCommand.CommandType = CommandType.Text;
            // New receiver rows are inserted with m_insertMsgTran. FlowNo is not listed, so it is
            // assumed to be filled in by the database.
            DBInsertCommand.CommandText = m_insertMsgTran;
            SqlParameter[] parms = new[]
                                      {
                                          new SqlParameter(
                                           "@MessageId",DBCustomType.Number.type,
                                           DBCustomType.Number.length, "MessageId"),
                                          new SqlParameter(
                                           "@Receiver",DBCustomType.String.type,
                                           DBCustomType.String.length, "Receiver"),
                                          new SqlParameter(
                                           "@Received",DBCustomType.Boolean.type,
                                           DBCustomType.Boolean.length, "Received"),
                                          new SqlParameter("@ReceiveTime", DBCustomType.DateNoDefault.type,
                                           DBCustomType.DateNoDefault.length, "ReceiveTime")
                                      };
            AddCommandParms(DBInsertCommand,parms);
            // The UPDATE is set up again because the adapter may also hold modified receiver rows
            // in dtdata, which it routes to DBUpdateCommand.
            DBUpdateCommand.CommandType = CommandType.Text;
            DBUpdateCommand.CommandText =
                "Update TDefMsgTran set Received=@Received,ReceiveTime=@ReceiveTime " +
                " where FlowNo=@FlowNo";
            parms = new[]
                                      {
                                          new SqlParameter(

                                           "@FlowNo", DBCustomType.FlowNo.type,
                                           DBCustomType.FlowNo.length, "FlowNo"),

                                          new SqlParameter(

                                           "@Received",DBCustomType.Boolean.type,
                                           DBCustomType.Boolean.length, "Received"),

                                          new SqlParameter(

                                            "@ReceiveTime", DBCustomType.DateNoDefault.type,
                                            DBCustomType.DateNoDefault.length, "ReceiveTime")

                                      };
            AddCommandParms(DBUpdateCommand, parms);
            
            try
            {
                if (DBConnection.State != ConnectionState.Open)
                    DBOpen();
                // Unlike UpdateMsgTranData, this step runs without BeginTransaction. If it fails,
                // the TDefMsg row inserted above is already stored, and the method still returns
                // false.
                DBDataAdapter.Update(dtdata, "TDefMsgTran");
            }
            catch (SqlException se)
            {
                LogManager.WriteSQLError(se);
                return false;
            }
            catch (Exception e)
            {
                LogManager.WriteError(e);
                return false;
            }
            return true;
        }

    }
}
