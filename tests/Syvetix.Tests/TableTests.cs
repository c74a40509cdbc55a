/*
 * Tests the tab and comma text readers, the spreadsheet readers and the table exporters by writing
 * small files to the temp folder and then reading or checking them back. Workbooks are built in
 * memory with NPOI in both the binary .xls and the .xlsx format, so each reader is checked against
 * both. The helpers Temp, Workbook and Table give every test a fresh path and fixed content to
 * start from. A reader comes from GetTableFileReader on a path and is then read with ReadLine
 * until that returns null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Syvetix;
using Syvetix.DorteLio;
using Syvetix.DorteLio.IO;
using Xunit;

[Collection("service")]
public class TableTests
{
	/// <summary>
	/// The "N" format gives 32 hex digits with no dashes, so each call makes a new name in the temp
	/// folder; the file itself is not created here.
	/// </summary>
	static string Temp(string ext) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext); }

	/// <summary>A workbook as a spreadsheet program would write it: a title row, the header row (a number, a blank inside), two rows.</summary>
	static string Workbook(IWorkbook book, string ext)
	{
		ISheet sheet = book.CreateSheet("Data");
		// Row 0 is never created and the header starts at row 1, so the readers must pass over
		// leading missing rows to find the header.
		sheet.CreateRow(1).CreateCell(0).SetCellValue("Employee");
		IRow header = sheet.GetRow(1);
		header.CreateCell(1).SetCellValue("Hours");
		// Column 2 of the header gets no cell, which leaves a blank header that TableFileReader2
		// reports as null; column 3 holds a number, which the tests expect back as its text.
		header.CreateCell(3).SetCellValue(2024);
		IRow r1 = sheet.CreateRow(2);
		r1.CreateCell(0).SetCellValue("Marie");
		r1.CreateCell(1).SetCellValue(37.5);
		// This value sits under the blank header, so the Excel loop below expects it to be left
		// out of the row dictionary.
		r1.CreateCell(2).SetCellValue("ignored");
		r1.CreateCell(3).SetCellValue("yes");
		// This row has only its first cell, so its other columns are absent from the row that is
		// read.
		sheet.CreateRow(3).CreateCell(0).SetCellValue("Arjun");
		string path = Temp(ext);
		// The using block closes the stream before any reader opens the file.
		using (FileStream fs = File.Create(path)) book.Write(fs);
		return path;
	}

	[Fact]
	public void DelimitedAndExcelFilesReadRowByRow()
	{
		// Both files have the same header, and the identifier column has a leading zero, so the
		// test can check that values stay as text instead of being parsed as numbers.
		string tab = Temp(".txt"), comma = Temp(".csv");
		File.WriteAllText(tab, "Name\tSIN\tProvince\tIncome\nMarie\t046454286\tON\t52000\nArjun\t193456787\tMB\t38500.50\n");
		File.WriteAllText(comma, "Name,SIN,Province,Income\nMarie,046454286,ON,52000\n");
		foreach (string f in new[] { tab, comma })
		{
			TableFileReader r = TableFileReader.GetTableFileReader(f);
			Assert.Equal(new[] { "Name", "SIN", "Province", "Income" }, r.Headers.Cast<string>());
			Hashtable row = r.ReadLine();
			Assert.Equal("046454286", row["SIN"]);
			// After one data row the position must be past the start but not past the end.
			Assert.True(r.Position > 0 && r.Position <= r.Length);
			r.Close();
		}
		TableFileReader2 r2 = TableFileReader2.GetTableFileReader(tab);
		r2.ReadLine();
		// The decimal text comes back exactly as written, trailing zero included.
		Assert.Equal("38500.50", r2.ReadLine()["Income"]);
		// After the last data row, ReadLine returns null instead of throwing.
		Assert.Null(r2.ReadLine());
		r2.Close();

		foreach (string x in new[] { Workbook(new HSSFWorkbook(), ".xls"), Workbook(new XSSFWorkbook(), ".xlsx") })
		{
			TableFileReader2 xl = TableFileReader2.GetTableFileReader(x);
			// The blank header stays as a null entry, so header positions still match the sheet
			// columns.
			Assert.Equal(new[] { "Employee", "Hours", null, "2024" }, xl.Headers);
			// The numeric cell 37.5 comes back as the string "37.5", and the value under the blank
			// header is dropped.
			Assert.Equal(new Dictionary<string, string> { { "Employee", "Marie" }, { "Hours", "37.5" }, { "2024", "yes" } }, xl.ReadLine());
			Assert.Equal("Arjun", xl.ReadLine()["Employee"]);
			Assert.Null(xl.ReadLine());
			xl.Close();
		}
		// An upper-case extension still opens as a workbook, and the older reader also reads .xls,
		// returning a Hashtable row.
		Hashtable first = TableFileReader.GetTableFileReader(Workbook(new HSSFWorkbook(), ".XLS")).ReadLine();
		Assert.Equal("Marie", first["Employee"]);

		HSSFWorkbook twice = new HSSFWorkbook();
		ISheet sheet = twice.CreateSheet("Data");
		IRow header = sheet.CreateRow(0), row1 = sheet.CreateRow(1);
		// Two columns share the header Hours; both readers keep the later column's value, 40, so a
		// repeated name overwrites the earlier value instead of failing.
		string[] names = { "Name", "Hours", "Hours" }, values = { "Marie", "37.5", "40" };
		for (int c = 0; c < 3; c++) { header.CreateCell(c).SetCellValue(names[c]); row1.CreateCell(c).SetCellValue(values[c]); }
		string repeated = Temp(".xls");
		using (FileStream fs = File.Create(repeated)) twice.Write(fs);
		Assert.Equal("40", TableFileReader.GetTableFileReader(repeated).ReadLine()["Hours"]);
		Assert.Equal("40", TableFileReader2.GetTableFileReader(repeated).ReadLine()["Hours"]);
	}

	[Fact]
	public void FormulaCellsReadAsTheirStoredResults()
	{
		foreach (string ext in new[] { ".xls", ".xlsx" })
		{
			IWorkbook book = ext == ".xls" ? (IWorkbook) new HSSFWorkbook() : new XSSFWorkbook();
			ISheet sheet = book.CreateSheet("Data");
			string[] header = { "Name", "Base", "Tips", "Total" };
			IRow head = sheet.CreateRow(0);
			for (int c = 0; c < 4; c++) head.CreateCell(c).SetCellValue(header[c]);
			double[,] rows = { { 100, 5.5, 105.5 }, { 200, 4.5, 204.5 } };
			for (int r = 0; r < 2; r++)
			{
				IRow row = sheet.CreateRow(r + 1);
				row.CreateCell(0).SetCellValue("E" + r);
				row.CreateCell(1).SetCellValue(rows[r, 0]);
				row.CreateCell(2).SetCellValue(rows[r, 1]);
				ICell total = row.CreateCell(3);
				total.SetCellFormula("B" + (r + 2) + "+C" + (r + 2));
				// Setting a value after the formula stores the cached result that the readers must
				// return, for example 100 + 5.5 = 105.5 for the first row.
				total.SetCellValue(rows[r, 2]);
			}
			string path = Temp(ext);
			using (FileStream fs = File.Create(path)) book.Write(fs);
			TableFileReader2 xl = TableFileReader2.GetTableFileReader(path);
			Assert.Equal(new[] { "105.5", "204.5" }, new[] { xl.ReadLine()["Total"], xl.ReadLine()["Total"] });
			xl.Close();
			// The older reader is checked only on the .xls file.
			if (ext == ".xls")
				Assert.Equal("105.5", TableFileReader.GetTableFileReader(path).ReadLine()["Total"]);
		}
	}

	[Fact]
	public void FilesThatDoNotStartWithHeadersAreRefused()
	{
		// The three refused cases are a comma file with a .txt name, whose first row has no tabs,
		// a file holding only a newline, and a workbook whose only sheet has no rows.
		string three = Temp(".txt"), empty = Temp(".txt"), blank = Temp(".xls");
		File.WriteAllText(three, "a,b,c\n1,2,3\n");
		File.WriteAllText(empty, "\n");
		HSSFWorkbook book = new HSSFWorkbook();
		book.CreateSheet("Empty");
		using (FileStream fs = File.Create(blank)) book.Write(fs);
		Assert.Equal("The file that was specified did not begin with a row of tab-delimited column headers.",
			Assert.Throws<UserFriendlyException>(() => TableFileReader.GetTableFileReader(three)).Message);
		// The empty file is refused here as well, but the test does not check the message.
		Assert.Throws<UserFriendlyException>(() => TableFileReader2.GetTableFileReader(empty));
		Assert.Contains("was unable to find the top row", Assert.Throws<UserFriendlyException>(() => TableFileReader.GetTableFileReader(blank)).Message);
		File.Delete(three);
	}

	/// <summary>
	/// The decimal and DateTime columns make the exporters apply their number and date formatting.
	/// </summary>
	static DataTable Table()
	{
		DataTable t = new DataTable("T4");
		t.Columns.Add("NAME");
		t.Columns.Add("AMOUNT", typeof(decimal));
		t.Columns.Add("PAID", typeof(DateTime));
		t.Rows.Add("Marie", 52000.5m, new DateTime(2024, 12, 31));
		t.Rows.Add("Arjun", 38500m, new DateTime(2024, 6, 30));
		return t;
	}

	[Fact]
	public void TablesExportToHtmlTextWorkbooksAndPrint()
	{
		string html = Temp(".html"), text = Temp(".txt"), xls = Temp(".xls");
		SqlUtils.WriteTableToHTML(Table(), html, "Slips", "All of 2024");
		Assert.Contains("<h2>Slips</h2>", File.ReadAllText(html));
		Assert.Contains("<font size=\"2.5\">Arjun</font>", File.ReadAllText(html));
		DataTable blanks = Table();
		blanks.Rows.Add("Chen", DBNull.Value, DBNull.Value);
		// The added row leaves both typed columns as DBNull, and the Hashtable maps a column name
		// to a format string; the export must still write that row.
		SqlUtils.WriteTableToHTML(blanks, html, "Slips", "All of 2024", new Hashtable { { "AMOUNT", "N2" } });
		Assert.Contains("<font size=\"2.5\">Chen</font>", File.ReadAllText(html));
		SqlUtils.SaveTableToText(Table(), text, "Slips", "All of 2024");
		string[] lines = File.ReadAllLines(text);
		// The text layout is the title, the subtitle indented by a tab, a blank line, and then the
		// tab-separated headers with a trailing tab.
		Assert.Equal(new[] { "Slips", "\tAll of 2024", "", "NAME\tAMOUNT\tPAID\t" }, lines.Take(4));
		Assert.StartsWith("Marie\t", lines[4]);
		// The decimal is written with group separators and two decimals, so 52000.5 appears as
		// 52,000.50.
		Assert.Contains("52,000.50", lines[4]);

		SqlUtils.WriteTableToExcel(Table(), xls, "Slips", "All of 2024");
		ISheet sheet;
		using (FileStream fs = File.OpenRead(xls)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
		// In the sheet, rows 0 and 1 hold the title and subtitle, row 2 is skipped, the headers
		// are on row 3 and the data starts on row 4.
		Assert.Equal(new[] { "Slips", "All of 2024", "NAME", "Marie", "Arjun" }, new[] { 0, 1, 3, 4, 5 }.Select(i => sheet.GetRow(i).GetCell(0).StringCellValue));
		// The amount is read as a string cell, so the workbook export writes formatted text
		// instead of a numeric cell.
		Assert.Contains("52,000.50", sheet.GetRow(4).GetCell(1).StringCellValue);

		string printed = Printer.Text(() => SqlUtils.PrintTable(Table(), "Printed slips", "All of 2024"));
		Assert.Contains("Printed slips", printed);
		Assert.Contains("Arjun", printed);
	}
}
