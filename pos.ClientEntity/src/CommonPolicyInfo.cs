using System;
using System.Collections;

namespace pos.ClientEntity
{
    /// <summary>
    /// 总体促销的一般信息
    /// </summary>
    public class CommonPolicyInfo
    {
        /// <summary>
        /// 促销类型
        /// </summary>
        public CommonPlyType PlyType = CommonPlyType.None;
        /// <summary>
        /// 促销ID
        /// </summary>
        public string PlyId = string.Empty;
        /// <summary>
        /// 废止会员折扣
        /// </summary>
        public int PlyVipDis = 0;

        /// <summary>
        /// 构造
        /// </summary>
        public CommonPolicyInfo()
        { 
        }
    }
    /// <summary>
    /// 专用HashTable
    /// </summary>
    public class GeneralRecords
    {
        /// <summary>
        /// 单品促销
        /// </summary>
        public static System.Collections.Hashtable PlySingleValidList;
        /// <summary>
        /// 品项促销
        /// </summary>
        public static System.Collections.Hashtable PlyMultiValidList;
        /// <summary>
        /// 总体促销
        /// </summary>
        public static System.Collections.Hashtable PlyTotalValidList;

        static GeneralRecords()
        {
            PlySingleValidList = new Hashtable();
            PlyMultiValidList = new Hashtable();
            PlyTotalValidList = new Hashtable();
        }
        /// <summary>
        /// 添加单品促销
        /// </summary>
        /// <param name="id">单品促销编码</param>
        /// <param name="cpi">促销信息对象</param>
        public static void AddSingleElement(string id,CommonPolicyInfo cpi)
        {
            Add(PlySingleValidList, id, cpi);  
        }
        /// <summary>
        /// 添加品项促销
        /// </summary>
        /// <param name="id">品项促销编码</param>
        /// <param name="cpi">促销信息对象</param>
        public static void AddMultiElement(string id, CommonPolicyInfo cpi)
        {
            Add(PlyMultiValidList, id, cpi);  
        }
        /// <summary>
        /// 添加总体促销
        /// </summary>
        /// <param name="id">总体促销编码</param>
        /// <param name="cpi">促销信息对象</param>
        public static void AddTotalElement(string id, CommonPolicyInfo cpi)
        {
            Add(PlyTotalValidList, id, cpi);
        }

        /// <summary>
        /// Add函数
        /// </summary>
        /// <param name="ht"></param>
        private static void Add(Hashtable ht, string id, CommonPolicyInfo cpi)
        {
            // The first entry for an id is kept; a later entry with the same id is ignored rather
            // than replacing it or throwing.
            if (!ht.ContainsKey(id))
            {
                ht.Add(id, cpi);
            }
        }
        /// <summary>
        /// 删除单品促销的编码
        /// </summary>
        /// <param name="id"></param>
        public static void RemoveSingleElement(string id)
        {
            // Removing an id that is not present does nothing.
            if (PlySingleValidList.Contains(id))
            {
                PlySingleValidList.Remove(id);
            }
        }
    }
}
