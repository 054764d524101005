/*
 * Defines the schema for a voucher-use table. Constructing TBusVouchersUseData creates the DataSet
 * and one TBusVouchersUse table with 17 columns, and the TBusVouchersUse property returns that
 * table by name. The public constants serve as both the table name and the column names, so
 * callers read and write row fields through them.
 */
namespace pos.ClientDataModel
{
    using System;
    using System.Data;
    using System.Xml;
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("TBusVouchersUseData")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class TBusVouchersUseData : System.Data.DataSet
    {
        /// <summary>
        /// TableName is used both when the table is built and when the property looks it up, so the
        /// two stay in step as long as only this constant is edited.
        /// </summary>
        public const string TableName = "TBusVouchersUse"; 
        public const string MasterId = "MasterId";
        public const string VouchNo = "VouchNo";
        public const string BatchID = "BatchID";
        public const string VouchName = "VouchName";
        public const string ParValue = "ParValue";
        public const string useType = "useType";
        public const string useTypeName = "useTypeName";
        public const string UsedAmt = "UsedAmt";
        public const string Creator = "Creator";
        public const string CustName = "CustName";
        public const string SendDate = "SendDate";
        public const string SendResult = "SendResult";
        public const string Checked = "Checked";
        public const string CheckDate = "CheckDate";
        public const string TranState = "TranState";
        public const string Sku = "Sku";
        public const string PosDisId = "PosDisId";
        
        public TBusVouchersUseData()
        {
            this.DataSetName = "TBusVouchersUseData";

            System.Data.DataTable __tTBusVochers = new System.Data.DataTable(TBusVouchersUseData.TableName); 
            __tTBusVochers.Columns.Add(TBusVouchersUseData.MasterId, typeof(string));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.VouchNo, typeof(string));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.BatchID, typeof(string));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.VouchName, typeof(string));
            // ParValue and UsedAmt are decimal. useType is short, so storing a value outside
            // -32768 to 32767, for example 40000, makes the row assignment throw rather than
            // truncate.
            __tTBusVochers.Columns.Add(TBusVouchersUseData.ParValue, typeof(decimal));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.useType, typeof(short));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.useTypeName, typeof(string));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.UsedAmt, typeof(decimal));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.Creator, typeof(string));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.CustName, typeof(string));
            // SendDate and CheckDate are DateTime while SendResult and Checked stay strings. All
            // columns allow DBNull, so an unset date reads back as DBNull rather than
            // DateTime.MinValue.
            __tTBusVochers.Columns.Add(TBusVouchersUseData.SendDate, typeof(DateTime));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.SendResult,  typeof(string));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.Checked, typeof(string));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.CheckDate, typeof(DateTime));
            // TranState and PosDisId are int columns near the end, at ordinals 14 and 16, with Sku
            // between them at 15.
            __tTBusVochers.Columns.Add(TBusVouchersUseData.TranState, typeof(int));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.Sku, typeof(string));
            __tTBusVochers.Columns.Add(TBusVouchersUseData.PosDisId, typeof(int)); 

            Tables.Add(__tTBusVochers);
        }

        /// <summary>表 TBusVouchersUse</summary>
        public System.Data.DataTable TBusVouchersUse
        {
            // Looks the table up by name on each call and yields null if the table is no longer in
            // Tables.
            get { return this.Tables[TBusVouchersUseData.TableName]; }
        }
    }
}
