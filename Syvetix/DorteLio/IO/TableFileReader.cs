using System;
using System.Collections;

namespace Syvetix.DorteLio.IO
{
	/// <summary>
	/// Filereader for tab delimited files -- or csv, or any other delimited file.  Returns the delimiters as one string at a time.
	/// A wrapper for .net's StreamReader.
	/// 
	/// Keeps track of its position and length, which should be useful for implementing a progress indicator.
	/// </summary>
	public abstract class TableFileReader : IDisposable
	{
		public abstract ArrayList Headers{get;}
		public abstract Hashtable ReadLine();
        public abstract void Close();
        public abstract int Length { get; }
        public abstract int Position { get; }

		/// <summary>
		/// Protected because this is really an abstract class; use the static GetTableFileReader method.
		/// </summary>
		protected TableFileReader()
		{
			
		}

        public static TableFileReader GetTableFileReader(string filename)
        {
            // The match ignores case, and any other extension, including .xlsx and .csv, falls
            // through to the tab-delimited reader. A null filename throws here.
            if (filename.ToLower().EndsWith(".xls"))
            {
				return new TableFileXLReader(filename);
            }
            else
            {
				return new TableFileTabDelimitedReader(filename);
            }
        }

		/// <summary>
		/// Does nothing here and does not call Close, so a subclass must override it to release its
		/// file.
		/// </summary>
		public virtual void Dispose()
		{
		}
	}
}
