/*
 * Holds one tree or directory entry as public fields, filled either from a single typed row or
 * from a row chosen by index in a MySysDirData table, and duplicated with MyCopy. Both filling
 * constructors copy sixteen fields directly and convert OpType on its own. Rejected input returns
 * early and leaves every field at its default.
 */
using System;

namespace EldaLor.ServerDataModels
{
    public class SysTreeItemData
    {
        /// <summary>
        /// String fields start as string.Empty, so an item that a constructor rejects still holds
        /// empty strings rather than null.
        /// </summary>
        public string DirId=string.Empty;
        public int SubSys=0;
        public string DirName=string.Empty;
        public string ShowIco=string.Empty;
        public int WinType=0;
        public string DllFile=string.Empty;
        public string RunObj=string.Empty;
        public int DirLevel=0;
        public string ParentDir=string.Empty;
        public bool IsNode=false;
        public int ShowOrder=0;
        public string Memo=string.Empty;
        public string SqlText=string.Empty;
        public byte IsSP=0;
        public byte IsReport=0;
        public string TabVisible = string.Empty;
        /// <summary>
        /// OpType is 64-bit and is set through a conversion, not a direct assignment like the other
        /// fields.
        /// </summary>
        public Int64 OpType=0;

        public SysTreeItemData()
        {

        }
        /// <summary>
        /// A null row returns at once, which gives the same result as the parameterless
        /// constructor.
        /// </summary>
        public SysTreeItemData(MySysDirData.TSysDirRow row)
        {
            if (null == row) { return; }
            DirId = row.DirId;
            SubSys = row.SubSys;
            DirName = row.DirName ;
            ShowIco = row.ShowIco ;
            WinType = row.WinType ;
            DllFile = row.DllFile ;
            RunObj = row.RunObj ;
            DirLevel = row.DirLevel ;
            ParentDir = row.ParentDir ;
            IsNode = row.IsNode ;
            ShowOrder = row.ShowOrder ;
            Memo = row.Memo ;
            SqlText = row.SqlText ;
            IsSP = row.IsSP ;
            IsReport = row.IsReport ;
            TabVisible = row.TabVisible ;
            // Any exception from the conversion is swallowed. A value that cannot be converted
            // leaves OpType at 0, while the other sixteen fields keep their copied values.
            try
            {
                OpType = Convert.ToInt64(row.OpType);
            }
            catch { }
        }
        
        /// <summary>
        /// Accepts only indexes from 0 to Count minus 1. For example, with 3 rows an index of 3 or
        /// -1 returns early, and every field keeps its default.
        /// </summary>
        public SysTreeItemData(MySysDirData data, int rowIndex)
        {
            if (null == data) { return; }
            if (rowIndex < 0) { return; }
            if (rowIndex >= data.TSysDir.Count) { return; }
            DirId = data.TSysDir[rowIndex].DirId;
            SubSys = data.TSysDir[rowIndex].SubSys;
            DirName = data.TSysDir[rowIndex].DirName;
            ShowIco = data.TSysDir[rowIndex].ShowIco;
            WinType = data.TSysDir[rowIndex].WinType;
            DllFile = data.TSysDir[rowIndex].DllFile;
            RunObj = data.TSysDir[rowIndex].RunObj;
            DirLevel = data.TSysDir[rowIndex].DirLevel;
            ParentDir = data.TSysDir[rowIndex].ParentDir;
            IsNode = data.TSysDir[rowIndex].IsNode;
            ShowOrder = data.TSysDir[rowIndex].ShowOrder;
            Memo = data.TSysDir[rowIndex].Memo;
            SqlText = data.TSysDir[rowIndex].SqlText;
            IsSP = data.TSysDir[rowIndex].IsSP;
            IsReport = data.TSysDir[rowIndex].IsReport;
            TabVisible = data.TSysDir[rowIndex].TabVisible;
            try
            {
                OpType = Convert.ToInt64(data.TSysDir[rowIndex].OpType);
            }
            catch { }
        }

        /// <summary>
        /// Copies all seventeen fields one by one. Reassigning a field on the copy does not change
        /// the original.
        /// </summary>
        public SysTreeItemData MyCopy()
        {
            SysTreeItemData newitem = new SysTreeItemData();
            newitem.DirId = this.DirId;
            newitem.SubSys = this.SubSys;
            newitem.DirName = this.DirName;
            newitem.ShowIco = this.ShowIco;
            newitem.WinType = this.WinType;
            newitem.DllFile = this.DllFile;
            newitem.RunObj = this.RunObj;
            newitem.DirLevel = this.DirLevel;
            newitem.ParentDir = this.ParentDir;
            newitem.IsNode = this.IsNode;
            newitem.ShowOrder = this.ShowOrder;
            newitem.Memo = this.Memo;
            newitem.SqlText = this.SqlText;
            newitem.IsSP = this.IsSP;
            newitem.IsReport = this.IsReport;
            newitem.TabVisible = this.TabVisible;
            newitem.OpType = this.OpType;
            return newitem;

        }
    }





}
