/*
 * Helpers for promotion condition text split on single spaces: MyFormat normalizes spacing around
 * a keyword, FindStringCount counts keyword tokens, and MySplit finds a token containing a
 * keyword. TotalPolicy.TPString calls the first two.
 */
using System;

namespace pos.ClientEntity.MultiPolicy
{
    public class MyString
    {
        private static char _splitChar = ' ';

        protected MyString()
        {
        }

        /// <summary>
        /// Drops every space, then pads each case-sensitive occurrence of findString with one space
        /// on each side, so 'a &gt; 1  and b&gt;2' with 'and' becomes 'a&gt;1 and b&gt;2'.
        /// </summary>
        public static string MyFormat(string sourceString, string findString)
        { 
            string mystr=sourceString.Trim();
            string s = string.Empty;
            string[] m_temp = mystr.Split(_splitChar);
            mystr = string.Empty;
            for (int i = 0; i < m_temp.Length; i++)
            {
                mystr = mystr + m_temp[i].ToString();
                mystr = mystr.Trim();
            }
            s = mystr.Replace(findString, " " + findString + " ");
            return s;
        }

        protected static int MyIndexOf(string sourceString,string findString)
        { 
            // A prefix match ignores case; anywhere else the search is case-sensitive and returns
            // -1 when absent.
            if(sourceString.ToUpper().StartsWith(findString.ToUpper()))
            {
                return 0;
            }
            else
            {
                int myindex = sourceString.IndexOf(findString);

                return myindex;
            }
        }

        protected static int[] MyIndexes(string sourceString,string findString)
        {
            return null;
        }

        /// <summary>
        /// 统计字符串中findString出现的次数
        /// </summary>
        public static int FindStringCount(string sourceString, string findString)
        {
            // Counts whole tokens equal to findString, ignoring case: 'x AND y and' gives 2 for
            // 'and', while 'xandy' gives 0.
            string[] myArr = sourceString.Split(_splitChar);
            int myCount = 0;
            for (int i = 0; i < myArr.Length; i++)
            {
                if (myArr[i].Trim().ToUpper() == findString.ToUpper())
                {
                    myCount++;
                }
            }
            return myCount;
        }

        /// <summary>
        /// 返回含有keyString的字符串和对应的SQL语句
        /// 可能这个字符串也是个SQL表达式，那么就需要截取其中的数值
        /// 而SQL表达式根据策略构造，表达式中可能包含>,<，这时就需要  
        /// 再判断一下。目前只用代码来完成。
        /// </summary>
        public static string[] MySplit(string sourceString,string keyString)
        { 
            // The first token containing keyString, ignoring case, is returned along with the
            // source in which every copy of that token is replaced by 1=1; 'qty>3 and amount>100'
            // with 'amount' gives 'amount>100' and 'qty>3 and 1=1', and no match gives two empty
            // strings.
            string[] mystrs=new string[2]{string.Empty,string.Empty};
            string[] mytemp = sourceString.Split(_splitChar);
            
            for (int i = 0; i < mytemp.Length; i++)
            { 
                if(mytemp[i].ToUpper().IndexOf(keyString.ToUpper())>-1)
                {
                    mystrs[0] = mytemp[i];
                    mystrs[1] = sourceString.Replace(mystrs[0], "1=1");
                    break;
                }
            }
            return mystrs;
        }
    }
}
