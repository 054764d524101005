/*
 * Pairs a SKU string and its line number, both fixed at construction, with a list of policy id
 * strings that callers fill through AddMP and empty through ClearMP.
 */
using System.Collections;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.ClientConfig;
namespace pos.ClientEntity.MultiPolicy
{
    /// <summary>
    /// 商品行及其可用的多重策略。
    /// </summary>
    public class SkuRecInfo
    {
        /// <summary>
        /// Stays -1 if the private parameterless constructor is used, since that constructor sets
        /// nothing.
        /// </summary>
        private int _line = -1;
        private string _skuText = string.Empty;
        private ArrayList _mpal = new ArrayList();
        private SkuRecInfo()
        {
        }

        public SkuRecInfo(string sku, int line)
        {
            _skuText = sku;
            _line = line;
        }

        public void AddMP(string mpid)
        {
            // Ids are not checked for duplicates, so adding the same id twice stores it twice.
            _mpal.Add(mpid);
        }

        public void ClearMP()
        {
            _mpal.Clear();
        }

        public string SkuText
        {
            get
            {
                return _skuText;
            }
        }

        /// <summary>
        /// Returns the list itself, so changes a caller makes to it alter this instance.
        /// </summary>
        public ArrayList MPAL
        {
            get
            {
                return _mpal;
            }
        }

        public int SkuLine
        {
            get
            {
                return _line;
            }
        }

    }

}
