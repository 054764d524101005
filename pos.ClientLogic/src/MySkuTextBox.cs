/*
 * Turns a typed or scanned code into the sku the till should use, driven by CustomConfig.MySkuMode
 * and CustomConfig.MyOlylen, and applies that to a TextBox when Enter is pressed. GetFilterString
 * runs mode-specific lookups against tc_sku through tc_skuBL, then falls back to checking the raw
 * text as a sku. The private helpers each wrap one query or one bit test.
 */
using System;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.ClientDataModel;

namespace pos.ClientLogic
{
    //MODE 位数 6,5,4,3,2,1
    //1:原始模式
    //5:方式5
    //4:方式4
    //3:方式3
    //2:方式2
    //1、2、3、4、5、6    1    我的货号不变,屏显货号不变     直接输入小票价格位数到结帐显示时识别为30，6
    //1、2、3、4、5、36    2    我的货号变（去掉.后三位）     直接输入小票价格位数到结帐显示时识别为29，5，36
    //1、2、3、4、5、35    3    我的货号变（去掉.后四位）     直接输入小票价格位数到结帐显示时识别为29，5，35
    //1、2、3、4、5、123    4    我的货号不变                 直接输入小票价格位数到结帐显示时识别为29，5，6，得到该货号的信息
    //1、2、3、4、5、6、123456789    5    我的货号不变，屏显货号不变     直接输入小票价格位数到结帐显示时识别为29，5，6.再输入9位通用条码识别出这个货号
    //交易记录中cstId存条码方式

    public class MySkuTextBox: TextBox
    {
        /// <summary>
        /// 得到过滤后的条码
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetFilterString(string text)
        {
            string sku = text;
            int myskumode = CustomConfig.MySkuMode;
            int myolylen = CustomConfig.MyOlylen;

            //原始模式
            if (myskumode == 1) 
            {
                return sku;
            }

            #region 方式5
            // Mode 3 drops the last MyOlylen characters before the print-sku lookup, so with
            // MyOlylen 4, "1234560001" becomes "123456". Text shorter than MyOlylen is looked up
            // whole, and text exactly that long becomes empty. If no print sku matches, the
            // shortened value is kept as the fallback result.
            if (myskumode == 3) 
            {
                //先判断有没有后面的补0情况
                //1:根据配置信息DtSysparm得到方式5的货号的长度mysku.
                if (text.Length >= myolylen)
                {
                    sku = text.Substring(0, text.Length - myolylen);
                }

                //2:然后小票打印货号中进行查询，看看有没有当前sku,如果有，就返回此数据集
                string printsku = IsPrintSkuExist(sku);
                if (printsku != "")
                {
                    return printsku;
                }
            }
            #endregion

            #region 方式4
            if (myskumode == 2) 
            {
                // Single quotes in the trimmed text are doubled so the value stays inside the SQL
                // literal. Only the first matching row's sku is used.
                string str = "select * from tc_sku where fcode = '" + text.Trim().Replace("'", "''") + "' ";
                tc_skuBL xBL = new tc_skuBL();
                tc_skuData data = xBL.GetDataBySql(str);
                if (data != null && data.Tables["tc_sku"].Rows.Count > 0)
                {
                    sku = data.Tables["tc_sku"].Rows[0]["sku"].ToString();
                    return sku;
                }
            }
            #endregion

            #region 杂数据重新赋值
            if (myskumode != 1)
            {
                // With bitvalue 1 the mask is int.MaxValue - 1, so result is false for every mode
                // of 2 or more. When earlier lookups found nothing, such modes return the
                // untouched text if it is itself a known sku, ahead of the shortened mode 3 value.
                bool result = IsHighestBit(myskumode, 1);
                if (!result) //第一位为1,则为同码
                {
                    if (IsSkuExist(text))
                    {
                        return text;   //将原字符串返回
                    }
                }
            }
            #endregion

            return sku;
        }

        private static bool IsHighestBit(int intvalue, int bitvalue)
        {
            int value = int.MaxValue - GetSeqNumber(bitvalue);
            bool result = ((intvalue & value) == 0);
            return result;
        }


        /// <summary>
        /// Sums bitvalue, bitvalue/2, bitvalue/4 and so on down to 1. For 6 that is 6+3+1 = 10, for
        /// 1 it is 1, and zero or negative input gives 0.
        /// </summary>
        private static  int GetSeqNumber(int bitvalue)
        {
            int value = bitvalue;
            int total = 0;
            while (value > 0)
            {
                total += value;
                value /= 2;
            }
            return total;
        }

        private static bool IsSkuExist(string sku)
        {
            tc_skuBL xBL = new tc_skuBL();
            tc_skuData data = xBL.GetDataBySku(sku);
            return (data.Tables["tc_sku"].Rows.Count > 0);
        }

        private static string IsPrintSkuExist(string sku)
        {
            tc_skuBL xBL = new tc_skuBL();
            tc_skuData data = xBL.GetDataByPrintSku(sku);
            if (data.Tables["tc_sku"].Rows.Count == 0)
                return "";
            else
                return Convert.ToString(data.Tables["tc_sku"].Rows[0]["sku"]);
        }

        public MySkuTextBox()
        {
            if (this.DesignMode) return;
            this.KeyPress += new KeyPressEventHandler(TextFilterKeyPress_Event);
        }

        /// <summary>
        /// Only Enter (character 13) triggers filtering. Text is reassigned only when the filtered
        /// value differs from the trimmed text, so an unchanged code keeps any spaces the user
        /// typed around it.
        /// </summary>
        protected void TextFilterKeyPress_Event(object sender, KeyPressEventArgs e)
        {
            if (this.DesignMode) return;
            if (e.KeyChar == (char)13)
            {
                string text = GetFilterString(this.Text.Trim());
                if (text != this.Text.Trim())
                {
                    this.Text = text;
                }
            }
        }
    }
}
