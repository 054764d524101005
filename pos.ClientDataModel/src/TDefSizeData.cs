namespace pos.ClientDataModel
{
	using System.Xml;
	using System;

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[System.Xml.Serialization.XmlRootAttribute("TDefSizeData")]
	[System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class TDefSizeData : System.Data.DataSet
	{
        public const string mTableTDefSize = "TDefSize";
        public const string m_size = "size";
        public const string m_sizename = "sizename";
        public const string m_sizegid = "sizegid";
        public const string m_matrixcol = "matrixcol";
		private System.ComponentModel.IContainer components = null;

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "1.0.9.1")]
		protected override void Dispose(bool disposing)
		{
			if ((disposing == true))
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("pos.ClientDataModel", "1.0.9.608")]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("pos.ClientDataModel", "1.0.9.608")]
		public TDefSizeData()
		{
			this.DataSetName = "TDefSizeData";

            System.Data.DataTable __tTDefSize= new System.Data.DataTable( mTableTDefSize );
           
            __tTDefSize.Columns.Add(m_size, typeof(string));
            __tTDefSize.Columns.Add(m_sizename, typeof(string));
            __tTDefSize.Columns.Add(m_sizegid, typeof(string));
            __tTDefSize.Columns.Add(m_matrixcol, typeof(System.Int16));

            Tables.Add(__tTDefSize);
		}
    }
}
