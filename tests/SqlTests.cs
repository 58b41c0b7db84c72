using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace SMTPTrackerConfigurator.Tests
{
	/// <summary>
	/// SQL: Test connection on the Services page, against the SqlServer stand-in. Each test starts
	/// its own stand-in; Dispose stops it and deletes its data folder.
	/// </summary>
	public class SqlTests : IDisposable
	{
		const string OK = "Connection tested - OK.\nMLOG and SLOG tables exist on localhost,14331.";
		const string Error = "Connection error.\nWrong server, uid, password or MLOG or SLOG table not exist.";
		readonly string data = Path.Combine(Path.GetTempPath(), "sqltests-" + Guid.NewGuid().ToString("N"));
		readonly List<Process> servers = new List<Process>();

		public SqlTests()
		{
			// Database Tracker has both tables, NoSlog only mlog.
			Directory.CreateDirectory(Path.Combine(data, "Tracker"));
			Directory.CreateDirectory(Path.Combine(data, "NoSlog"));
			File.WriteAllLines(Path.Combine(data, "Tracker", "slog"), new[] { "1", "2" });
			File.WriteAllLines(Path.Combine(data, "Tracker", "mlog"), new[] { "1" });
			File.WriteAllLines(Path.Combine(data, "NoSlog", "mlog"), new[] { "1" });
		}

		public void Dispose()
		{
			foreach (Process p in servers)
			{
				if (!p.HasExited)
					p.Kill();
				p.WaitForExit();
			}
			Directory.Delete(data, true);
		}

		void StartServer(int port, string password)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} sa \"{2}\" \"{3}\"",
				Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe"), port, password, data));
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			Process p = Process.Start(psi);
			servers.Add(p);
			Task<string> line = p.StandardOutput.ReadLineAsync();
			Assert.True(line.Wait(TimeSpan.FromSeconds(30)), "stand-in did not start");
			Assert.Equal("SqlServer listening on 127.0.0.1:" + port, line.Result);
		}

		/// <summary>Opens the Services page, fills the SQL fields, clicks Test and returns the message shown.</summary>
		static string Test(STPreferencesDialog d, string server, string database, string uid, string pw)
		{
			TreeView tree = Ui.Field<TreeView>(d, "treeMenu");
			tree.SelectedNode = tree.Nodes[0].Nodes[2].Nodes[0];
			Ui.Field<TextBox>(d, "tbSQLServer").Text = server;
			Ui.Field<TextBox>(d, "tbSQLDatabase").Text = database;
			Ui.Field<TextBox>(d, "tbSQLUID").Text = uid;
			Ui.Field<TextBox>(d, "tbSQLPW").Text = pw;
			Ui.Messages.Clear();
			Ui.Click(d, "bTestSQL");
			Assert.Single(Ui.Messages);
			return Ui.Messages[0];
		}

		[Fact]
		public void TestConnectionFindsBothTables()
		{
			StartServer(14331, "secret");
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				Assert.Equal(OK, Test(d, "localhost,14331", "Tracker", "sa", "secret"));
				d.Close();
			});
		}

		[Fact]
		public void TestConnectionReportsMissingTableWrongPasswordAndEmptyField()
		{
			StartServer(14332, "secret");
			// This one takes an empty password: only the window's own check refuses it.
			StartServer(14333, "");
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				Assert.Equal(Error, Test(d, "localhost,14332", "NoSlog", "sa", "secret"));
				Assert.Equal(Error, Test(d, "localhost,14332", "Tracker", "sa", "wrong"));
				Assert.Equal(Error, Test(d, "localhost,14333", "Tracker", "sa", ""));
				d.Close();
			});
		}
	}
}
