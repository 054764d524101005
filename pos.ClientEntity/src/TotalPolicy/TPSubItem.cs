/*
 * Classifies one sub-condition of a total policy by which field marker its text contains. The
 * constructor stores the text and, unless the text is empty, sets SubSiType, which TPItem reads to
 * build its flags.
 */
using System;

namespace pos.ClientEntity.TotalPolicy
{
    public class TPSubItem
    {
        public const string QTYTEXT="td_saled.t_qty";
        public const string AMOUNTTEXT="td_saled.t_amount";
        public const string NODISCOUNTTEXT="td_saled_dt.ifdiscount";   //不参与打折标识
        public const string NOSPECIALTEXT="td_saled_dt.ifspecial";     //不参与促销标识
        public const string DISCOUNTRATE="td_saled_dt.discountrate";  //折扣条件标识
        private string _sitext=string.Empty;
        private TPSIType _sitype=TPSIType.None;


        protected TPSubItem()
        {
        }
        public TPSubItem(string sitext)
        {
            this._sitext=sitext;
            // Empty text keeps the None default without any search.
            if(this._sitext.Length==0)return;
            this.GetSiTypeBySiText();
        }
        /// <summary>
        /// Markers are tried in a fixed order and the first one found wins, e.g.
        /// "td_saled.t_amount&gt;=100" gives Amount; text with no marker gives None.
        /// </summary>
        private TPSIType GetSiTypeBySiText()
        {
            this._sitype=TPSIType.None;

            // The search is case-sensitive, so a marker written in a different case is not
            // recognised.
            if(this._sitext.IndexOf(TPSubItem.QTYTEXT)>-1)
            {
                this._sitype=TPSIType.Qty;
            }
            else if(this._sitext.IndexOf(TPSubItem.AMOUNTTEXT)>-1)
            {
                this._sitype=TPSIType.Amount;
            }
            else if(this._sitext.IndexOf(TPSubItem.NODISCOUNTTEXT)>-1)
            {
                this._sitype=TPSIType.NoDiscount;
            }
            else if(this._sitext.IndexOf(TPSubItem.NOSPECIALTEXT)>-1)
            {
                this._sitype=TPSIType.NoSpecial;
            }
            else if(this._sitext.IndexOf(TPSubItem.DISCOUNTRATE)>-1)
            {
                this._sitype=TPSIType.DiscountRate;
            }

            return this._sitype;
        }
        //得到类型
        public TPSIType SubSiType
        {
            get
            {
                return this._sitype;
            }
        }
        public string SubIText
        {
            get
            {
                return this._sitext;
            }
        }
    }
}
