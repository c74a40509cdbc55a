/*
 * Wraps a SqlDataReader so callers read columns, by name or by ordinal, through typed getters that
 * forward to SqlUtils. Read, NextResult, the indexers and the field metadata pass straight to the
 * wrapped reader. The implicit conversion lets code assign or return a SqlDataReader where this
 * type is expected. Dispose allows the wrapper to be used in a using block.
 */
namespace Syvetix
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class GSSqlDataReader : IDisposable
    {
        /// <summary>
        /// The wrapped reader, set once by the constructor. Only Dispose checks it for null.
        /// </summary>
        private SqlDataReader sdr;

        public GSSqlDataReader(SqlDataReader idr)
        {
            this.sdr = idr;
        }

        /// <summary>
        /// Closes without a null check, and any exception reaches the caller, unlike Dispose.
        /// </summary>
        public void Close()
        {
            this.sdr.Close();
        }

        /// <summary>
        /// Closes the reader if one is held and discards any error, so disposing after Close or
        /// after a broken connection does not throw.
        /// </summary>
        public void Dispose()
        {
            if (this.sdr != null)
            {
                try
                {
                    this.sdr.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Value conversion and database null handling are whatever SqlUtils does; the wrapper adds
        /// nothing.
        /// </summary>
        public bool GetBool(string colname)
        {
            return SqlUtils.GetBool(this.sdr, colname);
        }

        public bool GetBool(int colnum)
        {
            return SqlUtils.GetBool(this.sdr, colnum);
        }

        public byte GetByte(string colname)
        {
            return SqlUtils.GetByte(this.sdr, colname);
        }

        public byte GetByte(int colnum)
        {
            return SqlUtils.GetByte(this.sdr, colnum);
        }

        public DateTime GetDate(string colname)
        {
            return SqlUtils.GetDate(this.sdr, colname);
        }

        public DateTime GetDate(int colnum)
        {
            return SqlUtils.GetDate(this.sdr, colnum);
        }

        public decimal GetDecimal(string colname)
        {
            return SqlUtils.GetDecimal(this.sdr, colname);
        }

        public decimal GetDecimal(int colnum)
        {
            return SqlUtils.GetDecimal(this.sdr, colnum);
        }

        public double GetDouble(string colname)
        {
            return SqlUtils.GetDouble(this.sdr, colname);
        }

        public double GetDouble(int colnum)
        {
            return SqlUtils.GetDouble(this.sdr, colnum);
        }

        public int GetInt(string colname)
        {
            return SqlUtils.GetInt(this.sdr, colname);
        }

        public int GetInt(int colnum)
        {
            return SqlUtils.GetInt(this.sdr, colnum);
        }

        public long GetLong(string colname)
        {
            return SqlUtils.GetLong(this.sdr, colname);
        }

        public long GetLong(int colnum)
        {
            return SqlUtils.GetLong(this.sdr, colnum);
        }

        public string GetName(int colid)
        {
            return this.sdr.GetName(colid);
        }


        public string GetString(string colname)
        {
            return SqlUtils.GetString(this.sdr, colname);
        }

        public string GetString(int colnum)
        {
            return SqlUtils.GetString(this.sdr, colnum);
        }

        public short GetShort(string colname)
        {
            return SqlUtils.GetShort(this.sdr, colname);
        }

        public short GetShort(int colnum)
        {
            return SqlUtils.GetShort(this.sdr, colnum);
        }

        /// <summary>
        /// Moves to the next row. The getters read the current row, so this must return true before
        /// the first getter is used.
        /// </summary>
        public bool Read()
        {
            return this.sdr.Read();
        }


        public int FieldCount
        {
            get
            {
                return this.sdr.FieldCount;
            }
        }

        public object this[string colname]
        {
            get
            {
                return this.sdr[colname];
            }
        }

        public object this[int index]
        {
            get
            {
                return this.sdr[index];
            }
        }

        public int RecordsAffected
        {
            get
            {
                return this.sdr.RecordsAffected;
            }
        }

        /// <summary>
        /// Each conversion creates a new wrapper around the same reader. A null reader produces a
        /// wrapper whose Dispose does nothing.
        /// </summary>
        public static implicit operator GSSqlDataReader(SqlDataReader sdr)
        {
            return new GSSqlDataReader(sdr);
        }

        public Type GetFieldType(int i)
        {
            return this.sdr.GetFieldType(i);
        }

        /// <summary>
        /// Moves to the next result set of a batch. Read must be called again before that set's
        /// rows can be read.
        /// </summary>
        public bool NextResult()
        {
            return this.sdr.NextResult();
        }
    }
}
