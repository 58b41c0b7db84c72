using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SMTPTrackerConfigurator.Tests
{
	/// <summary>
	/// Active Directory: Test connection and Dump against the LDAP stand-in (stubs/ldap, Debian's slapd).
	/// </summary>
	public class ADTests
	{
		const int Port = 38947;

		[Fact]
		public void TestAndDumpAgainstTheDirectory()
		{
			string file = Path.Combine(Path.GetTempPath(), "ad-dump-" + Guid.NewGuid() + ".txt");
			try
			{
				Slapd("start");
				Ui.Run(() =>
				{
					STPreferencesDialog d = Ui.Open();
					// The path and Dump are on the ADCheck page, user, password and Test on the Services page.
					TreeView tree = Ui.Field<TreeView>(d, "treeMenu");
					// These index paths follow the order of the window's menu tree, so reordering
					// that tree breaks the test.
					TreeNode ad = tree.Nodes[0].Nodes[1].Nodes[1].Nodes[5], services = tree.Nodes[0].Nodes[2].Nodes[0];
					Ui.Field<TextBox>(d, "tbLDAPPath").Text = "LDAP://localhost:" + Port + "/dc=example,dc=com";
					Ui.Field<TextBox>(d, "tbADUID").Text = "cn=admin,dc=example,dc=com";
					TextBox pw = Ui.Field<TextBox>(d, "tbADPW");
					Ui.Messages.Clear();
					string[] dumped = null;
					foreach (string password in new[] { "secret", "wrong" })
					{
						pw.Text = password;
						tree.SelectedNode = services;
						Ui.Click(d, "bADTest");
						tree.SelectedNode = ad;
						Ui.OnFileDialog(file);
						Ui.Click(d, "button1");
						// Only the first, right-password dump is read. File.Delete does not throw
						// when the wrong-password pass wrote no file.
						dumped = dumped ?? File.ReadAllLines(file);
						File.Delete(file);
					}
					Assert.Equal(new[] { "Active Directory - connection OK.", "Dumped to " + file + ".",
						"Active Directory - connection error.\nCheck LDAP Path and username/password.",
						"0 addresses in cache. Check connection settings." }, Ui.Messages);
					// The order of the dump is not checked, so both sides are compared sorted.
					Array.Sort(dumped, StringComparer.Ordinal);
					Assert.Equal(new[] { "a.adams@example.com", "alice@example.com", "bob.brown@example.com", "bob@example.com", "c.clark@example.com", "carol@example.com" }, dumped);
					d.Close();
				});
			}
			finally
			{
				Slapd("stop");
				File.Delete(file);
			}
		}

		/// <summary>Runs stubs/ldap/slapd.sh (found above the test folder) with the test's port.</summary>
		static void Slapd(string command)
		{
			DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!File.Exists(Path.Combine(dir.FullName, "stubs", "ldap", "slapd.sh")))
				dir = dir.Parent;
			using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(dir.FullName, "stubs", "ldap", "slapd.sh") + "\" " + command + " " + Port) { UseShellExecute = false }))
			{
				// The test fails after 30 seconds instead of hanging on a stuck script.
				Assert.True(p.WaitForExit(30000), "slapd.sh " + command + " did not finish");
				Assert.Equal(0, p.ExitCode);
			}
		}
	}
}
