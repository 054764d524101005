/*
 * Parses a condition text into items by splitting it on '&', wraps each piece in an MPItem that
 * parses its own content, and records whether any item reported an error. All the work happens in
 * the text constructor; afterwards the object is read only through its properties.
 */
using System;
using System.Collections;
using pos.ClientDataModel;
namespace pos.ClientEntity.MultiPolicy
{
    public class MPSkuCondition
    {
        public const char SplitChar = '&';
        protected MPSkuCondition()
        {
        }
        //前提项集合
        private System.Collections.ArrayList _arrItems = new System.Collections.ArrayList();
        //语法错误
        private bool _errorCondition = false;
        //前提项文本表达式
        private string _conditionText = string.Empty;
        //项数组
        private MPItem[] _myItems = null;
        private int _count = 0;

        /// <summary>
        /// 重载构造函数，分析前提(所有合法销售模式的条码列表)
        /// </summary>
        /// <param name="text">前提项</param>
        public MPSkuCondition(String text)
        {
            // Trim on a null text throws NullReferenceException, so callers must pass a string.
            _conditionText = text.Trim();
            // No empty entries are removed: an empty text gives one empty item, and "a&&b" gives
            // three items with an empty middle one.
            String[] strArr = this._conditionText.Split(MPSkuCondition.SplitChar);
            this._count = strArr.Length;
            this._myItems = new MPItem[_count];
            for (int i = 0; i < this._count; i++)
            {
                this._myItems[i] = new MPItem(strArr[i]);
                this._myItems[i].GetCondtions();
            }
            // Split returns at least one piece, so this loop always runs; the flag ends true as
            // soon as one item reports ErrorItem, otherwise false.
            for (int i = 0; i < this._count; i++)
            {
                if (this._myItems[i].ErrorItem)
                {
                    _errorCondition = true;
                    break;
                }
                else
                {
                    _errorCondition = false;
                    continue;
                }
            }
        }
        //前提项文本表达式
        public String ConditionText
        {
            get
            {
                return this._conditionText;
            }
        }

        //语法错误
        public bool ErrorCondition
        {
            get
            {
                return this._errorCondition;
            }
        }
        public MPItem[] MyItems
        {
            get
            {
                return this._myItems;
            }
        }
    }
}
