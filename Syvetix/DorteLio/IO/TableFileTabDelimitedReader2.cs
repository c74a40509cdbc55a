/*
 * Reads a tab-, pipe- or comma-delimited text file as a table of strings. The constructor reads
 * the header line and settles the delimiter. Each ReadLine then maps the next line's fields to
 * those headers in a Dictionary. Length and Position are byte counts of the open stream.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Syvetix.DorteLio.IO
{
  /// <summary>
  ///  Encapsulates a tab delimited file 
  /// </summary>
  public class TableFileTabDelimitedReader2 : TableFileReader2
  {
    private StreamReader sr;
    private FileStream fs;
    private char delim;
    private List<string> headers;

    /**
		 * @param filename the path to the file
		 */
    public TableFileTabDelimitedReader2(string filename)
    {
      fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
      sr = new StreamReader(fs);
      headers = new List<string>();
      string firstLine = sr.ReadLine();
      if (firstLine == null || firstLine.Trim().Length == 0)
      {
        sr.Close();
        throw new UserFriendlyException("The tab delimited file that was specified did not beginwith a row of column headers.");
      }

      // The chosen delimiter gives the most parts when splitting the header line, and ties go to
      // the earlier character. For example, "a|b|c|d,e" gives 5 for pipe and 2 for comma, so pipe
      // is used.
      char[] delims = new char[]{'\t','|',','};
      int mostColumns = -1;
      foreach (char c in delims)
      {
        int colCount = firstLine.Split(c).Length;
        if (colCount > mostColumns)
        {
          delim = c;
          mostColumns = colCount;
        }
      }
      // A header line that splits into three parts or fewer is rejected, so a valid file has four
      // or more columns.
      if (mostColumns <= 3)
      {
        sr.Close();
        throw new UserFriendlyException ("The file that was specified did not begin with a row of tab-delimited column headers.");
      }
      headers = new List<string>(firstLine.Split(delim));
    }

    public override List<string> Headers 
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
        return (int)sr.BaseStream.Length;
      }
    }

    public override int Position
    {
      get
      {
        return (int)sr.BaseStream.Position;
      }
    }

    public override void Dispose()
    {
      Close();
    }

    /// <summary>
    /// Both end of file and a whitespace-only line return null. Field i is stored under header i
    /// only while i is below the header count. A repeated header name keeps the later field.
    /// </summary>
    public override Dictionary<string, string> ReadLine()
    {
      string line = sr.ReadLine();
      if (line == null || line.Trim() == string.Empty)
        return null;
      string[] items = line.Split(delim);
      Dictionary<string, string> ret = new Dictionary<string, string>();
      for (int i = 0; i < items.Length; ++i)
      {
        if (headers.Count > i)
          ret[headers[i]] = items[i];
      }
      return ret;
    }

    /// <summary>
    /// Failures while closing are ignored. Both fields are then nulled, so ReadLine, Length and
    /// Position fail on the null reader after Close.
    /// </summary>
    public override void Close()
    {
      if (sr != null)
      {
        try
        {
          sr.Close();
        }
        catch { }
      }
      sr = null;
      if (fs != null)
      {

        try
        {
          fs.Close();
        }
        catch { }
      }
      fs = null;
    }
  }
}
