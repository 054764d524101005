// Stand-in for CrystalDecisions.CrystalReports.Engine (Crystal Reports for .NET): a report is a list of
// sections; text objects are drawn as lines, field objects as the columns of one table of the data
// source. The report is drawn on a System.Drawing.Printing.PrintDocument.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace CrystalDecisions.CrystalReports.Engine
{
	/// <summary>
	/// Kind of a section: header sections are drawn once before the details, footer sections after them.
	/// </summary>
	public enum AreaSectionKind
	{
		ReportHeader,
		PageHeader,
		Detail,
		ReportFooter
	}

	/// <summary>
	/// An object placed on a report section.
	/// </summary>
	public abstract class ReportObject
	{
		private string _name;

		protected ReportObject(string name)
		{
			_name = name;
		}

		public string Name
		{
			get { return _name; }
		}
	}

	/// <summary>
	/// A fixed text; its Text may be changed before the report is shown.
	/// </summary>
	public class TextObject : ReportObject
	{
		private string _text;
		private bool _bold;

		public TextObject(string name, string text) : this(name, text, false)
		{
		}

		public TextObject(string name, string text, bool bold) : base(name)
		{
			_text = text;
			_bold = bold;
		}

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public bool Bold
		{
			get { return _bold; }
		}
	}

	/// <summary>
	/// A column of the detail table: the data column it shows, its heading and its width in 1/100 inch.
	/// </summary>
	public class FieldObject : ReportObject
	{
		private string _column;
		private string _heading;
		private int _width;
		private string _format;

		public FieldObject(string name, string column, string heading, int width) : this(name, column, heading, width, null)
		{
		}

		public FieldObject(string name, string column, string heading, int width, string format) : base(name)
		{
			_column = column;
			_heading = heading;
			_width = width;
			_format = format;
		}

		public string ColumnName { get { return _column; } }
		public string Heading { get { return _heading; } }
		public int Width { get { return _width; } }

		/// <summary>
		/// The value of the column in a row as text (numbers through the format, if one is given).
		/// </summary>
		public string FormatValue(DataRow row)
		{
			if(row == null || !row.Table.Columns.Contains(_column)) return string.Empty;
			object v = row[_column];
			if(v == null || v == DBNull.Value) return string.Empty;
			if(_format != null && v is IFormattable) return ((IFormattable)v).ToString(_format, null);
			return v.ToString();
		}
	}

	/// <summary>
	/// The objects of one section, found by name.
	/// </summary>
	public class ReportObjects : IEnumerable
	{
		private List<ReportObject> _list = new List<ReportObject>();

		public void Add(ReportObject obj)
		{
			_list.Add(obj);
		}

		public int Count
		{
			get { return _list.Count; }
		}

		public ReportObject this[int index]
		{
			get { return _list[index]; }
		}

		public ReportObject this[string name]
		{
			get
			{
				foreach(ReportObject o in _list)
				{
					if(string.Compare(o.Name, name, true) == 0) return o;
				}
				throw new ArgumentException("No report object named " + name);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return _list.GetEnumerator();
		}
	}

	public class Section
	{
		private string _name;
		private AreaSectionKind _kind;
		private ReportObjects _objects = new ReportObjects();

		public Section(string name, AreaSectionKind kind)
		{
			_name = name;
			_kind = kind;
		}

		public string Name { get { return _name; } }
		public AreaSectionKind Kind { get { return _kind; } }
		public ReportObjects ReportObjects { get { return _objects; } }
	}

	public class Sections : IEnumerable
	{
		private List<Section> _list = new List<Section>();

		public void Add(Section section)
		{
			_list.Add(section);
		}

		public int Count { get { return _list.Count; } }

		public Section this[int index] { get { return _list[index]; } }

		public Section this[string name]
		{
			get
			{
				foreach(Section s in _list)
				{
					if(string.Compare(s.Name, name, true) == 0) return s;
				}
				throw new ArgumentException("No section named " + name);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return _list.GetEnumerator();
		}
	}

	public class ReportDefinition
	{
		private Sections _sections = new Sections();

		public Sections Sections { get { return _sections; } }
	}

	public class PrintOptions
	{
		private string _printer = string.Empty;

		public string PrinterName
		{
			get { return _printer; }
			set { _printer = value == null ? string.Empty : value; }
		}
	}

	/// <summary>
	/// A report: its sections, its data source and the printer it prints to.
	/// </summary>
	public class ReportDocument : IDisposable
	{
		private ReportDefinition _definition = new ReportDefinition();
		private PrintOptions _printOptions = new PrintOptions();
		private DataSet _data;
		private string _detailTable = string.Empty;
		private Font _font = new Font("宋体", 9F);
		private Font _boldFont = new Font("宋体", 12F, FontStyle.Bold);

		// paging state while printing
		private int _nextRow;
		private bool _headerDone;
		private bool _footerDone;

		public ReportDefinition ReportDefinition { get { return _definition; } }
		public PrintOptions PrintOptions { get { return _printOptions; } }
		public DataSet DataSource { get { return _data; } }

		/// <summary>
		/// The table of the data source whose rows the detail section lists (the first table when empty).
		/// </summary>
		public string DetailTableName
		{
			get { return _detailTable; }
			set { _detailTable = value == null ? string.Empty : value; }
		}

		public void SetDataSource(DataSet data)
		{
			_data = data;
		}

		public void SetDataSource(DataTable table)
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(table.Copy());
			_data = ds;
			_detailTable = table.TableName;
		}

		/// <summary>
		/// The rows the detail section lists.
		/// </summary>
		public DataTable GetDetailTable()
		{
			if(_data == null || _data.Tables.Count == 0) return null;
			if(_detailTable.Length != 0) return _data.Tables[_detailTable];
			return _data.Tables[0];
		}

		/// <summary>
		/// A print document that draws this report page by page.
		/// </summary>
		public PrintDocument CreatePrintDocument()
		{
			PrintDocument doc = new PrintDocument();
			if(_printOptions.PrinterName.Length != 0) doc.PrinterSettings.PrinterName = _printOptions.PrinterName;
			doc.BeginPrint += new PrintEventHandler(doc_BeginPrint);
			doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
			return doc;
		}

		public void PrintToPrinter(int copies, bool collated, int startPageN, int endPageN)
		{
			using(PrintDocument doc = CreatePrintDocument())
			{
				doc.PrinterSettings.Copies = (short)Math.Max(1, copies);
				doc.PrinterSettings.Collate = collated;
				if(startPageN > 0 && endPageN >= startPageN)
				{
					doc.PrinterSettings.PrintRange = PrintRange.SomePages;
					doc.PrinterSettings.FromPage = startPageN;
					doc.PrinterSettings.ToPage = endPageN;
				}
				doc.Print();
			}
		}

		private void doc_BeginPrint(object sender, PrintEventArgs e)
		{
			_nextRow = 0;
			_headerDone = false;
			_footerDone = false;
		}

		private List<FieldObject> GetFields()
		{
			List<FieldObject> fields = new List<FieldObject>();
			foreach(Section s in _definition.Sections)
			{
				if(s.Kind != AreaSectionKind.Detail) continue;
				foreach(ReportObject o in s.ReportObjects)
				{
					if(o is FieldObject) fields.Add((FieldObject)o);
				}
			}
			return fields;
		}

		private float DrawTexts(Graphics g, AreaSectionKind kind, float x, float y, float width)
		{
			foreach(Section s in _definition.Sections)
			{
				if(s.Kind != kind) continue;
				foreach(ReportObject o in s.ReportObjects)
				{
					TextObject t = o as TextObject;
					if(t == null || t.Text == null || t.Text.Length == 0) continue;
					Font f = t.Bold ? _boldFont : _font;
					SizeF size = g.MeasureString(t.Text, f, (int)width);
					if(t.Bold)
						g.DrawString(t.Text, f, Brushes.Black, x + Math.Max(0, (width - size.Width) / 2), y);
					else
						g.DrawString(t.Text, f, Brushes.Black, new RectangleF(x, y, width, size.Height));
					y += size.Height + 2;
				}
			}
			return y;
		}

		private void doc_PrintPage(object sender, PrintPageEventArgs e)
		{
			e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds);
		}

		/// <summary>
		/// Draws the pages as images of the given size in 1/100 inch (A4 is 827 x 1169), with a
		/// half-inch margin, for a preview that needs no printer.
		/// </summary>
		public List<Bitmap> RenderPages(int width, int height)
		{
			List<Bitmap> pages = new List<Bitmap>();
			doc_BeginPrint(this, null);
			bool more = true;
			while(more && pages.Count < 500)
			{
				Bitmap bmp = new Bitmap(width, height);
				using(Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					more = DrawPage(g, new Rectangle(50, 50, width - 100, height - 100));
				}
				pages.Add(bmp);
			}
			return pages;
		}

		/// <summary>
		/// Draws the next page inside the margin bounds; returns true while pages remain.
		/// </summary>
		private bool DrawPage(Graphics g, Rectangle m)
		{
			float y = m.Top;
			if(!_headerDone)
			{
				y = DrawTexts(g, AreaSectionKind.ReportHeader, m.Left, y, m.Width);
				_headerDone = true;
			}
			y = DrawTexts(g, AreaSectionKind.PageHeader, m.Left, y, m.Width) + 4;

			List<FieldObject> fields = GetFields();
			DataTable table = GetDetailTable();
			float lineHeight = _font.GetHeight(g) + 4;
			if(fields.Count > 0)
			{
				float x = m.Left;
				foreach(FieldObject f in fields)
				{
					g.DrawString(f.Heading, _font, Brushes.Black, new RectangleF(x, y, f.Width, lineHeight));
					x += f.Width;
				}
				y += lineHeight;
				g.DrawLine(Pens.Black, m.Left, y - 2, Math.Min(x, m.Right), y - 2);
				if(table != null)
				{
					while(_nextRow < table.Rows.Count)
					{
						if(y + lineHeight > m.Bottom) return true;
						DataRow row = table.Rows[_nextRow];
						_nextRow++;
						if(row.RowState == DataRowState.Deleted) continue;
						x = m.Left;
						foreach(FieldObject f in fields)
						{
							g.DrawString(f.FormatValue(row), _font, Brushes.Black, new RectangleF(x, y, f.Width, lineHeight));
							x += f.Width;
						}
						y += lineHeight;
					}
				}
				g.DrawLine(Pens.Black, m.Left, y, Math.Min(x, m.Right), y);
				y += 4;
			}
			if(!_footerDone)
			{
				DrawTexts(g, AreaSectionKind.ReportFooter, m.Left, y, m.Width);
				_footerDone = true;
			}
			return false;
		}

		public virtual void Close()
		{
			_data = null;
		}

		public void Dispose()
		{
			Close();
			_font.Dispose();
			_boldFont.Dispose();
		}
	}

	/// <summary>
	/// Base of the typed report classes (one per report file in Crystal; here they build their sections in code).
	/// </summary>
	public class ReportClass : ReportDocument
	{
		/// <summary>
		/// Adds a section and returns it, for the typed report classes' Section1, Section2... properties.
		/// </summary>
		protected Section AddSection(string name, AreaSectionKind kind)
		{
			Section s = new Section(name, kind);
			ReportDefinition.Sections.Add(s);
			return s;
		}
	}
}
