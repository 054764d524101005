/*
 * Defines product master data as a DataSet of four tables: TDefSku, with one row per SKU and its
 * Style, Clr and Size codes; TDefStyle, with style-level fields; and the two-column TDefClr and
 * TDefSize lookups. The code columns reuse the same names across tables: Style in TDefSku and
 * TDefStyle, Clr in TDefSku and TDefClr, and Size in TDefSku and TDefSize. This is how a SKU row
 * can be matched to its style, Clr and Size rows. The constructor defines no keys or relations, so
 * those joins and any uniqueness are left to code that fills and reads the tables.
 */
using System;
using System.Data;

namespace pelvoria.IxvaVik
{
    public class TDefSkuData : DataSet
    {
        public const string mTableTDefSku = "TDefSku";
        public const string m_Sku = "Sku";
        public const string m_Style = "Style";
        public const string m_Clr = "Clr";
        public const string m_Size = "Size";
        public const string m_PName = "PName";
        public const string m_ForCode = "ForCode";
        public const string m_SkuOut = "SkuOut";
        public const string m_PrintSku = "PrintSku";
        public const string m_RowVers = "RowVers";//施工列来锁定记录，记录是否被修改
        public const string mTableTDefStyle = "TDefStyle";
        public const string m_StyleName = "StyleName";
        public const string m_DPrice = "DPrice";
        public const string m_Unit = "Unit";
        public const string m_ClrGId = "ClrGId";
        public const string m_SizeGId = "SizeGId";
        public const string m_SerialNo = "SerialNo";
        public const string m_OuterNo = "OuterNo";
        public const string m_AssNo = "AssNo";
        public const string m_Remark = "Remark";
        public const string m_RuleId = "RuleId";
        public const string m_Attrib0 = "Attrib0";
        public const string m_Attrib1 = "Attrib1";
        public const string m_Attrib2 = "Attrib2";
        public const string m_Attrib3 = "Attrib3";
        public const string m_Attrib4 = "Attrib4";
        public const string m_Attrib5 = "Attrib5";
        public const string m_Attrib6 = "Attrib6";
        public const string m_Attrib7 = "Attrib7";
        public const string m_Attrib8 = "Attrib8";
        public const string m_Attrib9 = "Attrib9";
        public const string m_Attrib10 = "Attrib10";
        public const string m_Attrib11 = "Attrib11";
        public const string m_Attrib12 = "Attrib12";
        public const string m_Attrib13 = "Attrib13";
        public const string m_Attrib14 = "Attrib14";
        public const string m_Attrib15 = "Attrib15";
        public const string m_Attrib16 = "Attrib16";
        public const string m_Attrib17 = "Attrib17";
        public const string m_Attrib18 = "Attrib18";
        public const string m_Attrib19 = "Attrib19";
        public const string m_Attrib20 = "Attrib20";
        public const string m_Brand = "Brand";
        public const string m_Sea = "Sea";
        public const string m_Series = "Series";
        public const string m_Breed = "Breed";
        public const string m_TempletId = "TempletId";//接口传过来年份
        public const string mTableTDefClr = "TDefClr";
        public const string m_ClrName = "ClrName";
        public const string mTableTDefSize = "TDefSize";
        public const string m_SizeName = "SizeName";
        /// <summary>
        /// Adds the tables in the order TDefSku, TDefStyle, TDefClr, TDefSize, so
        /// Tables[0]..Tables[3] follow that order.
        /// </summary>
        public TDefSkuData()
        {
            this.DataSetName = "TDefSkuData";
            #region
            //创建读取Sku基本资料TDefSku表
            DataTable table1 = new DataTable(mTableTDefSku);
            // Every TDefSku column is a string except RowVers. Sku is index 0, and nothing here
            // makes it unique, so duplicate Sku rows are accepted.
            table1.Columns.Add(m_Sku, typeof(string));
            table1.Columns.Add(m_Style, typeof(string));
            table1.Columns.Add(m_Clr, typeof(string));
            table1.Columns.Add(m_Size, typeof(string));
            table1.Columns.Add(m_PName, typeof(string));
            table1.Columns.Add(m_ForCode, typeof(string));
            table1.Columns.Add(m_SkuOut, typeof(string));
            table1.Columns.Add(m_PrintSku, typeof(string));
            table1.Columns.Add(m_RowVers, typeof(Byte[]));
            this.Tables.Add(table1); 
            #endregion  
            
            #region
            //创建款式资料TDefStyle表
            DataTable table2 = new DataTable(mTableTDefStyle);
            // TDefStyle has 38 columns. DPrice is its only double and RuleId its only Int16; apart
            // from RowVers, the rest are strings.
            table2.Columns.Add(m_Style, typeof(string));
            table2.Columns.Add(m_StyleName, typeof(string));
            // DPrice is double here, matching the double DPrice columns in the price and retail
            // detail tables, so values copy across without conversion.
            table2.Columns.Add(m_DPrice, typeof(double));
            table2.Columns.Add(m_Unit, typeof(string));
            table2.Columns.Add(m_ClrGId, typeof(string));
            table2.Columns.Add(m_SizeGId, typeof(string));
            table2.Columns.Add(m_SerialNo, typeof(string));
            table2.Columns.Add(m_OuterNo, typeof(string));
            table2.Columns.Add(m_AssNo, typeof(string));
            table2.Columns.Add(m_Remark, typeof(string));
            table2.Columns.Add(m_RuleId, typeof(Int16));
            // Attrib0 through Attrib20 are 21 generic string columns added in numeric order, so
            // Attrib0 is index 11 and Attrib20 is index 31.
            table2.Columns.Add(m_Attrib0, typeof(string));
            table2.Columns.Add(m_Attrib1, typeof(string));
            table2.Columns.Add(m_Attrib2, typeof(string));
            table2.Columns.Add(m_Attrib3, typeof(string));
            table2.Columns.Add(m_Attrib4, typeof(string));
            table2.Columns.Add(m_Attrib5, typeof(string));
            table2.Columns.Add(m_Attrib6, typeof(string));
            table2.Columns.Add(m_Attrib7, typeof(string));
            table2.Columns.Add(m_Attrib8, typeof(string));
            table2.Columns.Add(m_Attrib9, typeof(string));
            table2.Columns.Add(m_Attrib10, typeof(string));
            table2.Columns.Add(m_Attrib11, typeof(string));
            table2.Columns.Add(m_Attrib12, typeof(string));
            table2.Columns.Add(m_Attrib13, typeof(string));
            table2.Columns.Add(m_Attrib14, typeof(string));
            table2.Columns.Add(m_Attrib15, typeof(string));
            table2.Columns.Add(m_Attrib16, typeof(string));
            table2.Columns.Add(m_Attrib17, typeof(string));
            table2.Columns.Add(m_Attrib18, typeof(string));
            table2.Columns.Add(m_Attrib19, typeof(string));
            table2.Columns.Add(m_Attrib20, typeof(string));
            // Brand, Sea, Series and Breed follow the attributes at indexes 32 to 35.
            table2.Columns.Add(m_Brand, typeof(string));
            table2.Columns.Add(m_Sea, typeof(string));
            table2.Columns.Add(m_Series, typeof(string));
            table2.Columns.Add(m_Breed, typeof(string));
            table2.Columns.Add(m_RowVers, typeof(Byte[]));
            // TempletId is added after RowVers and is the last column at index 37. Unlike in
            // TDefSku, RowVers is therefore not at the end of this table.
            table2.Columns.Add(m_TempletId, typeof(string));
            this.Tables.Add(table2);           
            #endregion

            #region 色组表TDefClr
            // TDefClr and TDefSize carry only a code and a name, with no RowVers, unlike the two
            // tables above.
            DataTable table3 = new DataTable(mTableTDefClr);
            table3.Columns.Add(m_Clr, typeof(string));
            table3.Columns.Add(m_ClrName, typeof(string));
            Tables.Add(table3);
            #endregion

            #region 尺码表TDefSize
            DataTable table4 = new DataTable(mTableTDefSize);
            // The Size column here has the same name as the Size column in TDefSku, so rows can be
            // matched on it by name.
            table4.Columns.Add(m_Size, typeof(string));
            table4.Columns.Add(m_SizeName, typeof(string));
            Tables.Add(table4);
            #endregion

        }
    }
}
