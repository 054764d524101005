/*
 * Parses a condition string made of a fixed column prefix, a comparison operator and a number (for
 * example "td_saled.t_qty>=5") into an operator and a numeric value. The constructor runs the
 * quantity parser when isqty is set, otherwise the amount parser when isamount is set. Each parser
 * strips the prefix by its length, matches the operator and converts the rest to an int or a
 * double. The results are exposed through read-only properties.
 */
using System;

namespace pos.ClientEntity.TotalPolicy
{
    public class TPQtyAmountSplitItem
    { 
        private string _qatext = string.Empty; 
        private bool _hasqty = false;

        private bool _hasamount = false; 
       
        /// <summary>
        /// Starts true and is cleared only inside a matched parse branch. Text no longer than the
        /// prefix, or neither flag set, therefore leaves IsError true and every value at its
        /// default.
        /// </summary>
        private bool _iserror = true;

        private int _qtyvalue = 0;

        /// <summary>
        /// Receives the raw text only when the "&gt;=" quantity value fails integer parsing;
        /// otherwise it stays a boxed 0.
        /// </summary>
        private object _errorqtyvalue = 0;

        private double _amountvalue = 0;

        private QAOperater _curop = QAOperater.None; 

        private TPQtyAmountSplitItem() { }

        public TPQtyAmountSplitItem(string qatext, bool isqty, bool isamount)
        {
            _qatext = qatext;
             
            _hasqty = isqty; 

            _hasamount = isamount;

            // Quantity wins when both flags are set. A null qatext throws here through the Length
            // check whenever either flag is set.
            if(isqty)
            {
                ExecQty();
            }
            else if (isamount)
            {
                ExecAmount();
            }
        }

        private void ExecQty()
        {
            if (_qatext.Length > 0)
            {
                if (_qatext.Length > "td_saled.t_qty".Length)
                {
                    // The prefix is skipped by length and never compared, so any text of that
                    // length works as the prefix. For "td_saled.t_qty<>3" the remainder is "<>3",
                    // which gives NotEqual and 3.
                    string qaopvalue = _qatext.Substring("td_saled.t_qty".Length, _qatext.Length - "td_saled.t_qty".Length);

                    // The two-character operators are tested before the one-character ones.
                    // Otherwise ">=5" would match ">" and leave "=5" to parse, which throws.
                    if (qaopvalue.StartsWith("<>"))
                    { 
                        this._curop = QAOperater.NotEqual; 

                        string valuestring = qaopvalue.Substring(2, qaopvalue.Length - 2);

                        // Convert.ToDecimal accepts fractional text, and Convert.ToInt32 rounds
                        // halves to even, so "2.5" gives 2 and "3.5" gives 4. Unparsable text
                        // throws FormatException out of the constructor.
                        this._qtyvalue = Convert.ToInt32(Convert.ToDecimal(valuestring)); 

                        _iserror = false;
                    }
                    else if (qaopvalue.StartsWith(">="))
                    { 
                        this._curop = QAOperater.BigAndEqual; 

                        string valuestring = qaopvalue.Substring(2, qaopvalue.Length - 2);

                        // TryParse rejects text such as "2.5" and sets _qtyvalue to 0. The raw
                        // string goes to _errorqtyvalue, and IsError is still cleared.
                        if (!Int32.TryParse(valuestring, out _qtyvalue))
                        {
                            this._errorqtyvalue = valuestring;
                        }

                        _iserror = false;
                    }
                    else if (qaopvalue.StartsWith("<="))
                    { 
                        this._curop = QAOperater.SmallAndEqual;

                        string valuestring = qaopvalue.Substring(2, qaopvalue.Length - 2);

                        this._qtyvalue = Convert.ToInt32(System.Convert.ToDecimal(valuestring));

                        _iserror = false;
                    }
                    else
                    {
                        if (qaopvalue.StartsWith("="))
                        {
                            this._curop = QAOperater.Equal;
                        }
                        else if (qaopvalue.StartsWith(">"))
                        {
                            this._curop = QAOperater.Bigger;
                        }
                        else if (qaopvalue.StartsWith("<"))
                        {
                            this._curop = QAOperater.Smaller;
                        }

                        // If none of "=", ">" or "<" matched, _curop stays None, but the first
                        // character is still dropped before parsing.
                        string valuestring = qaopvalue.Substring(1, qaopvalue.Length - 1);

                        this._qtyvalue = Convert.ToInt32(Convert.ToDecimal(valuestring));

                        _iserror = false; 
                    }
                }
            }
             
        } 

        private void ExecAmount()
        {
            if (_qatext.Length > 0)
            {
                if (_qatext.Length > "td_saled.t_amount".Length)
                {
                    // Uses the same layout with the longer amount prefix, so
                    // "td_saled.t_amount>99.5" yields Bigger and 99.5.
                    string qaopvalue = _qatext.Substring("td_saled.t_amount".Length, _qatext.Length - "td_saled.t_amount".Length);

                    if (qaopvalue.StartsWith("<>"))
                    {
                        this._curop = QAOperater.NotEqual;

                        string valuestring = qaopvalue.Substring(2, qaopvalue.Length - 2);

                        // double.Parse follows the current culture's decimal separator and throws
                        // on unparsable text, which escapes the constructor.
                        this._amountvalue = double.Parse(valuestring);

                        _iserror = false;
                    }
                    else if (qaopvalue.StartsWith(">="))
                    { 
                        this._curop = QAOperater.BigAndEqual;

                        string valuestring = qaopvalue.Substring(2, qaopvalue.Length - 2);

                        this._amountvalue = double.Parse(valuestring);

                        _iserror = false;
                    }
                    else if (qaopvalue.StartsWith("<="))
                    { 
                        this._curop = QAOperater.SmallAndEqual;

                        string valuestring = qaopvalue.Substring(2, qaopvalue.Length - 2);

                        this._amountvalue = double.Parse(valuestring);

                        _iserror = false;
                    }
                    else
                    {
                        if (qaopvalue.StartsWith("="))
                        {
                            this._curop = QAOperater.Equal;
                        }
                        else if (qaopvalue.StartsWith(">"))
                        {
                            this._curop = QAOperater.Bigger;
                        }
                        else if (qaopvalue.StartsWith("<"))
                        {
                            this._curop = QAOperater.Smaller;
                        }

                        string valuestring = qaopvalue.Substring(1, qaopvalue.Length - 1);

                        this._amountvalue = double.Parse(valuestring);

                        _iserror = false;
                    }
                }
            }
        }

        public string QtyAmountText
        {
            get
            {
                return _qatext;
            }
        }

        public int QtyValue
        {
            get
            {
                return this._qtyvalue;
            }
        }

        /// <summary>
        /// This is set only by the "&gt;=" quantity branch, and only when its text is not a plain
        /// integer.
        /// </summary>
        public object ErrorQtyValue
        {
            get
            {
                return this._errorqtyvalue;
            }
        }

        public double AmountValue
        {
            get
            {
                return this._amountvalue;
            }
        }

        public QAOperater CurOperator
        {
            get
            {
                return _curop;
            }
        }

        /// <summary>
        /// Read it before trusting the values. A true result means no operator branch ran, so
        /// QtyValue, AmountValue and CurOperator hold their defaults.
        /// </summary>
        public bool IsError
        {
            get
            {
                return _iserror;
            }
        }
    }
}
