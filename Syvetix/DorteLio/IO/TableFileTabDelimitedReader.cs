/*
 * Reads a delimited text file as a table. The constructor takes the first line as column headers
 * and picks the delimiter. Each ReadLine call then returns the next line as a Hashtable keyed by
 * header. Length and Position report bytes of the underlying stream.
 */
using System;
using System.Collections;
using System.IO;

namespace Syvetix.DorteLio.IO
{
  /// <summary>
  ///  Encapsulates a tab delimited file 
  /// </summary>
  public class TableFileTabDelimitedReader : TableFileReader
  {
    private StreamReader sr;
    private FileStream fs;
    private char delim;
    private ArrayList headers;

		/**
		 * @param filename the path to the file
		 */
    public TableFileTabDelimitedReader(string filename)
    {
      fs = new FileStream(filename,FileMode.Open,FileAccess.Read,FileShare.Read);
      sr = new StreamReader(fs);
      headers = new ArrayList();
      string firstLine = sr.ReadLine();
      if (firstLine == null || firstLine.Trim().Length == 0)
      {
        sr.Close();
        throw new UserFriendlyException("The tab delimited file that was specified did not beginwith a row of column headers.");
      }

      // The delimiter is whichever of tab, pipe or comma splits the header line into the most
      // parts. On a tie the earlier entry in this array wins, so a line with no separators gives 1
      // part for each and keeps tab.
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
      // At least four header columns are required, so "a,b,c" splits into 3 parts and is rejected.
      if (mostColumns <= 3)
      {
        sr.Close();
        throw new UserFriendlyException ("The file that was specified did not begin with a row of tab-delimited column headers.");
      }
      headers = new ArrayList(firstLine.Split(delim));
    }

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
    /// A blank line returns null, the same as end of file. Fields beyond the header count are
    /// dropped, and headers with no field stay absent from the table.
    /// </summary>
    public override Hashtable ReadLine()
    {
      string line = sr.ReadLine();
      if (line == null || line.Trim() == string.Empty)
        return null;
      string [] items = line.Split(delim);
      Hashtable ret = new Hashtable();
      for (int i = 0; i < items.Length; ++i)
      {
        if (headers.Count > i)
          ret[headers[i]] = items[i];
      }
      return ret;
    }

    public override void Close()
    {
      if (sr != null)
      {
        try
        {
          sr.Close();
        }
        catch {}
      }
      // Clearing both fields makes a second Close do nothing.
      sr = null;
      if (fs != null)
      {

        try
        {
          fs.Close();
        }
        catch{}
      }
      fs = null;
    }
  }
}
