// Stand-in for Microsoft SQL Server: the reading and writing of TDS message bodies (little-endian integers,
// UTF-16 names, TYPE_INFO values) for SqlServerStandIn.
using System;
using System.IO;
using System.Text;

namespace MyDMS.Stubs.SqlServer
{
	internal class TdsWriter
	{
		private readonly MemoryStream _buffer = new MemoryStream();

		public TdsWriter Byte(int value)
		{
			_buffer.WriteByte((byte)value);
			return this;
		}

		public TdsWriter Bytes(byte[] value)
		{
			_buffer.Write(value, 0, value.Length);
			return this;
		}

		public TdsWriter UShort(int value)
		{
			return Byte(value).Byte(value >> 8);
		}

		public TdsWriter UInt(long value)
		{
			return UShort((int)(value & 0xFFFF)).UShort((int)(value >> 16));
		}

		public TdsWriter ULong(ulong value)
		{
			return UInt((long)(value & 0xFFFFFFFF)).UInt((long)(value >> 32));
		}

		public TdsWriter BVarChar(string value)
		{
			return Byte(value.Length).Bytes(Encoding.Unicode.GetBytes(value));
		}

		public TdsWriter Done(byte token, int status, int command, long rowCount)
		{
			return Byte(token).UShort(status).UShort(command).ULong((ulong)rowCount);
		}

		/// <summary>
		/// An ERROR token of class 16: the client throws SqlException and the connection stays usable.
		/// </summary>
		public TdsWriter Error(int number, string message)
		{
			string server = "SqlServerStandIn";
			Byte(0xAA).UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
			// Here the state is always 1, the class is always 16, the procedure name is empty and
			// the line is 1. SQL Server sets the class by error and reports the procedure and line
			// that raised it.
			UInt(number).Byte(1).Byte(16);
			UShort(message.Length).Bytes(Encoding.Unicode.GetBytes(message));
			return BVarChar(server).BVarChar("").UInt(1);
		}

		public byte[] ToArray()
		{
			return _buffer.ToArray();
		}
	}

	internal class TdsReader
	{
		internal static readonly DateTime BaseDate = new DateTime(1900, 1, 1);
		private readonly byte[] _data;
		private int _position;

		public TdsReader(byte[] data, int position)
		{
			_data = data;
			_position = position;
		}

		public bool AtEnd
		{
			get { return _position >= _data.Length; }
		}

		public int Byte()
		{
			return _data[_position++];
		}

		public int UShort()
		{
			return Byte() | (Byte() << 8);
		}

		public long UInt()
		{
			return (uint)(UShort() | (UShort() << 16));
		}

		public byte[] Bytes(int count)
		{
			byte[] value = new byte[count];
			Array.Copy(_data, _position, value, 0, count);
			_position += count;
			return value;
		}

		public string Chars(int count)
		{
			return Encoding.Unicode.GetString(Bytes(count * 2));
		}

		/// <summary>
		/// Reads a parameter's TYPE_INFO and value: int, bit, float, datetime, (n)(var)char and binary types.
		/// </summary>
		public object TypedValue()
		{
			int type = Byte();
			switch (type)
			{
				case 0x26:
				case 0x68:
				case 0x6D:
				case 0x6F:
					Byte();
					byte[] fixedValue = Bytes(Byte());
					if (fixedValue.Length == 0)
					{
						return null;
					}
					if (type == 0x68)
					{
						return fixedValue[0] != 0;
					}
					if (type == 0x6D)
					{
						return fixedValue.Length == 4 ? BitConverter.ToSingle(fixedValue, 0) : BitConverter.ToDouble(fixedValue, 0);
					}
					if (type == 0x6F)
					{
						return fixedValue.Length == 4
							? BaseDate.AddDays(BitConverter.ToUInt16(fixedValue, 0)).AddMinutes(BitConverter.ToUInt16(fixedValue, 2))
							: BaseDate.AddDays(BitConverter.ToInt32(fixedValue, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(fixedValue, 4) * 10.0 / 3));
					}
					long number = 0;
					for (int i = fixedValue.Length - 1; i >= 0; i--)
					{
						number = (number << 8) | fixedValue[i];
					}
					return fixedValue.Length == 1 ? number : fixedValue.Length == 2 ? (short)number : fixedValue.Length == 4 ? (int)number : number;
				case 0xA7:
				case 0xAF:
				case 0xE7:
				case 0xEF:
				case 0xA5:
				case 0xAD:
					int maxLength = UShort();
					byte[] collation = type == 0xA5 || type == 0xAD ? null : Bytes(5);
					byte[] bytes = maxLength == 0xFFFF ? PartlyLengthPrefixed() : Bytes16();
					if (bytes == null || collation == null)
					{
						return bytes;
					}
					if (type == 0xE7 || type == 0xEF)
					{
						return Encoding.Unicode.GetString(bytes);
					}
					return (collation[3] & 0x04) != 0 ? Encoding.UTF8.GetString(bytes) : Encoding.Latin1.GetString(bytes);
				default:
					// Parameter types outside this list, such as decimal, uniqueidentifier or
					// date, are refused here. SQL Server accepts them.
					throw new SqlServerError(8016, "The stand-in does not support parameter data type 0x" + type.ToString("X2") + ".");
			}
		}

		private byte[] Bytes16()
		{
			int length = UShort();
			return length == 0xFFFF ? null : Bytes(length);
		}

		private byte[] PartlyLengthPrefixed()
		{
			long total = UInt() | (UInt() << 32);
			if (total == -1)
			{
				return null;
			}
			MemoryStream value = new MemoryStream();
			for (long chunk = UInt(); chunk != 0; chunk = UInt())
			{
				value.Write(Bytes((int)chunk), 0, (int)chunk);
			}
			return value.ToArray();
		}
	}
}
