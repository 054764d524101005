/*
 * Keeps named query conditions, each a tag, an operator and a value, in one dictionary, and turns
 * them into a SQL-style filter string. Callers add a condition once with AddState, then change its
 * value with SetState or drop it with RemoveState. QueryStr rebuilds the string from the current
 * set on every read.
 */
using System;
using System.Collections.Generic;

namespace pos.Win32UITeamSale
{
    /// <summary>
    /// 特别定制的查询状态量，用来记住查询条件，可以扩展使用
    /// </summary>
    public class SpecBillQueryState
    {
        private Dictionary<string, BillQueryStateObject> _list = new Dictionary<string, BillQueryStateObject>();

        public SpecBillQueryState()
        {

        }
        /// <summary>
        /// 状态条件列表
        /// </summary>
        public Dictionary<string, BillQueryStateObject> StateList { get { return _list; } }
        /// <summary>
        /// 添加状态条件
        /// </summary>
        public void AddState(string key,object tag, object val,string op)
        {
            // A key that already exists is ignored, so its first tag and operator stay; use
            // SetState to change the value.
            if (StateList.ContainsKey(key)) return;
            BillQueryStateObject obj = new BillQueryStateObject(tag, val, op);
            StateList.Add(key, obj);
        }
        /// <summary>
        /// 修改状态
        /// </summary>
        public void SetState(string key , object val)
        {
            BillQueryStateObject obj = null;
            // An unknown key is ignored, so SetState never creates a condition.
            if (StateList.TryGetValue(key, out obj))
            {
                obj.Val = val;
            }
        }
        /// <summary>
        /// 删除状态表达式
        /// </summary>
        public void RemoveState(string key)
        {
            if (StateList.ContainsKey(key))
            {
                StateList.Remove(key);
            }
        }

        /// <summary>
        /// 取状态值
        /// </summary>
        public object GetState(string key)
        {
            BillQueryStateObject obj = null;
            if (StateList.TryGetValue(key, out obj))
            {
                return obj.Val;
            }
            return null;
        }
        public string QueryStr
        {
            get
            {
                // The " 1=1 " start lets every condition be appended with " and "; with no usable
                // conditions the result is just " 1=1 ".
                string tmp = " 1=1 ";
                foreach (string k in StateList.Keys)
                {
                    BillQueryStateObject obj = null;
                    StateList.TryGetValue(k, out obj);
                    // A null value skips the condition, so SetState(key, null) turns it off
                    // without removing it.
                    if (obj == null || obj.Tag == null || obj.Val == null)
                        continue;
                    // Example: tag "name", op "=", value O'Brien gives name='O''Brien'; single
                    // quotes are doubled and the value is always quoted.
                    string str = obj.Tag.ToString() + obj.Op + "'" + obj.Val.ToString().Replace("'", "''") + "'";
                    tmp = tmp + " and " + str;
                }
                return tmp;
            }
        }
    }
}
