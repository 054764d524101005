/*
 * Wraps the MultiPolicy string helpers to split total-promotion condition text at a keyword.
 */
using System;

namespace pos.ClientEntity.TotalPolicy
{
    public class TPString
    {
        private static char SPLITCHAR = ' ';

        public TPString()
        {
        }

        public static string TPFormat(string sourceString, string findString)
        { 
            return MultiPolicy.MyString.MyFormat(sourceString, findString);
        }

         public static int TPFindStringCount(string sourceString, string findString)
        {
            return MultiPolicy.MyString.FindStringCount(sourceString, findString);
        }

        /// <summary>
        /// After formatting, tokens alternate between operand and keyword, so the even indexes are
        /// taken: 'a&gt;1 and b&gt;2' with 'and' gives ['a&gt;1', 'b&gt;2'], and any slot past the
        /// last token stays null.
        /// </summary>
        public static string[] TPSplit(string sourceString, string keyString)
        {
            sourceString = TPFormat(sourceString, keyString);
            int i=TPFindStringCount(sourceString,keyString);//出现几次关键字
            string[] strs = new string[i+1];//最后一个找不着，设置为空，一共有i+1个
            string[] tmpstr = sourceString.Split(SPLITCHAR);
            for (int j = 0; j <= i; j++)
            {
                if(2*j<tmpstr.Length)
                {
                    strs[j] = tmpstr[2*j];
                }
            }
            return strs;
        }
    }
}
