/*
 * Bundles a tag, a value and an Op string in one mutable object; the three-argument constructor
 * sets all of them, any property can change one later, and each starts as null.
 */
#region Using Directives

using System.Windows.Forms;

#endregion

namespace pos.Win32UITeamSale {
	public class BillQueryStateObject {
        private object _tag = null;
        private object _val = null;
        private string _op = null;
		public BillQueryStateObject() {}
        
        /// <summary>
        /// Delegates to the full constructor, so Tag and Op stay null.
        /// </summary>
        public BillQueryStateObject(object val) 
            : this(null, val, null) {}

        public BillQueryStateObject(object tag, object val, string op) {
            _tag = tag;
            _val = val;
            _op = op;
        }

        #region Property Accessor Methods
        public object Tag {
            get { return _tag; }
            set { _tag = value; }
        }
        public object Val {
            get { return _val; }
            set { _val = value; }
        }
        public string Op {
            get { return _op; }
            set { _op = value; }
        }
		#endregion
	}
}
