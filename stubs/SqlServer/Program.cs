// A stand-in for SQL Server, for the connection test only.
// Usage: mono SqlServer.exe PORT LOGIN PASSWORD DATAFOLDER
// Listens on 127.0.0.1:PORT and speaks enough TDS 7.4 (no encryption) for a
// SqlConnection to log in as LOGIN/PASSWORD and run "select count(*) from <table>".
// DATAFOLDER holds one sub-folder per database; each file in it (no extension: the
// file name is the table name) is a table with one row a line.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
	class Program
	{
		static void Main(string[] args)
		{
			if (args.Length != 4)
			{
				Console.Error.WriteLine("usage: mono SqlServer.exe PORT LOGIN PASSWORD DATAFOLDER");
				Environment.Exit(2);
			}
			int port = int.Parse(args[0]);
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("SqlServer listening on 127.0.0.1:" + port);
			int spid = 51;
			while (true)
			{
				Session session = new Session(listener.AcceptTcpClient(), spid++, args[1], args[2], args[3]);
				Thread thread = new Thread(session.Run);
				thread.IsBackground = true;
				thread.Start();
			}
		}
	}
}
