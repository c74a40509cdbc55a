// Stand-in for SQL Server (and Great Plains on it), a database engine these machines lack: a TDS
// server on 127.0.0.1 that Mono's SqlClient logs in to. It hands each batch and each RPC
// (sp_executesql, stored procedures) on to SQLite through Mono.Data.Sqlite, one file per database
// (<datafolder>/<name>.db), after turning the T-SQL forms the Syvetix library uses into SQLite's
// (see Translate.cs). Logins are the name=password lines of <datafolder>/logins.txt.
// Usage: SqlServerStandIn.exe <port> <datafolder> [sa password]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
	public class Program
	{
		public static void Main(string[] args)
		{
			int port = int.Parse(args[0]);
			string data = Path.GetFullPath(args[1]);
			Directory.CreateDirectory(data);
			string logins = Path.Combine(data, "logins.txt");
			if (!File.Exists(logins))
				File.WriteAllText(logins, "sa=" + (args.Length > 2 ? args[2] : "StandIn1") + "\n");
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", data " + data);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() =>
				{
					try { new Session(client.GetStream(), data).Run(); }
					catch (Exception e) { Console.WriteLine("session ended: " + e.Message); }
					finally { client.Close(); }
				}) { IsBackground = true }.Start();
			}
		}
	}

	/// <summary>Reads and writes TDS packets: an 8-byte header, then the payload.</summary>
	public class TdsStream
	{
		Stream s;
		public int PacketSize = 4096;
		public TdsStream(Stream s) { this.s = s; }

		void Fill(byte[] b, int n)
		{
			for (int read = 0; read < n; )
			{
				int r = s.Read(b, read, n - read);
				if (r <= 0) throw new EndOfStreamException();
				read += r;
			}
		}

		/// <summary>One message: the packets up to the one marked end of message.</summary>
		public byte[] Read(out byte type)
		{
			MemoryStream ms = new MemoryStream();
			byte[] h = new byte[8];
			do
			{
				Fill(h, 8);
				int len = (h[2] << 8) | h[3];
				byte[] body = new byte[len - 8];
				Fill(body, body.Length);
				ms.Write(body, 0, body.Length);
			} while ((h[1] & 1) == 0);
			type = h[0];
			return ms.ToArray();
		}

		public void Write(byte type, byte[] payload)
		{
			int max = PacketSize - 8, at = 0;
			byte id = 1;
			do
			{
				int n = Math.Min(max, payload.Length - at);
				bool last = at + n >= payload.Length;
				byte[] p = new byte[n + 8];
				p[0] = type; p[1] = (byte) (last ? 1 : 0);
				p[2] = (byte) ((n + 8) >> 8); p[3] = (byte) (n + 8);
				p[6] = id++;
				Array.Copy(payload, at, p, 8, n);
				s.Write(p, 0, p.Length);
				at += n;
			} while (at < payload.Length);
			s.Flush();
		}
	}

	/// <summary>Builds a token stream (little-endian, as TDS has it).</summary>
	public class Tokens
	{
		public MemoryStream ms = new MemoryStream();
		public void B(int b) { ms.WriteByte((byte) b); }
		public void U16(int v) { B(v); B(v >> 8); }
		public void I32(int v) { U16(v); U16(v >> 16); }
		public void I64(long v) { I32((int) v); I32((int) (v >> 32)); }
		public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
		public void BVarchar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public void UsVarchar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public byte[] ToArray() { return ms.ToArray(); }

		/// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
		public void Done(int token, int status, long rows)
		{
			B(token); U16(status); U16(0); I64(rows);
		}

		public void Error(int number, string message, int severity)
		{
			Tokens t = new Tokens();
			t.I32(number); t.B(1); t.B(severity); t.UsVarchar(message); t.BVarchar("STANDIN"); t.BVarchar(""); t.I32(1);
			B(0xAA); U16((int) t.ms.Length); Bytes(t.ToArray());
		}

		public void EnvChange(int type, byte[] newValue, byte[] oldValue)
		{
			B(0xE3); U16(3 + newValue.Length + oldValue.Length);
			B(type); B(newValue.Length / (type == 7 ? 1 : 2)); Bytes(newValue); B(oldValue.Length / (type == 7 ? 1 : 2)); Bytes(oldValue);
		}
	}
}
