/*
 * Splits one total-policy condition into sub-conditions and records which kinds of test it
 * contains. The constructor chooses the separator and splits with TPString.TPSplit. It then wraps
 * each piece in a TPSubItem and folds that sub-item's type into the flags of SITypeObj. A caller
 * can therefore ask whether any part tests quantity, amount, discount rate and so on without
 * scanning the parts.
 */
using System;

namespace pos.ClientEntity.TotalPolicy
{
    public class TPItem
    {
        public const string SPLITSTRING="and";

        private string _itemtext=string.Empty;
        private bool _error=false;   //是否出错

        private string[] _subitems=null;

        public bool IsOr = false;

        private TPSubItem[] _tpsubitemsobj=null;
        private TPSubItemType _sitypeobj=new TPSubItemType();

        protected TPItem()
        {
            //基类构造函数
        }
        public TPItem(string itemtext)
        {
            this._itemtext=itemtext;

            // The and test is case-insensitive and needs spaces on both sides. Text without " AND
            // " is split on "or" and marked IsOr, even when it contains no or either.
            if (this._itemtext.ToUpper().Contains(" AND "))
                this._subitems = TPString.TPSplit(_itemtext,SPLITSTRING);  //造子项目
            else
            {
                this._subitems = TPString.TPSplit(this._itemtext, "or");
                IsOr = true;
            }

            // Creates one TPSubItem per split piece in the same order, so SubItemsObj[i] wraps
            // SubItemsText[i].
            this._tpsubitemsobj=new TPSubItem[this._subitems.Length];
            for(int i=0;i<this._tpsubitemsobj.Length;i++)
            {
                this._tpsubitemsobj[i]=new TPSubItem(this._subitems[i]);

                this.SetThisSiTypeObj(this._tpsubitemsobj[i].SubSiType);
            }
        }
        /// <summary>
        /// Sets one flag for each type seen and never clears any. A text with a quantity part and
        /// an amount part ends with both Qty and Amount true, and TPSIType.None sets nothing.
        /// </summary>
        private void SetThisSiTypeObj(TPSIType insitype)
        {
            switch(insitype)
            {
                case TPSIType.Qty:
                    this._sitypeobj.Qty=true;
                    break;
                case TPSIType.Amount:
                    this._sitypeobj.Amount=true;
                    break;
                case TPSIType.NoDiscount:
                    this._sitypeobj.NoDiscount=true;
                    break;
                case TPSIType.NoSpecial:
                    this._sitypeobj.NoSpecial=true;
                    break;
                case TPSIType.DiscountRate:
                    this._sitypeobj.DiscountRate=true;
                    break;
            }
        }
        public string ItemText
        {
            get
            {
                return this._itemtext;
            }
        }
        public bool IsError
        {
            get
            {
                return this._error;
            }
        }
        public string[] SubItemsText
        {
            get
            {
                return this._subitems;
            }
        }
        public TPSubItem[] SubItemsObj
        {
            get
            {
                return this._tpsubitemsobj;
            }
        }
        public TPSubItemType SITypeObj
        {
            get
            {
                return this._sitypeobj;
            }
        }
    }
}
