using System;
using System.Collections.Generic;

namespace Syvetix.DorteLio.IO
{
  public abstract class TableFileReader2 : IDisposable
  {
    /// <summary>
    /// The extension check is case-insensitive; any other extension is opened as delimited text.
    /// </summary>
    public static TableFileReader2 GetTableFileReader(string filename)
    {
      if (filename.ToLower().EndsWith(".xls") || filename.ToLower().EndsWith(".xlsx"))
      {
        return new TableFileXLReader2(filename);
      }
      return new TableFileTabDelimitedReader2(filename);
    }

    /// <summary>
    /// The column headers of the table file in the order they are defined.
    /// </summary>
    public abstract List<string> Headers { get; }

    /// <summary>
    /// Reads a line in the table file line by line.
    /// </summary>
    /// <returns>A row of information in the table file.</returns>
    public abstract Dictionary<string, string> ReadLine();

    /// <summary>
    /// Closes the table file.  While not all <c>TableFileReader</c>
    /// descendants will need to implement this function.  Some will.
    /// </summary>
    public abstract void Close();

    /// <summary>
    /// The length in bytes or lines of the file (dependent upon the implementation)
    /// </summary>
    public abstract int Length { get; }

    /// <summary>
    /// The number of bytes (or lines) that have been read so far.
    /// </summary>
    public abstract int Position { get; }

    /// <summary>
    /// To make sure the file is closed.
    /// </summary>
    public virtual void Dispose()
    {
      
    }
  }
}
