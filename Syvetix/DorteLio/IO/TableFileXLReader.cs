/*
 * Reads the active worksheet of an Excel workbook as a table through Office interop. The
 * constructor starts Excel, opens the file read-only, and finds the header row within rows 1 to 9.
 * It then collects header names from the first non-blank header column and counts the data rows
 * below. ReadLine walks those rows one at a time and returns each cell's displayed text keyed by
 * header. Close and Dispose close the workbook and quit Excel.
 */
using System;
using System.Collections;

using Excel = Microsoft.Office.Interop.Excel;

namespace Syvetix.DorteLio.IO
{
  public class TableFileXLReader : TableFileReader
  {
    Excel.ApplicationClass app;
    Excel.Worksheet workSheet;
    Excel.Workbook workBook;
    int xlColStart;
    int xlRowStart;
    ArrayList headers;
    /// <summary>
    /// Worksheet row last returned by ReadLine, or -1 before the first call; Position reports it.
    /// </summary>
    int xlLastRow;
    /// <summary>
    /// First row at or below xlRowStart whose cell in column xlColStart is empty. Length reports
    /// it, so Length is a row number rather than a count.
    /// </summary>
    int xlNumRows;

    public override ArrayList Headers
    {
      get
      {
        return headers;
      }
    }

    public override int Length
    {
      get
      {
        return xlNumRows;
      }
    }

    public override int Position
    {
      get
      {
        return xlLastRow;
      }
    }

    public override Hashtable ReadLine()
    {
      if (workBook == null)
        throw new Exception ("Attempt to read from a closed reader.");
      Hashtable ret = new Hashtable();
      // The first call reads row xlRowStart, and each later call moves down one row.
      if (xlLastRow == -1)
        xlLastRow = xlRowStart;
      else
        ++xlLastRow;
      for (int i = 0; i < headers.Count; ++i)
      {
        int col = xlColStart + i;
        Excel.Range rr = (Excel.Range)workSheet.Cells[xlLastRow,col];
        string val = rr.Text as string;
        if (val == null || val == string.Empty || headers[i] == null)
          continue;
        // A repeated header keeps its last value.
        ret[headers[i]] = val;
      }
      // A row with no text under any named header returns null. Rows are not checked against
      // xlNumRows.
      if (ret.Count == 0)
        return null;
      return ret;
    }

		/**
		 * @param filename the path to the file
		 */
    public TableFileXLReader(string filename)
    {
      xlLastRow = -1;
      xlNumRows = 10;
      if (app == null)
        app = new Excel.ApplicationClass();

      try
      {
        // The third argument opens the workbook read-only. On failure the started Excel instance
        // is quit before the exception is rethrown.
        workBook = app.Workbooks.Open (filename, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, false, 1, 0);
      }
      catch
      {
        CloseFiles();
        throw;
      }
      workSheet = workBook.ActiveSheet as Excel.Worksheet;

      // find the first non blank cell at the top of the worksheet
      int row; 
      // The header row is the first row with a value in column A or column C. For example, a sheet
      // whose first text is in C3 uses row 3 for headers and starts data at row 4.
      for (row = 1; row < 10; ++row)
      {
        object col_a_given_xlrow = ((Excel.Range)(workSheet.Cells[row,1])).Value2;
        object col_c_given_xlrow = ((Excel.Range)(workSheet.Cells[row,3])).Value2;
        string value_ = null;
        string valueC_ = null;
        if (col_a_given_xlrow != null)
          value_ = col_a_given_xlrow.ToString();
        if (col_c_given_xlrow != null)
          valueC_ = col_c_given_xlrow.ToString();
        if ( ( value_ != null && value_.Length > 0 )  || ( valueC_ != null && valueC_ != string.Empty ))
          break;
      }
      // Row is 10 here only when none of rows 1 to 9 had a value in A or C.
      if (row == 10)
      {
        CloseFiles();
        throw new UserFriendlyException (GeneralProperties.GlobalThemeInfo.CompanyName + " was unable to find the top row of information in your Excel worksheet.  Please make sure that all information is entered on the first worksheet of your excel file and is on the far left.");
      }

      xlRowStart = row + 1;
      headers = new ArrayList();
      xlColStart = -1;
      int blankCount = 0;
      // Scanning stops at the third blank header cell after the first header, or at column 99;
      // blank cells before the first header are skipped. Blank cells inside the range stay as null
      // headers, whose columns are not read; blanks after the last header are dropped.
      for (int col = 1; col <= 99; ++col)
      {
        object cell = ((Excel.Range)workSheet.Cells[row,col]).Value2;
        string val = null;
        if (cell != null)
          val = cell.ToString();
        if (val == null || val == string.Empty)
        {
          if (headers.Count == 0)
            continue;
          ++blankCount;
          if (blankCount == 3)
            break;
        }
        if (xlColStart == -1)
          xlColStart = col;
        // blankCount never resets. Example: A blank, B "Id", C blank, D "Name", E and F blank
        // gives xlColStart 2 and headers Id, null, Name, null, because F is the third blank. The
        // trim below then leaves Id, null, Name.
        headers.Add(val);
      }
      while (headers.Count > 0 && headers[headers.Count - 1] == null)
        headers.RemoveAt(headers.Count - 1);

      xlNumRows = xlRowStart;
      // Counts down column xlColStart from the first data row. It stops at the first empty or
      // whitespace cell, or at row 250000.
      while (xlNumRows < 250000)
      {
        object val = ((Excel.Range)workSheet.Cells[xlNumRows,xlColStart]).Value2;
        if (val == null)
          break;
        if (val.ToString().Trim () == string.Empty)
          break;
        ++xlNumRows;
      }
    }

    public override void Close()
    {
      CloseFiles();
    }

    /// <summary>
    /// Closes the workbook without saving and quits Excel, ignoring failures. Nulling workBook
    /// makes any later ReadLine throw its closed-reader exception, and a second call does nothing.
    /// </summary>
    private void CloseFiles()
    {
      if (workBook != null)
      {
        try
        {
          workBook.Close(false,null,null);
        }
        catch {}
      }
      if (app != null)
      {
        try
        {
          app.Quit();
        }
        catch {}
      }
      workBook = null;
      app = null;
    }

    public override void Dispose()
    {
      CloseFiles();
    }

  }
}
