// Stand-in for Microsoft SQL Server: speaks enough TDS on 127.0.0.1 for System.Data.SqlClient (PRELOGIN, LOGIN7,
// SQL batches, RPC calls of stored procedures, attention) and hands the SQL to SqlEngine. No TLS, no
// authentication (any login is accepted), no MARS, no transactions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MyDMS.Stubs.SqlServer
{
	public class SqlServerStandIn
	{
		/// <summary>
		/// LCID 0x0409 with the UTF-8 flag: varchar values travel as UTF-8 both ways.
		/// </summary>
		private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x04, 0x00 };
		private const int PacketSize = 4096;

		private readonly object _sync = new object();
		private readonly List<TcpClient> _clients = new List<TcpClient>();
		private SqlEngine _engine;
		private TcpListener _listener;

		/// <summary>
		/// Loads each script into a new in-memory database, then listens on 127.0.0.1:port.
		/// </summary>
		public void Start(int port, params string[] scriptFiles)
		{
			_engine = new SqlEngine();
			foreach (string file in scriptFiles)
			{
				_engine.RunScript(File.ReadAllText(file));
			}
			_listener = new TcpListener(IPAddress.Loopback, port);
			_listener.Start();
			new Thread(AcceptLoop) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			_listener.Stop();
			lock (_clients)
			{
				foreach (TcpClient client in _clients)
				{
					client.Close();
				}
			}
			lock (_sync)
			{
				_engine.Dispose();
			}
		}

		private void AcceptLoop()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = _listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				lock (_clients)
				{
					_clients.Add(client);
				}
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		private void Serve(TcpClient client)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				byte type;
				byte[] message;
				while ((message = ReadMessage(stream, out type)) != null)
				{
					WriteMessage(stream, Handle(type, message));
				}
			}
			catch (IOException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			finally
			{
				client.Close();
				lock (_clients)
				{
					_clients.Remove(client);
				}
			}
		}

		private byte[] Handle(byte type, byte[] message)
		{
			TdsWriter reply = new TdsWriter();
			switch (type)
			{
				case 0x12:
					WritePrelogin(reply);
					break;
				case 0x10:
					// Only the collation is announced after login here. SQL Server also sends the
					// database, language and packet size in ENVCHANGE tokens.
					reply.Byte(0xE3).UShort(8).Byte(7).Byte(5).Bytes(Collation).Byte(0);
					byte[] name = Encoding.Unicode.GetBytes("SQL Server stand-in");
					reply.Byte(0xAD).UShort(1 + 4 + 1 + name.Length + 4).Byte(1).Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
					reply.Byte(name.Length / 2).Bytes(name).Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
					reply.Done(0xFD, 0, 0, 0);
					break;
				case 0x01:
					RunBatch(reply, Encoding.Unicode.GetString(message, AllHeadersLength(message), message.Length - AllHeadersLength(message)));
					break;
				case 0x03:
					RunProcedure(reply, message);
					break;
				case 0x06:
					reply.Done(0xFD, 0x0020, 0, 0);
					break;
				default:
					reply.Error(50000, "Unsupported TDS packet type " + type + ".").Done(0xFD, 0x0002, 0, 0);
					break;
			}
			return reply.ToArray();
		}

		private static void WritePrelogin(TdsWriter reply)
		{
			// Options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS (off), each as token,
			// big-endian offset and length, then the terminator and the data.
			byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
			int offset = options.Length * 5 + 1;
			for (int i = 0; i < options.Length; i++)
			{
				reply.Byte(i).Byte(offset >> 8).Byte(offset).Byte(0).Byte(options[i].Length);
				offset += options[i].Length;
			}
			reply.Byte(0xFF);
			foreach (byte[] option in options)
			{
				reply.Bytes(option);
			}
		}

		private void RunBatch(TdsWriter reply, string sql)
		{
			try
			{
				List<StatementResult> results;
				// Every batch and procedure call takes this one lock, so connections run their SQL
				// one at a time. SQL Server runs sessions side by side.
				lock (_sync)
				{
					results = _engine.RunBatch(sql);
				}
				for (int i = 0; i < results.Count; i++)
				{
					WriteResult(reply, results[i], 0xFD, i < results.Count - 1 ? 0x0001 : 0);
				}
				if (results.Count == 0)
				{
					reply.Done(0xFD, 0, 0, 0);
				}
			}
			catch (SqlServerError error)
			{
				reply.Error(error.Number, error.Message).Done(0xFD, 0x0002, 0, 0);
			}
		}

		private void RunProcedure(TdsWriter reply, byte[] message)
		{
			TdsReader reader = new TdsReader(message, AllHeadersLength(message));
			int nameLength = reader.UShort();
			if (nameLength == 0xFFFF)
			{
				// Every call by procedure id is refused here. SQL Server runs its system
				// procedures, such as sp_executesql, when they are called by id, and SqlClient
				// sends parameterized text commands that way.
				reply.Error(2812, "Could not find stored procedure with id " + reader.UShort() + ".").Done(0xFE, 0x0002, 0, 0);
				return;
			}
			string name = reader.Chars(nameLength);
			reader.UShort();
			try
			{
				Dictionary<string, object> arguments = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				while (!reader.AtEnd)
				{
					string parameter = reader.Chars(reader.Byte()).TrimStart('@');
					int status = reader.Byte();
					object value = reader.TypedValue();
					if ((status & 0x02) == 0)
					{
						arguments[parameter] = value;
					}
				}
				List<StatementResult> results;
				List<KeyValuePair<ProcedureParameter, object>> outputs;
				lock (_sync)
				{
					results = _engine.RunProcedure(name, arguments, out outputs);
				}
				foreach (StatementResult result in results)
				{
					WriteResult(reply, result, 0xFF, 0x0001);
				}
				for (int i = 0; i < outputs.Count; i++)
				{
					ProcedureParameter parameter = outputs[i].Key;
					ColumnKind kind = KindOf(parameter.Type, null, 0);
					reply.Byte(0xAC).UShort(i).BVarChar("@" + parameter.Name).Byte(0x01).UInt(0).UShort(0x0001);
					WriteTypeInfo(reply, kind);
					WriteValue(reply, kind, outputs[i].Value, parameter.Type);
				}
				// The return status is always 0 here. SQL Server sends the value given by the
				// procedure's RETURN, which is 0 when there is none.
				reply.Byte(0x79).UInt(0);
				reply.Done(0xFE, 0, 0, 0);
			}
			catch (SqlServerError error)
			{
				reply.Error(error.Number, error.Message).Done(0xFE, 0x0002, 0, 0);
			}
		}

		private static int AllHeadersLength(byte[] message)
		{
			return BitConverter.ToInt32(message, 0);
		}

		private enum ColumnKind { Int, BigInt, Bit, DateTime, Float, String }

		/// <summary>
		/// A result set as COLMETADATA, ROWs and a DONE-type token; a row count as the DONE-type token alone.
		/// </summary>
		private static void WriteResult(TdsWriter reply, StatementResult result, byte doneToken, int more)
		{
			if (result.Rows == null)
			{
				int command = result.Verb == "INSERT" ? 0xC3 : result.Verb == "DELETE" ? 0xC4 : result.Verb == "UPDATE" ? 0xC5 : 0;
				reply.Done(doneToken, 0x0010 | more, command, result.RecordsAffected);
				return;
			}
			ColumnKind[] kinds = new ColumnKind[result.Names.Length];
			reply.Byte(0x81).UShort(kinds.Length);
			for (int i = 0; i < kinds.Length; i++)
			{
				kinds[i] = KindOf(result.DeclaredTypes[i], result.Rows, i);
				reply.UInt(0).UShort(0x0001);
				WriteTypeInfo(reply, kinds[i]);
				reply.BVarChar(result.Names[i]);
			}
			foreach (object[] row in result.Rows)
			{
				reply.Byte(0xD1);
				for (int i = 0; i < kinds.Length; i++)
				{
					WriteValue(reply, kinds[i], row[i], result.DeclaredTypes[i]);
				}
			}
			reply.Done(doneToken, 0x0010 | more, 0xC1, result.Rows.Count);
		}

		/// <summary>
		/// The TDS type of a column comes from its declared type; a computed column takes the type of its values.
		/// </summary>
		private static ColumnKind KindOf(string declared, List<object[]> rows, int column)
		{
			string type = declared ?? "";
			if (type.StartsWith("bigint")) return ColumnKind.BigInt;
			if (type.StartsWith("int")) return ColumnKind.Int;
			if (type.StartsWith("bit")) return ColumnKind.Bit;
			if (type.StartsWith("date") || type.StartsWith("smalldatetime")) return ColumnKind.DateTime;
			if (type.Contains("char") || type.Contains("text") || type.Contains("variant")) return ColumnKind.String;
			if (type.StartsWith("real") || type.StartsWith("float") || type.StartsWith("double")) return ColumnKind.Float;
			ColumnKind kind = ColumnKind.String;
			foreach (object[] row in rows ?? new List<object[]>())
			{
				object value = row[column];
				if (value is long)
				{
					if ((long)value < int.MinValue || (long)value > int.MaxValue) return ColumnKind.BigInt;
					kind = ColumnKind.Int;
				}
				else if (value is double)
				{
					return ColumnKind.Float;
				}
				else if (!(value is DBNull))
				{
					return ColumnKind.String;
				}
			}
			return kind;
		}

		private static void WriteTypeInfo(TdsWriter reply, ColumnKind kind)
		{
			switch (kind)
			{
				case ColumnKind.Int: reply.Byte(0x26).Byte(4); break;
				case ColumnKind.BigInt: reply.Byte(0x26).Byte(8); break;
				case ColumnKind.Bit: reply.Byte(0x68).Byte(1); break;
				case ColumnKind.DateTime: reply.Byte(0x6F).Byte(8); break;
				case ColumnKind.Float: reply.Byte(0x6D).Byte(8); break;
				// Every string column and output parameter is described as nvarchar(max) with this
				// collation, whatever its declared type and length. SQL Server describes each by
				// its declared type, so the column sizes a client reads from the schema differ.
				default: reply.Byte(0xE7).UShort(0xFFFF).Bytes(Collation); break;
			}
		}

		/// <summary>
		/// Writes a value in its TYPE_INFO form; strings go as nvarchar(max) in PLP chunks, nchar(n) padded to n.
		/// </summary>
		private static void WriteValue(TdsWriter reply, ColumnKind kind, object value, string declared)
		{
			if (value == null || value is DBNull)
			{
				if (kind == ColumnKind.String)
				{
					reply.ULong(ulong.MaxValue);
				}
				else
				{
					reply.Byte(0);
				}
				return;
			}
			switch (kind)
			{
				case ColumnKind.Int:
					reply.Byte(4).UInt((uint)Convert.ToInt32(value, CultureInfo.InvariantCulture));
					break;
				case ColumnKind.BigInt:
					reply.Byte(8).ULong((ulong)Convert.ToInt64(value, CultureInfo.InvariantCulture));
					break;
				case ColumnKind.Bit:
					reply.Byte(1).Byte(Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0 ? 1 : 0);
					break;
				case ColumnKind.DateTime:
					DateTime date = value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
					reply.Byte(8).UInt((uint)(date.Date - TdsReader.BaseDate).Days).UInt((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 3 / 10));
					break;
				case ColumnKind.Float:
					reply.Byte(8).ULong((ulong)BitConverter.DoubleToInt64Bits(Convert.ToDouble(value, CultureInfo.InvariantCulture)));
					break;
				default:
					string text = Convert.ToString(value, CultureInfo.InvariantCulture);
					if (declared != null && declared.StartsWith("nchar("))
					{
						text = text.PadRight(int.Parse(declared.Substring(6).TrimEnd(')'), CultureInfo.InvariantCulture));
					}
					byte[] bytes = Encoding.Unicode.GetBytes(text);
					reply.ULong((ulong)bytes.Length);
					if (bytes.Length > 0)
					{
						reply.UInt((uint)bytes.Length).Bytes(bytes);
					}
					reply.UInt(0);
					break;
			}
		}

		/// <summary>
		/// Reads the packets of one message; null when the client has gone.
		/// </summary>
		private static byte[] ReadMessage(Stream stream, out byte type)
		{
			MemoryStream message = new MemoryStream();
			byte[] header = new byte[8];
			type = 0;
			while (true)
			{
				if (!ReadFully(stream, header, 8))
				{
					return null;
				}
				type = header[0];
				byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
				if (!ReadFully(stream, payload, payload.Length))
				{
					return null;
				}
				message.Write(payload, 0, payload.Length);
				if ((header[1] & 0x01) != 0)
				{
					return message.ToArray();
				}
			}
		}

		private static bool ReadFully(Stream stream, byte[] buffer, int count)
		{
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(buffer, read, count - read);
				if (n == 0)
				{
					return false;
				}
				read += n;
			}
			return true;
		}

		private static void WriteMessage(Stream stream, byte[] message)
		{
			int offset = 0, packetId = 1;
			do
			{
				int length = Math.Min(PacketSize - 8, message.Length - offset);
				bool last = offset + length == message.Length;
				byte[] packet = new byte[length + 8];
				packet[0] = 0x04;
				packet[1] = (byte)(last ? 0x01 : 0x00);
				packet[2] = (byte)((length + 8) >> 8);
				packet[3] = (byte)(length + 8);
				packet[6] = (byte)packetId++;
				Array.Copy(message, offset, packet, 8, length);
				stream.Write(packet, 0, packet.Length);
				offset += length;
			}
			while (offset < message.Length);
			stream.Flush();
		}
	}
}
