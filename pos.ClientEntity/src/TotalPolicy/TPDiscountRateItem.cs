/*
 * Parses a discount-rate condition such as "td_saled_dt.discountrate>=0.8" into an operator and a
 * number. The constructor parses at once. IsError stays true unless the text is longer than the
 * TPSubItem.DISCOUNTRATE prefix and parsing completes. A non-numeric value makes double.Parse
 * throw, and the exception leaves the constructor.
 */
using System;

namespace pos.ClientEntity.TotalPolicy
{
    public class TPDiscountRateItem
    {
        private string _qatext = string.Empty;
        /// <summary>
        /// True until ExecDiscountRate reaches its end, so empty text or text that holds only the
        /// prefix stays an error.
        /// </summary>
        private bool _iserror=true;
        /// <summary>
        /// Holds the number parsed after the operator, e.g. 0.4 for "=0.4".
        /// </summary>
        private double _qtyvalue=0;

        private QAOperater _curop=QAOperater.None;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TPDiscountRateItem(string disratetext)
        {
            this._qatext=disratetext;  //eg: "td_saled_dt.discountrate=0.4"
            this.ExecDiscountRate();
        }
        private void ExecDiscountRate()
        {
            string strValue;
            string strTemp;
            if(this._qatext.Length!=0)
            {
                if(this._qatext.Length>TPSubItem.DISCOUNTRATE.Length)
                {
                    // The prefix is removed by its length only; the first DISCOUNTRATE.Length
                    // characters are not compared with the prefix text.
                    strValue=this._qatext.Substring(TPSubItem.DISCOUNTRATE.Length,this._qatext.Length-TPSubItem.DISCOUNTRATE.Length);
                    // Two-character operators are tested before one-character ones, so ">=0.8"
                    // becomes BigAndEqual with 0.8 rather than Bigger with "=0.8".
                    if(strValue.StartsWith("<>"))
                    {
                        this._curop=QAOperater.NotEqual;
                        strTemp=strValue.Substring(2,strValue.Length-2);
                        this._qtyvalue = double.Parse(strTemp);
                    }
                    else if(strValue.StartsWith(">="))
                    {
                        this._curop=QAOperater.BigAndEqual;
                        strTemp=strValue.Substring(2,strValue.Length-2);
                        this._qtyvalue = double.Parse(strTemp);
                    }
                    else if(strValue.StartsWith("<="))
                    {
                        this._curop=QAOperater.SmallAndEqual;
                        strTemp=strValue.Substring(2,strValue.Length-2);
                        this._qtyvalue = double.Parse(strTemp);
                    }
                    else
                    {
                        // If the remainder starts with none of =, > or <, the operator stays None
                        // but the first character is still dropped before parsing, e.g. "x5" gives
                        // None and 5.
                        if(strValue.StartsWith("="))
                        {
                            this._curop=QAOperater.Equal;
                        }
                        else if(strValue.StartsWith(">"))
                        {
                            this._curop=QAOperater.Bigger;
                        }
                        else if(strValue.StartsWith("<"))
                        {
                            this._curop=QAOperater.Smaller;
                        }
                        strTemp=strValue.Substring(1,strValue.Length-1);
                        this._qtyvalue = double.Parse(strTemp);
                    }
                    this._iserror=false;
                }
            }
        }
        public string DisRateText
        {
            get
            {
                return _qatext;
            }
        }
        public double QtyValue
        {
            get
            {
                return this._qtyvalue;
            }
        }
        public QAOperater CurOperator
        {
            get
            {
                return this._curop;
            }
        }
        public bool IsError
        {
            get
            {
                return this._iserror;
            }
        }

    }
}
