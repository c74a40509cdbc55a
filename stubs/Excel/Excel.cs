// Stand-in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel). Excel is a host
// program that is not on these machines; this keeps only the members the Syvetix library calls and
// hands the workbooks on to NPOI, which reads and writes real .xls and .xlsx files. A workbook
// that is shown (Visible = true) stays a file: nothing is displayed.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
	public enum XlWBATemplate { xlWBATWorksheet = -4167 }
	public enum XlSheetType { xlWorksheet = -4167 }
	public enum XlPlatform { xlWindows = 2 }
	public enum XlFileFormat { xlWorkbookNormal = -4143 }
	public enum XlSaveAsAccessMode { xlNoChange = 1 }

	public class Application
	{
		public Workbooks Workbooks;
		public bool Visible;
		public bool DisplayAlerts;
		internal Range active;

		public Application() { Workbooks = new Workbooks(this); }
		public Range ActiveCell { get { return active; } }
		public void Quit() { Workbooks.list.Clear(); }
	}

	public class ApplicationClass : Application { }

	public class Workbooks
	{
		internal List<Workbook> list = new List<Workbook>();
		private Application app;
		internal Workbooks(Application app) { this.app = app; }

		/// <summary>Excel counts its workbooks from 1.</summary>
		public Workbook this[object index] { get { return list[Convert.ToInt32(index) - 1]; } }

		public Workbook Add(object template)
		{
			Workbook wb = new Workbook(app, new HSSFWorkbook());
			wb.Sheets.Add(null, null, 1, XlSheetType.xlWorksheet);
			list.Add(wb);
			return wb;
		}

		/// <summary>
		/// Only filename is used; password, readOnly and the other arguments that Excel honors are
		/// ignored here.
		/// </summary>
		public Workbook Open(string filename, object updateLinks, object readOnly, object format, object password, object writeResPassword,
			object ignoreReadOnlyRecommended, object origin, object delimiter, object editable, object notify, object converter,
			object addToMru, object local, object corruptLoad)
		{
			IWorkbook book;
			using (FileStream fs = File.OpenRead(filename))
				book = WorkbookFactory.Create(fs);
			Workbook wb = new Workbook(app, book);
			list.Add(wb);
			return wb;
		}
	}

	public class Workbook
	{
		internal Application app;
		internal IWorkbook book;
		public Sheets Sheets;

		internal Workbook(Application app, IWorkbook book)
		{
			this.app = app;
			this.book = book;
			Sheets = new Sheets(this);
		}

		public object ActiveSheet { get { return Sheets[book.ActiveSheetIndex + 1]; } }

		/// <summary>Writes an .xlsx when the name ends so, otherwise an .xls.</summary>
		public void SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
			object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage,
			object textVisualLayout, object local)
		{
			// The format comes from the file name alone; fileFormat, password and accessMode are
			// ignored, unlike Excel, which writes the format fileFormat names.
			string name = (string) filename;
			IWorkbook target = book;
			if (name.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) && book is HSSFWorkbook)
				target = Copy(book, new XSSFWorkbook());
			using (FileStream fs = File.Create(name))
				target.Write(fs);
		}

		/// <summary>
		/// saveChanges and filename are ignored, so nothing is saved, whereas Excel saves the
		/// workbook when saveChanges is true.
		/// </summary>
		public void Close(object saveChanges, object filename, object routeWorkbook)
		{
			app.Workbooks.list.Remove(this);
		}

		private static IWorkbook Copy(IWorkbook from, IWorkbook to)
		{
			for (int s = 0; s < from.NumberOfSheets; s++)
			{
				ISheet src = from.GetSheetAt(s), dst = to.CreateSheet(src.SheetName);
				foreach (IRow row in src)
					foreach (ICell c in row)
					{
						ICell d = (dst.GetRow(row.RowNum) ?? dst.CreateRow(row.RowNum)).CreateCell(c.ColumnIndex);
						if (c.CellType == CellType.Numeric) d.SetCellValue(c.NumericCellValue);
						else if (c.CellType == CellType.Boolean) d.SetCellValue(c.BooleanCellValue);
						else d.SetCellValue(c.ToString());
					}
			}
			return to;
		}
	}

	public class Sheets
	{
		private Workbook wb;
		internal Sheets(Workbook wb) { this.wb = wb; }

		public object this[object index] { get { return new Worksheet(wb, wb.book.GetSheetAt(Convert.ToInt32(index) - 1)); } }

		/// <summary>Adds a sheet after the one given (or at the end), makes it active and returns it.</summary>
		public object Add(object before, object after, object count, object type)
		{
			// count and before are ignored, so one sheet is added, and with no after it goes at
			// the end, whereas Excel inserts it before the active sheet.
			ISheet sheet = wb.book.CreateSheet("Sheet" + (wb.book.NumberOfSheets + 1));
			int at = wb.book.NumberOfSheets - 1;
			Worksheet prev = after as Worksheet;
			if (prev != null)
			{
				at = wb.book.GetSheetIndex(prev.sheet) + 1;
				wb.book.SetSheetOrder(sheet.SheetName, at);
			}
			wb.book.SetActiveSheet(at);
			return new Worksheet(wb, sheet);
		}
	}

	public class Worksheet
	{
		internal Workbook wb;
		internal ISheet sheet;
		public Range Cells;

		internal Worksheet(Workbook wb, ISheet sheet)
		{
			this.wb = wb;
			this.sheet = sheet;
			Cells = new Range(this, 1, 1, 0, 0);
		}

		public string Name
		{
			get { return sheet.SheetName; }
			set { wb.book.SetSheetName(wb.book.GetSheetIndex(sheet), value); }
		}

		public void Select(object replace) { wb.book.SetActiveSheet(wb.book.GetSheetIndex(sheet)); }

		public Range get_Range(object cell1, object cell2)
		{
			Range a = (Range) cell1, b = (Range) cell2;
			return new Range(this, a.row, a.col, b.row - a.row + 1, b.col - a.col + 1);
		}
	}

	public class Font
	{
		private Range range;
		internal Font(Range range) { this.range = range; }
		/// <summary>
		/// Each set gives the cells a new style with a fresh font, so setting Size after Bold drops
		/// the bold, which Excel keeps.
		/// </summary>
		public object Bold { set { range.Style(delegate(IFont f) { f.IsBold = (bool) value; }); } }
		public object Size { set { range.Style(delegate(IFont f) { f.FontHeightInPoints = Convert.ToDouble(value); }); } }
	}

	public class Interior
	{
		/// <summary>
		/// Setting it colours nothing, unlike Excel.
		/// </summary>
		public object ColorIndex;
	}

	/// <summary>
	/// A block of cells from (row, col), both counted from 1; rows or cols of 0 mean the whole
	/// column or row. Indexing it gives the cell at that offset, and setting an index sets its value.
	/// </summary>
	public class Range
	{
		private Worksheet ws;
		internal int row, col, rows, cols;
		public Interior Interior = new Interior();

		internal Range(Worksheet ws, int row, int col, int rows, int cols)
		{
			this.ws = ws; this.row = row; this.col = col; this.rows = rows; this.cols = cols;
		}

		public object this[object r, object c]
		{
			get { return Cell(Convert.ToInt32(r), Convert.ToInt32(c)); }
			set { Cell(Convert.ToInt32(r), Convert.ToInt32(c)).Value2 = value; }
		}

		private Range Cell(int r, int c)
		{
			Range cell = new Range(ws, row + r - 1, col + c - 1, 1, 1);
			// Indexing a range makes that cell active here; in Excel indexing alone does not
			// change ActiveCell.
			ws.wb.app.active = cell;
			return cell;
		}

		public Range EntireRow { get { return new Range(ws, row, 1, 1, 0); } }
		public Range EntireColumn { get { return new Range(ws, 1, col, 0, 1); } }
		public Font Font { get { return new Font(this); } }

		public object ColumnWidth
		{
			set { ws.sheet.SetColumnWidth(col - 1, (int) (Convert.ToDouble(value) * 256)); }
		}

		private ICell Get(int r, int c, bool create)
		{
			IRow xr = ws.sheet.GetRow(r - 1);
			if (xr == null && create) xr = ws.sheet.CreateRow(r - 1);
			if (xr == null) return null;
			ICell xc = xr.GetCell(c - 1);
			if (xc == null && create) xc = xr.CreateCell(c - 1);
			return xc;
		}

		/// <summary>The first cell's value: a double for numbers, a string for text, null when empty.</summary>
		public object Value2
		{
			get
			{
				ICell c = Get(row, col, false);
				if (c == null) return null;
				CellType t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
				if (t == CellType.Numeric) return c.NumericCellValue;
				if (t == CellType.Boolean) return c.BooleanCellValue;
				if (t == CellType.Blank) return null;
				return c.StringCellValue;
			}
			set
			{
				object[] values = value as object[];
				for (int i = 0; i < (values == null ? 1 : Math.Max(cols, 1)); i++)
				{
					object v = values == null ? value : (i < values.Length ? values[i] : null);
					ICell c = Get(row, col + i, true);
					if (v == null) c.SetCellType(CellType.Blank);
					else if (v is string) c.SetCellValue((string) v);
					else if (v is bool) c.SetCellValue((bool) v);
					else if (v is DateTime) c.SetCellValue((DateTime) v);
					else c.SetCellValue(Convert.ToDouble(v));
				}
			}
		}

		public object Value { get { return Value2; } set { Value2 = value; } }

		/// <summary>The first cell as Excel shows it; a formula cell shows its stored result.</summary>
		public object Text
		{
			get
			{
				ICell c = Get(row, col, false);
				if (c == null) return "";
				if (c.CellType != CellType.Formula) return new DataFormatter().FormatCellValue(c);
				switch (c.CachedFormulaResultType)
				{
					case CellType.Numeric: return new DataFormatter().FormatRawCellContents(c.NumericCellValue, c.CellStyle.DataFormat, c.CellStyle.GetDataFormatString());
					case CellType.Boolean: return c.BooleanCellValue ? "TRUE" : "FALSE";
					case CellType.Error: return FormulaError.ForInt(c.ErrorCellValue).String;
					default: return c.StringCellValue;
				}
			}
		}

		public object Clear()
		{
			// A range with 0 rows or columns, such as EntireRow, clears nothing here, whereas
			// Excel clears the whole row or column.
			for (int r = row; r < row + rows; r++)
				for (int c = col; c < col + cols; c++)
				{
					ICell cell = Get(r, c, false);
					if (cell != null) cell.Row.RemoveCell(cell);
				}
			return true;
		}

		internal void Style(Action<IFont> set)
		{
			IFont font = ws.wb.book.CreateFont();
			set(font);
			ICellStyle style = ws.wb.book.CreateCellStyle();
			style.SetFont(font);
			if (cols == 0)
			{
				IRow xr = ws.sheet.GetRow(row - 1) ?? ws.sheet.CreateRow(row - 1);
				xr.RowStyle = style;
				foreach (ICell c in xr) c.CellStyle = style;
			}
			else if (rows == 0)
				ws.sheet.SetDefaultColumnStyle(col - 1, style);
			else
				Get(row, col, true).CellStyle = style;
		}
	}
}
