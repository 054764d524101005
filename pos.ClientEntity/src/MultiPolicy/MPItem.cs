/*
 * Parses one condition string of a multi-item policy into a quantity-or-amount part and a SKU
 * condition part. The constructor only trims the text, and nothing is parsed until GetCondtions is
 * called, so the flags and text properties read as defaults until then. GetCondtions picks the
 * separator, rejects text that has no separator or that has both the quantity and amount markers,
 * then splits on whichever marker is present. It then fills QtyAmountText, SkuConditionText and
 * the Has flags.
 */
using System;

namespace pos.ClientEntity.MultiPolicy
{
    public class MPItem
    {
        public const string QtyString="td_saled_dt.qty";     //数量标识
        public const string AmountString="td_saled_dt.amount";  //金额标识
        /// <summary>
        /// Starts as "and" and is switched to "or" by GetCondtions; it is never set back, so a
        /// later call on the same instance keeps using "or".
        /// </summary>
        public string SplitString="and";
        private string _keyString=string.Empty;
        private string _mpItemText=string.Empty;
        private string _qtyAmountText=string.Empty;
        private string _skuCondtionText=string.Empty;
        /// <summary>
        /// Holds a two-element array of nulls until GetCondtions replaces it with the split result,
        /// or with null on error.
        /// </summary>
        private string[] _conditions=new string[2];

        private bool _errorItem=false; //判定该串是否错串
        private bool _hasQty=false;
        private bool _hasAmount=false;

        public bool IsOr = false;

        protected MPItem()
        {
            //基类构造函数
        }
        public MPItem(string itemText)
        {
            this._mpItemText=itemText.Trim();   //处理前后空格
        }
        /// <summary>
        /// Returns the split parts, or null when the text is rejected; the same array is kept and
        /// exposed through MpConditions.
        /// </summary>
        public string[] GetCondtions()
        {
        	int andcount, qtycount,amountcount;
            //处理and类型
            if(this._mpItemText.ToUpper().Contains(" OR "))
            {
                // Reached only when the upper-cased text contains " OR " with spaces on both
                // sides, e.g. "a or b" switches to the or separator but "aORb" does not.
                SplitString = "or";
                IsOr = true;
            }
            andcount=MyString.FindStringCount(_mpItemText,SplitString);
            // When MyString.FindStringCount reports no separator, the item is marked as an error
            // and no other field is set.
            if(andcount==0)    //错误项，不符合要求的条件
            {
                this._errorItem=true;
                this._conditions=null;
                return null;
            }
            
            qtycount=MyString.FindStringCount(_mpItemText,QtyString);
            amountcount=MyString.FindStringCount(_mpItemText,AmountString); 
            // An item may test quantity or amount but not both, so text that contains both markers
            // is rejected.
            if(qtycount>0&&amountcount>0)
            {
                this._errorItem=true;
                this._conditions=null;
                return null;
            }

            // If neither marker occurs, _keyString keeps its current value (empty on the first
            // call) and both Has flags stay false, which HasNoQtyAmount then reports.
            if(qtycount>0)           //设置_keyString
            {
                this._hasQty=true;
                this._hasAmount=false;
                _keyString=QtyString;
            }
            else if(amountcount>0)
            {
                this._hasQty=false;
                this._hasAmount=true;
                _keyString=AmountString;
            }

            // MyString.MyFormat is applied with the separator before splitting on the key marker.
            // Index 0 is taken as the quantity/amount part and index 1 as the SKU part, so a
            // non-null result needs at least two elements.
            this._conditions=MyString.MySplit(MyString.MyFormat(_mpItemText,this.SplitString),this._keyString);
            if(this._conditions!=null)
            {
                this._qtyAmountText=_conditions[0];
                this._skuCondtionText=_conditions[1];

                // Re-inserts the missing space, e.g. "stylein('A')" becomes "style in ('A')".
                this._skuCondtionText=this._skuCondtionText.Replace("stylein","style in ");
            }
            return _conditions;
        }
        public string ItemText
        {
            get
            {
                return _mpItemText;
            }
        }
        public bool HasQty
        {
            get
            {
                return _hasQty;
            }
        }
        public bool HasAmount
        {
            get
            {
                return _hasAmount;
            }
        }
        public bool HasNoQtyAmount
        {
            get
            {
                return !this._hasQty&&!this._hasAmount;
            }
        }
        public string QtyAmountText
        {
            get
            {
                return _qtyAmountText;
            }
        }
        public string SkuConditionText
        {
            get
            {
                return _skuCondtionText;
            }
        }
        public string[] MpConditions
        {
            get
            {
                return _conditions;
            }
        }
        public bool ErrorItem
        {
            get
            {
                return _errorItem;
            }
        }
    }
}
