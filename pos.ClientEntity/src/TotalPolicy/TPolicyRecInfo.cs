/*
 * Holds the run-time state of one total policy: its id, the SKU lines it applies to, an execution
 * count, a validity flag, a flag for a discount-rate condition and a list of DisHelper entries.
 * Unlike MPolicyRecInfo, it has a public parameterless constructor that leaves the id at "0", and
 * its AddSku keeps duplicates.
 */
using System.Collections;

namespace pos.ClientEntity.TotalPolicy
{
    /// <summary>
    /// TPolicyRecInfo 的摘要说明。
    /// </summary>
    public class TPolicyRecInfo
    {
        private string _tpid="0";
        private ArrayList _skual=new ArrayList();
        /// <summary>
        /// Starts at 1; this class never changes it.
        /// </summary>
        public int ExeQty=1;

        private bool _isvalid=false;
        private bool _isdiscountrate=false;

        //行项对应助手链表
        private System.Collections.Generic.List<DisHelper> _helpList = new System.Collections.Generic.List<DisHelper>();

        public TPolicyRecInfo()
        {
        }
        public TPolicyRecInfo(string tpid)
        {
            this._tpid=tpid;
        }
        public void AddSku(string sline)
        {
            this._skual.Add(sline);   //不检查重复
        }
        public void ClearSku()
        {
            this._skual.Clear();
        }
        /// <summary>
        /// Appends each element in order and keeps any that are already present.
        /// </summary>
        public void AddSkuAL(System.Collections.ArrayList alsku)
        {
            for(int i=0;i<alsku.Count;i++)
            {
                this._skual.Add(alsku[i]);
            }
        }



        public string TPId
        {
            get
            {
                return this._tpid;
            }
        }
        /// <summary>
        /// Returns the live list, so a caller's changes are seen by every holder of this record.
        /// </summary>
        public System.Collections.ArrayList SkuAL
        {
            get
            {
                return this._skual;
            }
        }
        public bool IsTPValid
        {
            get
            {
                return this._isvalid;
            }
            set
            {
                this._isvalid=value;
            }
        }
        public bool IsHasDiscountRate
        {
            get
            {
                return this._isdiscountrate;
            }
            set
            {
                this._isdiscountrate=value;
            }
        }

        /// <summary>
        /// The setter replaces the list outright and accepts null.
        /// </summary>
        public System.Collections.Generic.List<DisHelper> HelpList
        {
            get
            {
                return _helpList;
            }
            set
            {
                _helpList = value;
            }
        }

    }
}
