/*
 * Holds the run-time state of one multi-item policy: its id, the SKU lines that matched it, an
 * optional detail DataSet, execution values, a validity flag and a list of DisHelper entries.
 * MPListForm lists the records whose IsMPValid is set and shows their SkuAL.
 */
using System;
using System.Data;
using System.Collections;

namespace pos.ClientEntity.MultiPolicy
{
    /// <summary>
    /// MPolicyRecInfo 的摘要说明。
    /// </summary>
    public class MPolicyRecInfo
    {
        private DataSet _skudtdata=null;
        private string _mpid="0";             //其默认值为"0",符合0,1,2...的解读规则，但这是个违规的操作
        private System.Collections.ArrayList _skual=new System.Collections.ArrayList();
        /// <summary>
        /// Starts at 1; nothing in this class changes it.
        /// </summary>
        public int ExeQty=1;
        public double ExeOtherAmt=0;    //每进入一次的时候，所消贡的金额
        private bool _isvalid=false;
		
		//行项对应助手链表
		private System.Collections.Generic.List<DisHelper> _helpList = new System.Collections.Generic.List<DisHelper>();

        /// <summary>
        /// Private, so every instance created outside this class must be given an id.
        /// </summary>
        private MPolicyRecInfo()
        {
            //构造基类属性
        }
        public MPolicyRecInfo(string mpid)
        {
            _mpid=mpid;
        }

        /// <summary>
        /// Skips a line whose trimmed text equals an existing entry's trimmed text, e.g. "A01 " is
        /// not added when "A01" is already present.
        /// </summary>
        public void AddSku(string sline)
        {
            for(int i=0;i<_skual.Count;i++)
            {
                if(_skual[i].ToString().Trim()==sline.Trim()) //如果已有此行，则放弃添加
                {
                    return;
                }
            }
            _skual.Add(sline);
        }
        public void ClearSku()
        {
            _skual.Clear();
        }
        /// <summary>
        /// Appends every element without the duplicate check that AddSku performs, so the list may
        /// hold repeats after this call.
        /// </summary>
        public void AddSkuAL(System.Collections.ArrayList alsku)
        {
            for(int i=0;i<alsku.Count;i++)
            {
                _skual.Add(alsku[i]);
            }
        }




        public System.Data.DataSet SkuDtData
        {
            get
            {
                return this._skudtdata;
            }
            set
            {
                this._skudtdata=value;
            }
        }
        public string MPId
        {
            get
            {
                return _mpid;
            }
        }
        /// <summary>
        /// Returns the live list, so callers that add to it directly bypass AddSku's duplicate
        /// check.
        /// </summary>
        public System.Collections.ArrayList SkuAL
        {
            get
            {
                return _skual;
            }
        }
        public bool IsMPValid
        {
            get
            {
                return _isvalid;
            }
            set
            {
                this._isvalid=value;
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
