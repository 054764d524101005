/*
 * SysTreeItemData holds one row of the TSysDir table from MySysDirData as plain public fields. It
 * is filled either from a single row or from the dataset plus a row index, and MyCopy duplicates
 * it. Every field starts at an empty string, zero or false, and those defaults remain whenever a
 * constructor returns early.
 */
namespace pos.ClientDataModel  
{
    using System;
    using pos.ClientDataModel;
    using pos.Win32UICommon;

    /// <summary>
    /// This class represents an SysTreeItem.
    /// The information in the SysTreeItem table in the database are accessed via this class.
    /// </summary>
    public class SysTreeItemData
    {
        public string   DirId = String.Empty;
        public int      SubSys = 0;
        public string   DirName = String.Empty;
        public string   ShowIco = String.Empty;
        public int      WinType = 0;
        public string   DllFile = String.Empty;
        public string   RunObj = String.Empty;
        public int      DirLevel = 0;
        public string   ParentDir = String.Empty;    
        public bool     IsNode = false;
        public int      ShowOrder = 0;
        public string   Memo = String.Empty;
        public string   SqlText = String.Empty;
		public byte   IsPosOnline = 0;
		public byte   IsPosShow = 0;
		public string   TabVisible = String.Empty;
       
        /// <summary>
        /// OpType stays 0 when reading it from the row throws, because both constructors discard
        /// that exception.
        /// </summary>
        public long     OpType = 0;

        /// <summary>
        /// Leaves every field at its default; MyCopy starts from this and then overwrites each
        /// field.
        /// </summary>
        public SysTreeItemData(){}

        public SysTreeItemData(MySysDirData.TSysDirRow row)
        {
            // A null row returns with all defaults instead of throwing.
            if (null == row) return;
            this.DirId = row.DirId;
            this.SubSys = row.SubSys;
            this.DirName = row.DirName;
            this.ShowIco = row.ShowIco;
            this.WinType = row.WinType;
            this.DllFile = row.DllFile;
            this.RunObj = row.RunObj;
            this.DirLevel = row.DirLevel;
            this.ParentDir = row.ParentDir;
            this.IsNode = row.IsNode;
            this.ShowOrder = row.ShowOrder;
            this.Memo = row.Memo;
            this.SqlText = row.SqlText;
            // Convert.ToByte narrows the row value to a byte; any exception it raises is not
            // caught here, unlike the OpType read below.
            this.IsPosOnline = Convert.ToByte(row.IsPosOnline);
            this.IsPosShow = Convert.ToByte(row.IsPosShow);
            this.TabVisible = row.TabVisible;

            // Reading OpType is optional. Any exception is swallowed and the field keeps its
            // default of 0.
            try
            {
                this.OpType = row.OpType;
            }
            catch{}
        }
        
        /// <summary>
        /// Reads the row at rowIndex of data.TSysDir. Unlike the row constructor, it can also
        /// adjust RunObj.
        /// </summary>
        public SysTreeItemData(MySysDirData data, int rowIndex)
        {
            // Null data, or an index outside 0..Count-1, yields a default item. For example, with
            // Count 3 only indexes 0, 1 and 2 are copied.
            if (null == data) return;
            if (rowIndex < 0) return;
            if (rowIndex >= data.TSysDir.Count) return;

            this.DirId = data.TSysDir[rowIndex].DirId;
            this.SubSys = data.TSysDir[rowIndex].SubSys;
            this.DirName = data.TSysDir[rowIndex].DirName;
            this.ShowIco = data.TSysDir[rowIndex].ShowIco;
            this.WinType = data.TSysDir[rowIndex].WinType;
            this.DllFile = data.TSysDir[rowIndex].DllFile;
            this.RunObj = data.TSysDir[rowIndex].RunObj;
			// This test must come after DirId and RunObj are assigned, since it reads the DirId
			// just copied. For a client other than ContrabandCash with DirId "PA100010", a RunObj
			// of "X" becomes "XCommon".
			if (GlobalVars.CurrentClient != ClientType.ContrabandCash && DirId == "PA100010")
			{
				this.RunObj = data.TSysDir[rowIndex].RunObj + "Common";
			}
            this.DirLevel = data.TSysDir[rowIndex].DirLevel;
            this.ParentDir = data.TSysDir[rowIndex].ParentDir;
            this.IsNode = data.TSysDir[rowIndex].IsNode;
            this.ShowOrder = data.TSysDir[rowIndex].ShowOrder;
            this.Memo = data.TSysDir[rowIndex].Memo;
            this.SqlText = data.TSysDir[rowIndex].SqlText;
            this.IsPosOnline = Convert.ToByte(data.TSysDir[rowIndex].IsPosOnline);
            this.IsPosShow = Convert.ToByte(data.TSysDir[rowIndex].IsPosShow);
            this.TabVisible = data.TSysDir[rowIndex].TabVisible;
                  
            try
            {
                this.OpType = data.TSysDir[rowIndex].OpType;
            }
            catch{}
        }

        /// <summary>
        /// Builds a field-by-field copy of this item.
        /// </summary>
        public SysTreeItemData MyCopy()
        {
            // Changing the copy's fields leaves the original unchanged, because every field is a
            // value type or an immutable string.
            SysTreeItemData item = new SysTreeItemData();
            
            item.DirId = this.DirId;
            item.SubSys = this.SubSys;
            item.DirName = this.DirName;
            item.ShowIco = this.ShowIco;
            item.WinType = this.WinType;
            item.DllFile = this.DllFile;
            item.RunObj = this.RunObj;
            item.DirLevel = this.DirLevel;
            item.ParentDir = this.ParentDir;
            item.IsNode = this.IsNode;
            item.ShowOrder = this.ShowOrder;
            item.Memo = this.Memo;
            item.SqlText = this.SqlText;
            item.IsPosOnline = this.IsPosOnline;
            item.IsPosShow = this.IsPosShow;
            item.TabVisible = this.TabVisible;

            item.OpType = this.OpType;

            return item;
        }
    }
}
