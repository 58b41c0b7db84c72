/*
 * Drives the Setup page through register, stop, start, status check and unregister, checking both
 * status labels and which buttons are enabled after each step. The second test calls the private
 * RegisterSink through reflection to register one sink at a time. It checks that the sinks count
 * as registered, and can be unregistered, only when both are present.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SMTPTrackerConfigurator.Tests
{
	/// <summary>
	/// The Service / Setup page: the two event sinks on the event-binding stand-in.
	/// </summary>
	public class SinkTests
	{
		[Fact]
		public void SetupPageRegistersDisablesAndUnregistersTheSinks()
		{
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				TreeView tree = Ui.Field<TreeView>(d, "treeMenu");
				tree.SelectedNode = tree.Nodes[1].Nodes[0];
				// The selected tab is identified by its Tag, not by its title.
				Assert.Equal("status", Ui.Field<TabControl>(d, "tabControl1").SelectedTab.Tag);
				AssertStatus(d, "Disabled", "Disabled", false);

				Ui.Click(d, "bRegisterSinks");
				AssertStatus(d, "Enabled", "Enabled", true);

				// Only the OnCommand sink stops, and the second click restarts it.
				Ui.Click(d, "bOnCoStartStop");
				AssertStatus(d, "Disabled", "Enabled", true);
				Ui.Click(d, "bOnCoStartStop");
				Ui.Click(d, "bTrackerStatusCheck");
				AssertStatus(d, "Enabled", "Enabled", true);

				Ui.Click(d, "bUnregisterSinks");
				AssertStatus(d, "Disabled", "Disabled", false);
				// Unregistering ends with a restart recommendation as the last message shown.
				Assert.StartsWith("It is recommended to restart Windows", Ui.Messages[Ui.Messages.Count - 1]);
				d.Close();
			});
		}

		static void AssertStatus(STPreferencesDialog d, string onCommand, string onArrival, bool registered)
		{
			Assert.Equal(onCommand, Ui.Field<Label>(d, "lOnCoStatus").Text);
			Assert.Equal(onArrival, Ui.Field<Label>(d, "lOnTsStatus").Text);
			// Register is enabled only while unregistered; the other three buttons are enabled
			// only while registered.
			Assert.Equal(!registered, Ui.Field<Button>(d, "bRegisterSinks").Enabled);
			Assert.Equal(registered, Ui.Field<Button>(d, "bUnregisterSinks").Enabled);
			Assert.Equal(registered, Ui.Field<Button>(d, "bOnCoStartStop").Enabled);
			Assert.Equal(registered, Ui.Field<Button>(d, "bOnTsStartStop").Enabled);
		}

		[Fact]
		public void SinksCountAsRegisteredOnlyWhenBothAre()
		{
			// RegisterSink is private and static, so it is reached by reflection with a null
			// target.
			MethodInfo registerSink = typeof(SinkManagement).GetMethod("RegisterSink", BindingFlags.NonPublic | BindingFlags.Static);
			registerSink.Invoke(null, new object[] { "{F6628C8D-0D5E-11d2-AA68-00C04FA35B82}", "SMTPTrackerOnCommand", "SMTPTracker.SMTPFilterOnCommand", "RCPT", 1 });
			Assert.False(SinkManagement.SinksRegistered(1));
			// With one sink present, the pair does not count as registered, and unregistering
			// reports false.
			Assert.False(SinkManagement.UnregisterSinks(1));

			registerSink.Invoke(null, new object[] { "{FF3CAA23-00B9-11d2-9DFB-00C04FA322BA}", "SMTPTrackerOnSubmission", "SMTPTracker.SMTPFilterOnSubmission", "", 1 });
			Assert.False(SinkManagement.SinksRegistered(1));
			// RegisterSinks adds whatever is still missing; after it, the pair counts as
			// registered and can be removed.
			Assert.True(SinkManagement.RegisterSinks(1));
			Assert.True(SinkManagement.SinksRegistered(1));
			Assert.True(SinkManagement.UnregisterSinks(1));
		}
	}
}
