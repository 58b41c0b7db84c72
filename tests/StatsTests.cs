using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using SMTPTracker;
using Xunit;

namespace SMTPTrackerConfigurator.Tests
{
	/// <summary>
	/// Service / Online Stats: counters, uptimes and the traffic log read from the stats service
	/// (the TrackerStats stand-in host) by the page's own timer handler.
	/// </summary>
	public class StatsTests
	{
		const string Port = "18097";

		[Fact]
		public void TimerShowsCountersUptimesAndLogWithPauseResetAndFullWindow()
		{
			Ui.Run(() =>
			{
				Process host = StartHost();
				try
				{
					// A long refresh rate keeps the page's own timer from firing; the test calls its handler.
					UseStatsService(Port, "3600000");
					STPreferencesDialog d = Ui.Open();
					Ui.Field<CheckBox>(d, "chbStats").Checked = true;
					TrackerStats server = Ui.Field<TrackerStats>(d, "statServer");
					Feed(host, server, "1", "1", "1", "9", "9", "blocked a|1", "passed b|5");
					Tick(d);
					Assert.Equal("3", Ui.Field<Label>(d, "slCMessages").Text);
					Assert.Equal("2", Ui.Field<Label>(d, "slTMessages").Text);
					Assert.Equal("1", Ui.Field<Label>(d, "slSCLC").Text);
					Assert.StartsWith("BeforeArrival - Filter Uptime: 00:00:", Ui.Field<GroupBox>(d, "gbOnC").Text);
					Assert.StartsWith("OnArrival - Filter Uptime: 00:00:", Ui.Field<GroupBox>(d, "gbOnT").Text);
					RichTextBox box = Ui.Field<RichTextBox>(d, "stScreenLogBox");
					Assert.Equal("blocked a|1\npassed b|5", box.Text.TrimEnd('\n'));

					// Paused: a tick changes nothing.
					Ui.Field<CheckBox>(d, "chbStatsPaused").Checked = true;
					Feed(host, server, "1", "late c|2");
					Tick(d);
					Assert.Equal("3", Ui.Field<Label>(d, "slCMessages").Text);
					Assert.Equal("blocked a|1\npassed b|5", box.Text.TrimEnd('\n'));
					Ui.Field<CheckBox>(d, "chbStatsPaused").Checked = false;

					Ui.Click(d, "bResetLog");
					Tick(d);
					Assert.Equal("4", Ui.Field<Label>(d, "slCMessages").Text);
					Assert.Equal("", box.Text.Trim());

					// Full window: the log goes to the ScreenLog window, and back on CloseWindow.
					Feed(host, server, "after reset|3");
					Ui.Click(d, "bStatLogFW");
					Assert.Equal("CloseWindow", Ui.Field<Button>(d, "bStatLogFW").Text);
					Tick(d);
					ScreenLog window = Ui.Field<ScreenLog>(d, "screenLogWindow");
					Assert.True(window.Visible);
					Assert.Equal("after reset|3", Ui.Field<RichTextBox>(window, "tbLog").Text.TrimEnd('\n'));
					Assert.Equal("", box.Text.Trim());
					Ui.Click(d, "bStatLogFW");
					Assert.Equal("FullWindow", Ui.Field<Button>(d, "bStatLogFW").Text);
					Assert.False(window.Visible);
					Tick(d);
					Assert.Equal("after reset|3", box.Text.TrimEnd('\n'));
					d.Close();
				}
				finally
				{
					host.Kill();
					host.WaitForExit(5000);
					host.Dispose();
				}
			});
		}

		[Fact]
		public void TickingStatsWithNoServerShowsNotRunningOnBothStagesAndTheLogButtonsStillWork()
		{
			Ui.Run(() =>
			{
				// Nothing listens on this port.
				UseStatsService("18096", "1000");
				STPreferencesDialog d = Ui.Open();
				// Stats off: Reset Log and FullWindow don't fail, and the view toggles.
				Ui.Click(d, "bResetLog");
				Ui.Click(d, "bStatLogFW");
				Assert.Equal("CloseWindow", Ui.Field<Button>(d, "bStatLogFW").Text);
				Ui.Field<CheckBox>(d, "chbStats").Checked = true;
				Assert.Equal("BeforeArrival - Stats service not loaded yet./Server not running?", Ui.Field<GroupBox>(d, "gbOnC").Text);
				Assert.Equal("OnArrival - Stats service not loaded yet./Server not running?", Ui.Field<GroupBox>(d, "gbOnT").Text);
				Assert.False(Ui.Field<System.Timers.Timer>(d, "statTimer").Enabled);
				// Server unreachable: the same.
				Ui.Click(d, "bStatLogFW");
				Assert.Equal("FullWindow", Ui.Field<Button>(d, "bStatLogFW").Text);
				Ui.Click(d, "bResetLog");
				d.Close();
			});
		}

		[Fact]
		public void LogLinesAreColouredByTheirType()
		{
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				string rtf = (string)Ui.Call(d, "Stat_Rtf_Formatter", (object)new[] { "a|1", "b|2", "c|3", "d|4", "e|5", "f" });
				Assert.EndsWith(@"\cf1\fs17 \cf2 a|1\par \cf3 b|2\par \cf4 c|3\par \cf5 d|4\par \cf6 e|5\par \cf1 f\par }", rtf);
				d.Close();
			});
		}

		static void UseStatsService(string port, string refreshRate)
		{
			TrackerConfig tc = new TrackerConfig();
			tc.SetStringProperty("StatsPort", port);
			tc.SetStringProperty("StatsRefreshRate", refreshRate);
			tc.SaveConfig();
		}

		static Process StartHost()
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "TrackerStats.exe " + Port);
			psi.WorkingDirectory = TrackerConfig.AppDir;
			psi.UseShellExecute = false;
			psi.RedirectStandardInput = true;
			psi.RedirectStandardOutput = true;
			Process host = Process.Start(psi);
			System.Threading.Tasks.Task<string> line = host.StandardOutput.ReadLineAsync();
			if (!line.Wait(TimeSpan.FromSeconds(20)) || !line.Result.Contains("listening"))
			{
				host.Kill();
				throw new Exception("TrackerStats host did not start");
			}
			return host;
		}

		/// <summary>
		/// Writes the lines to the host, then counter 7 as a mark, and waits until the host has
		/// counted the mark (so it has read every line before it).
		/// </summary>
		static void Feed(Process host, TrackerStats server, params string[] lines)
		{
			uint marks = server.GetIntProp(7);
			foreach (string line in lines)
				host.StandardInput.WriteLine(line);
			host.StandardInput.WriteLine("7");
			host.StandardInput.Flush();
			for (int i = 0; i < 200 && server.GetIntProp(7) == marks; i++)
				Thread.Sleep(25);
		}

		static void Tick(STPreferencesDialog d)
		{
			Ui.Call(d, "statTimer_Elapsed", null, null);
			Application.DoEvents();
		}
	}
}
