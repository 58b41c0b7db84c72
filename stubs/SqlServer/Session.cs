// A stand-in for SQL Server, for the connection test only: one client connection,
// TDS 7.4 as described in [MS-TDS] (PRELOGIN, LOGIN7, SQL batch), no encryption.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
	class Session
	{
		TcpClient client;
		NetworkStream stream;
		int spid;
		string login;
		string password;
		string dataFolder;
		string dbFolder;

		public Session(TcpClient client, int spid, string login, string password, string dataFolder)
		{
			this.client = client;
			this.stream = client.GetStream();
			this.spid = spid;
			this.login = login;
			this.password = password;
			this.dataFolder = dataFolder;
		}

		public void Run()
		{
			try
			{
				byte type;
				byte[] message;
				while ((message = ReadMessage(out type)) != null)
				{
					if (type == 0x12)
					{
						Send(PreLoginReply());
					}
					else if (type == 0x10)
					{
						if (!Login(message))
						{
							break;
						}
					}
					else if (type == 0x01)
					{
						Send(Batch(message));
					}
				}
			}
			catch (IOException)
			{
			}
			finally
			{
				client.Close();
			}
		}

		// One message: the data of its packets up to the one with the end-of-message status bit.
		// (The other status bits, e.g. RESETCONNECTION from a pooled connection, are ignored.)
		byte[] ReadMessage(out byte type)
		{
			MemoryStream data = new MemoryStream();
			byte[] header = new byte[8];
			type = 0;
			while (true)
			{
				if (!ReadFull(header, 8))
				{
					return null;
				}
				type = header[0];
				int length = (header[2] << 8) | header[3];
				byte[] body = new byte[length - 8];
				if (!ReadFull(body, body.Length))
				{
					return null;
				}
				data.Write(body, 0, body.Length);
				if ((header[1] & 0x01) != 0)
				{
					return data.ToArray();
				}
			}
		}

		bool ReadFull(byte[] buffer, int count)
		{
			int done = 0;
			while (done < count)
			{
				int n = stream.Read(buffer, done, count - done);
				if (n == 0)
				{
					return false;
				}
				done += n;
			}
			return true;
		}

		// Sends a tabular result (packet type 4) in packets of at most 4096 bytes.
		void Send(byte[] data)
		{
			int offset = 0;
			byte id = 1;
			do
			{
				int size = Math.Min(4088, data.Length - offset);
				byte[] packet = new byte[size + 8];
				packet[0] = 0x04;
				packet[1] = (byte)(offset + size == data.Length ? 0x01 : 0x00);
				packet[2] = (byte)(packet.Length >> 8);
				packet[3] = (byte)packet.Length;
				packet[4] = (byte)(spid >> 8);
				packet[5] = (byte)spid;
				packet[6] = id++;
				Array.Copy(data, offset, packet, 8, size);
				stream.Write(packet, 0, packet.Length);
				offset += size;
			}
			while (offset < data.Length);
		}

		// PRELOGIN answer: VERSION (11.0.3000.0) and ENCRYPTION = ENCRYPT_NOT_SUP.
		static byte[] PreLoginReply()
		{
			return new byte[] {
				0x00, 0x00, 0x0B, 0x00, 0x06,
				0x01, 0x00, 0x11, 0x00, 0x01,
				0xFF,
				0x0B, 0x00, 0x0B, 0xB8, 0x00, 0x00,
				0x02 };
		}

		// LOGIN7: checks user name, password and database; false when the login is refused.
		bool Login(byte[] m)
		{
			int packetSize = BitConverter.ToInt32(m, 8);
			string user = Field(m, 40);
			int pwOffset = BitConverter.ToUInt16(m, 44);
			byte[] pw = new byte[BitConverter.ToUInt16(m, 46) * 2];
			for (int i = 0; i < pw.Length; i++)
			{
				int b = m[pwOffset + i] ^ 0xA5;
				pw[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF);
			}
			string database = Field(m, 68);

			MemoryStream reply = new MemoryStream();
			BinaryWriter w = new BinaryWriter(reply);
			if (!string.Equals(user, login, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(pw) != password)
			{
				Error(w, 18456, 14, "Login failed for user '" + user + "'.");
				Done(w, 0x02, 0, 0);
			}
			else
			{
				// The database must be a folder of that name in dataFolder, matched ignoring case;
				// an empty database field never matches a folder name, so the login is refused
				// with 4060, unlike SQL Server, which then opens the login's default database.
				dbFolder = Find(Directory.GetDirectories(dataFolder), database);
				if (dbFolder == null)
				{
					Error(w, 4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
					Done(w, 0x02, 0, 0);
				}
				else
				{
					EnvChange(w, 1, database, "master");
					EnvChange(w, 4, packetSize.ToString(), "4096");
					Token(w, 0xAD, LoginAck());
					Done(w, 0, 0, 0);
				}
			}
			Send(reply.ToArray());
			return dbFolder != null;
		}

		static string Field(byte[] m, int at)
		{
			return Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
		}

		// The entry of paths whose file name is name, ignoring case; null when there is none.
		static string Find(string[] paths, string name)
		{
			foreach (string path in paths)
			{
				if (string.Equals(Path.GetFileName(path), name, StringComparison.OrdinalIgnoreCase))
				{
					return path;
				}
			}
			return null;
		}

		static byte[] LoginAck()
		{
			MemoryStream body = new MemoryStream();
			BinaryWriter w = new BinaryWriter(body);
			w.Write((byte)1);
			w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
			BVarChar(w, "Microsoft SQL Server");
			w.Write(new byte[] { 0x0B, 0x00, 0x0B, 0xB8 });
			return body.ToArray();
		}

		// SQL batch: ALL_HEADERS, then the statement text.
		byte[] Batch(byte[] m)
		{
			int headers = BitConverter.ToInt32(m, 0);
			string text = Encoding.Unicode.GetString(m, headers, m.Length - headers).Trim();
			MemoryStream reply = new MemoryStream();
			BinaryWriter w = new BinaryWriter(reply);
			// Only a batch of the form select count(*) from name is answered, with the number of
			// lines of the file of that name in the database's folder; any other text gets error
			// 102, unlike SQL Server, which runs the statement.
			Match match = Regex.Match(text, @"^select\s+count\(\*\)\s+from\s+(\S+)$", RegexOptions.IgnoreCase);
			if (!match.Success)
			{
				Error(w, 102, 15, "Incorrect syntax near '" + text + "'.");
				Done(w, 0x02, 0, 0);
				return reply.ToArray();
			}
			string table = match.Groups[1].Value;
			string file = Find(Directory.GetFiles(dbFolder), table);
			if (file == null)
			{
				Error(w, 208, 16, "Invalid object name '" + table + "'.");
				Done(w, 0x02, 0xC1, 0);
				return reply.ToArray();
			}
			int rows = File.ReadAllLines(file).Length;
			// COLMETADATA: one column, user type 0, flags 0, INT4, no name.
			w.Write((byte)0x81);
			w.Write((ushort)1);
			w.Write(0);
			w.Write((ushort)0);
			w.Write((byte)0x38);
			w.Write((byte)0);
			// ROW
			w.Write((byte)0xD1);
			w.Write(rows);
			Done(w, 0x10, 0xC1, 1);
			return reply.ToArray();
		}

		static void Token(BinaryWriter w, byte type, byte[] body)
		{
			w.Write(type);
			w.Write((ushort)body.Length);
			w.Write(body);
		}

		static void EnvChange(BinaryWriter w, byte type, string newValue, string oldValue)
		{
			MemoryStream body = new MemoryStream();
			BinaryWriter b = new BinaryWriter(body);
			b.Write(type);
			BVarChar(b, newValue);
			BVarChar(b, oldValue);
			Token(w, 0xE3, body.ToArray());
		}

		static void Error(BinaryWriter w, int number, byte severity, string text)
		{
			MemoryStream body = new MemoryStream();
			BinaryWriter b = new BinaryWriter(body);
			b.Write(number);
			b.Write((byte)1);
			b.Write(severity);
			b.Write((ushort)text.Length);
			b.Write(Encoding.Unicode.GetBytes(text));
			BVarChar(b, "");
			BVarChar(b, "");
			b.Write(1);
			Token(w, 0xAA, body.ToArray());
		}

		static void Done(BinaryWriter w, ushort status, ushort command, long count)
		{
			w.Write((byte)0xFD);
			w.Write(status);
			w.Write(command);
			w.Write(count);
		}

		static void BVarChar(BinaryWriter w, string s)
		{
			w.Write((byte)s.Length);
			w.Write(Encoding.Unicode.GetBytes(s));
		}
	}
}
