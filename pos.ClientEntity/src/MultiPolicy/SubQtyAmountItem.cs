/*
 * Parses one quantity or amount condition text, a column name followed by a comparison operator
 * and a number, into an operator and a numeric value. All parsing happens once in the public
 * constructor, which runs the quantity parser when isqty is set and otherwise the amount parser
 * when isamount is set; if both flags are set, only the quantity parser runs. The results are read
 * back through read-only properties. IsError starts true and is cleared only when a branch
 * completes, so an empty or too-short text, or neither flag set, leaves the item in error with
 * operator None and zero values.
 */
using System;
namespace pos.ClientEntity.MultiPolicy
{
    /// <summary>
    /// 数量和金额条件中的一个子项目
    /// </summary>
    public class SubQtyAmountItem
    {
        /// <summary>
        /// 数量金额条件文本
        /// </summary>
        private string _qatext = string.Empty;
        /// <summary>
        /// 是否为数量
        /// </summary>
        private bool _hasqty = false;
        /// <summary>
        /// 是否为金额
        /// </summary>
        private bool _hasamount = false;
        /// <summary>
        /// 条件解析是否出错
        /// </summary>
        private bool _iserror = true;
        /// <summary>
        /// 问题错误时候的值
        /// </summary>
        private object _errorqtyvalue = 0;
        /// <summary>
        /// 正确时候的数量值
        /// </summary>
        private int _qtyvalue = 0;
        /// <summary>
        /// 正确时候的金额值
        /// </summary>
        private double _amountvalue = 0;
        /// <summary>
        /// 当前操作
        /// </summary>
        private QAOperater _curop = QAOperater.None;

        /// <summary>
        /// 构造函数
        /// </summary>
        private SubQtyAmountItem()
        { 
        }

        /// <summary>
        /// 母构造函数
        /// </summary>
        /// <param name="qatext">数量金额条件文本</param>
        /// <param name="isqty">是否为数量</param>
        /// <param name="isamount">是否为金额</param>
        public SubQtyAmountItem(string qatext,bool isqty,bool isamount)
        {
            this._qatext = qatext;
            this._hasqty = isqty;
            this._hasamount = isamount;
            if (isqty)
            {
                ExecQty();
            }
            else if (isamount)
            {
                ExecAmount();
            }
        }

        /// <summary>
        /// 执行数量条件
        /// </summary>
        private void ExecQty()
        {
            // The text is expected to begin with the quantity column name. Its first that many
            // characters are dropped without being compared, and the remainder is the operator
            // plus value. A text no longer than the column name leaves IsError true.
            if (this._qatext.Length != 0)
            {
                if (this._qatext.Length > "td_saled_dt.qty".Length)
                {
                    // Example: "td_saled_dt.qty>=3" leaves ">=3" here.
                    string operate = this._qatext.Substring("td_saled_dt.qty".Length, this._qatext.Length - "td_saled_dt.qty".Length);
                    
                    // Two-character operators are tested before the single-character ones.
                    // Otherwise "<>" and "<=" would match "<" and ">=" would match ">", and the
                    // second operator character would stay in front of the number and break the
                    // parse.
                    if (operate.StartsWith("<>"))
                    {
                        this._curop = QAOperater.NotEqual;
                        string subvalue = operate.Substring(2, operate.Length - 2);
                        // The value goes through decimal so texts such as "2.0" are accepted.
                        // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves
                        // going to the even neighbour, so "2.5" becomes 2 and "3.5" becomes 4. A
                        // non-numeric value throws out of the constructor.
                        this._qtyvalue = System.Convert.ToInt32(System.Convert.ToDecimal(subvalue));
                        this._iserror = false;
                    }
                    else if (operate.StartsWith(">="))
                    {
                        this._curop = QAOperater.BigAndEqual;
                        string subvalue = operate.Substring(2,operate.Length -2);
                        // A non-integer value such as "2.5" makes TryParse fail. That leaves
                        // QtyValue at 0 and keeps the raw text in ErrorQtyValue; IsError is still
                        // cleared on the next line.
                        if (!int.TryParse(subvalue, out _qtyvalue))
                        {
                            this._errorqtyvalue = subvalue;
                        }
                        this._iserror = false;
                    }
                    else if (operate.StartsWith("<="))
                    {
                        this._curop = QAOperater.SmallAndEqual;
                        string subvalue = operate.Substring(2, operate.Length - 2);
                        this._qtyvalue = System.Convert.ToInt32(System.Convert.ToDecimal(subvalue));
                        this._iserror = false;
                    }
                    else
                    {
                        if (operate.StartsWith("="))
                        {
                            this._curop = QAOperater.Equal;
                        }
                        else if (operate.StartsWith(">"))
                        {
                            this._curop = QAOperater.Bigger;
                        }
                        else if (operate.StartsWith("<"))
                        {
                            this._curop = QAOperater.Smaller;
                        }
                        operate = operate.Replace("stylein", "style in ");
                        string otherString = operate.Substring(1, operate.Length - 1);
                        // The single operator character is stripped. For "td_saled_dt.qty>5" this
                        // leaves "5", giving Bigger with QtyValue 5.
                        this._qtyvalue = System.Convert.ToInt32(System.Convert.ToDecimal(otherString));
                        this._iserror = false;
                    }
                }
            }
        }

        /// <summary>
        /// 执行金额条件
        /// </summary>
        private void ExecAmount()
        {
            // Mirrors the quantity parser with the amount column name as prefix, but stores a
            // double. Every branch uses double.Parse, so a malformed number throws from the
            // constructor instead of being kept as an error value.
            if (this._qatext.Length != 0)
            {
                if (this._qatext.Length > "td_saled_dt.amount".Length)
                {
                    string operate = this._qatext.Substring("td_saled_dt.amount".Length, this._qatext.Length - "td_saled_dt.amount".Length);
                    if (operate.StartsWith("<>"))
                    {
                        this._curop = QAOperater.NotEqual;
                        string subvalue = operate.Substring(2, operate.Length - 2);
                        this._amountvalue = double.Parse(subvalue);
                        this._iserror = false;
                    }
                    else if (operate.StartsWith(">="))
                    {
                        this._curop = QAOperater.BigAndEqual;
                        string subvalue = operate.Substring(2, operate.Length - 2);
                        this._amountvalue = double.Parse(subvalue);
                        this._iserror = false;
                    }
                    else if (operate.StartsWith("<="))
                    {
                        this._curop = QAOperater.SmallAndEqual;
                        string subvalue = operate.Substring(2, operate.Length - 2);
                        this._amountvalue = double.Parse(subvalue);
                        this._iserror = false;
                    }
                    else
                    {
                        if (operate.StartsWith("="))
                        {
                            this._curop = QAOperater.Equal;
                        }
                        else if (operate.StartsWith(">"))
                        {
                            this._curop = QAOperater.Bigger;
                        }
                        else if (operate.StartsWith("<"))
                        {
                            this._curop = QAOperater.Smaller;
                        }
                        // Example: "td_saled_dt.amount<=99.5" is caught by the "<=" branch above
                        // and yields SmallAndEqual with 99.5, while "td_saled_dt.amount=100" falls
                        // through to here and yields Equal with 100.
                        string otherString = operate.Substring(1, operate.Length - 1);
                        this._amountvalue = double.Parse(otherString);
                        this._iserror = false;
                    }
                }
            }
        }
        /// <summary>
        /// 数量金额条件文本
        /// </summary>
        public string QtyAmountText
        {
            get
            {
                return this._qatext;
            }
        }

        /// <summary>
        /// 错误的数量
        /// </summary>
        public object ErrorQtyValue
        {
            // Holds whatever text the ">=" quantity branch could not parse as an integer;
            // otherwise it stays the boxed integer 0.
            get
            {
                return this._errorqtyvalue;
            }
        }

        /// <summary>
        /// 正确的数量
        /// </summary>
        public int QtyValue
        {
            get
            {
                return this._qtyvalue;
            }
        }

        /// <summary>
        /// 正确的金额
        /// </summary>
        public double AmountValue
        {
            get
            {
                return this._amountvalue;
            }
        }
        /// <summary>
        /// 当前操作
        /// </summary>
        public QAOperater CurOperator
        {
            get
            {
                return this._curop;
            }
        }


        /// <summary>
        /// 条件解析是否出错
        /// </summary>
        public bool IsError
        {
            get
            {
                // Check this before using CurOperator or the values, since an item in error
                // reports None and zeros.
                return this._iserror;
            }
        }
    }
}
