/*
 * Each test drives the settings window as a user would. It runs the test body inside Ui.Run on an
 * STA thread and opens the window with Ui.Open, whose timer answers message boxes and queued
 * dialogs. Controls are set and read through their private field names, and private helpers are
 * called through Ui.Call. A save made by Apply or OK is seen by the next Ui.Open in the same test.
 * Ui.Run then restores the Cnf files, so every test starts from the same settings.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SMTPTracker;
using Xunit;

namespace SMTPTrackerConfigurator.Tests
{
	/// <summary>
	/// Start, pages and save: the window as Main opens it.
	/// </summary>
	public class WindowTests
	{
		[Fact]
		public void StartShowsReminderThenOnlineStatsPage()
		{
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				// Ui.Open clears Messages first, so this list holds only the boxes shown while the
				// window loaded: here, one reminder.
				Assert.Equal(new[] { "This copy of SMTPTracker is not registered.\nPlease register. Visit www.product-site.example." }, Ui.Messages);
				Assert.Equal("SMTPTracker " + TrackerConfig.CoreVersion + " ... Please register.", d.Text);
				// Pages are identified by their Tag; Load leaves the online stats page selected,
				// and the tree and header title agree with it.
				Assert.Equal("stats", Ui.Field<TabControl>(d, "tabControl1").SelectedTab.Tag);
				Assert.Equal("Service\\Online Stats", Ui.Field<TreeView>(d, "treeMenu").SelectedNode.FullPath);
				Assert.Equal("Service stats", Ui.Field<Label>(d, "labelHTitle").Text);
				Assert.Equal(TrackerConfig.AboutTxt, Ui.Field<LinkLabel>(d, "llAbout").Text);
				// Load ran to its end: the last combo boxes are filled and the instance list shows
				// that no SMTP service can be read here.
				Assert.Equal("0", Ui.Field<ComboBox>(d, "cbSAC4").SelectedItem);
				Assert.Equal("0 - SMTP Server not installed", Ui.Field<ComboBox>(d, "cbSMTPInstance").SelectedItem);
				// Closing raises Closed, which disposes the timer that Ui.Open started for this
				// window.
				d.Close();
			});
		}

		[Fact]
		public void ApplyOkAndCancelSaveOrDropTheOptions()
		{
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				Ui.Field<CheckBox>(d, "chbTrackEnable").Checked = true;
				Ui.Field<CheckBox>(d, "chbLogSpam").Checked = true;
				Ui.Field<TextBox>(d, "tbSpamBox").Text = "spam@example.com";
				Ui.Field<RadioButton>(d, "rbRedirect").Checked = true;
				Ui.Field<TextBox>(d, "tbSpamCustomMessage").Text = "Go away";
				Ui.Field<ComboBox>(d, "cbCCThreshold").SelectedItem = "7";
				Ui.Field<ComboBox>(d, "cbPropRel").SelectedItem = "15";
				Ui.Field<ComboBox>(d, "cbSAC2").SelectedItem = "4";
				Ui.Field<TrackBar>(d, "trackBarSALevel").Value = 12;
				Ui.Field<RadioButton>(d, "rbSCLExBack").Checked = true;
				Ui.Field<RadioButton>(d, "rbSCLSpA").Checked = true;
				Ui.Field<RadioButton>(d, "rbSAStamp").Checked = true;
				Ui.Field<TextBox>(d, "tbSAL").Text = "X-Level";
				Ui.Field<TextBox>(d, "tbSQLPW").Text = "sql-secret";
				Ui.Field<TextBox>(d, "tbADPW").Text = "ad-secret";
				// Apply saves without closing the window, so the same window is checked right
				// after.
				Ui.Click(d, "bApply");
				AssertSaved(d);
				d.Close();

				// A fresh window's Load reads the saved settings back, so AssertSaved passing here
				// proves the round trip.
				d = Ui.Open();
				AssertSaved(d);
				string file = File.ReadAllText(Path.Combine(TrackerConfig.AppDir, "Cnf", "SMTPTracker.xml"));
				// The passwords reload in AssertSaved, yet their plain text does not appear in
				// SMTPTracker.xml.
				Assert.DoesNotContain("sql-secret", file);
				Assert.DoesNotContain("ad-secret", file);

				Ui.Field<TextBox>(d, "tbSpamCustomMessage").Text = "Dropped";
				// Cancel disposes the window without saving, so the next window still shows the
				// applied "Go away".
				Ui.Click(d, "bCancel");
				Assert.True(d.IsDisposed);
				d = Ui.Open();
				Assert.Equal("Go away", Ui.Field<TextBox>(d, "tbSpamCustomMessage").Text);

				Ui.Field<TextBox>(d, "tbSpamCustomMessage").Text = "Kept";
				// OK both saves and disposes the window.
				Ui.Click(d, "bOK");
				Assert.True(d.IsDisposed);
				d = Ui.Open();
				Assert.Equal("Kept", Ui.Field<TextBox>(d, "tbSpamCustomMessage").Text);
				d.Close();
			});
		}

		/// <summary>
		/// Checks the values set in the first block after a save. Two of them come back changed:
		/// the track bar value 12 also appears in label lSALevel, and "X-Level" comes back as
		/// "X-Level:" with a colon added.
		/// </summary>
		static void AssertSaved(STPreferencesDialog d)
		{
			Assert.True(Ui.Field<CheckBox>(d, "chbTrackEnable").Checked);
			Assert.True(Ui.Field<CheckBox>(d, "chbLogSpam").Checked);
			Assert.True(Ui.Field<RadioButton>(d, "rbRedirect").Checked);
			Assert.Equal("spam@example.com", Ui.Field<TextBox>(d, "tbSpamBox").Text);
			Assert.Equal("Go away", Ui.Field<TextBox>(d, "tbSpamCustomMessage").Text);
			Assert.Equal("7", Ui.Field<ComboBox>(d, "cbCCThreshold").SelectedItem);
			Assert.Equal("15", Ui.Field<ComboBox>(d, "cbPropRel").SelectedItem);
			Assert.Equal("4", Ui.Field<ComboBox>(d, "cbSAC2").SelectedItem);
			Assert.Equal(12, Ui.Field<TrackBar>(d, "trackBarSALevel").Value);
			Assert.Equal("12", Ui.Field<Label>(d, "lSALevel").Text);
			Assert.True(Ui.Field<RadioButton>(d, "rbSCLExBack").Checked);
			Assert.True(Ui.Field<RadioButton>(d, "rbSCLSpA").Checked);
			Assert.True(Ui.Field<RadioButton>(d, "rbSAStamp").Checked);
			Assert.Equal("X-Level:", Ui.Field<TextBox>(d, "tbSAL").Text);
			Assert.Equal("sql-secret", Ui.Field<TextBox>(d, "tbSQLPW").Text);
			Assert.Equal("ad-secret", Ui.Field<TextBox>(d, "tbADPW").Text);
		}

		[Fact]
		public void PagesShowTheirFeatureStatusAndDependentOptions()
		{
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				TreeView tree = Ui.Field<TreeView>(d, "treeMenu");
				Label status = Ui.Field<Label>(d, "labelFStatus");
				CheckBox antiSpam = Ui.Field<CheckBox>(d, "chbEnableAntiSpam");
				CheckBox adCheck = Ui.Field<CheckBox>(d, "chbADCheck");
				antiSpam.Checked = false;
				adCheck.Checked = false;

				// The node is reached by index: first root, its second child, that node's second
				// child, then its sixth child. The asserts below confirm it is the Active
				// Directory page.
				tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[1].Nodes[5];
				Assert.Equal("ad", Ui.Field<TabControl>(d, "tabControl1").SelectedTab.Tag);
				Assert.Equal("Active Directory Checking", Ui.Field<Label>(d, "labelHTitle").Text);
				adCheck.Checked = true;
				// With anti-spam off, the status reads Disabled in red even though the AD check is
				// on. It turns Enabled in green only once both are on, and the AD box is switched
				// off and on again so its change runs with anti-spam already on.
				Assert.Equal("Disabled", status.Text);
				Assert.Equal(Color.Red, status.ForeColor);
				antiSpam.Checked = true;
				adCheck.Checked = false;
				adCheck.Checked = true;
				Assert.Equal("Enabled", status.Text);
				Assert.Equal(Color.Green, status.ForeColor);

				// Log messages carries two dependants.
				Ui.Field<CheckBox>(d, "chbLogMessages").Checked = true;
				Assert.True(Ui.Field<CheckBox>(d, "chbLogSubjects").Enabled);
				Ui.Field<CheckBox>(d, "chbLogMessages").Checked = false;
				Assert.False(Ui.Field<CheckBox>(d, "chbLogSubjects").Enabled);
				// Unchecking Log messages disables both dependants, attachments as well as
				// subjects.
				Assert.False(Ui.Field<CheckBox>(d, "chbLogAttachments").Enabled);

				// The SCL router choice enables one group or the other.
				Ui.Field<RadioButton>(d, "rbSCLExBack").Checked = true;
				Assert.True(Ui.Field<GroupBox>(d, "gbSCLResolve").Enabled);
				Assert.False(Ui.Field<GroupBox>(d, "gbSCLUseWith").Enabled);
				Ui.Field<RadioButton>(d, "rbSCLNonExFront").Checked = true;
				Assert.False(Ui.Field<GroupBox>(d, "gbSCLResolve").Enabled);
				Assert.True(Ui.Field<GroupBox>(d, "gbSCLUseWith").Enabled);
				d.Close();
			});
		}

		[Fact]
		public void BrowseStartsFromTheBoxOrTheSavedFolderAndPutsTheChosenFolderInTheBox()
		{
			Ui.Run(() =>
			{
				// saved is written to the box and applied; typed is a second existing folder.
				// started records the folder each dialog opened at.
				string saved = TrackerConfig.AppDir, typed = Path.Combine(TrackerConfig.AppDir, "Cnf"), started = null;
				STPreferencesDialog d = Ui.Open();
				TreeView tree = Ui.Field<TreeView>(d, "treeMenu");
				// This first leaf is the page holding tbWatchedDir and its browse button.
				tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
				TextBox box = Ui.Field<TextBox>(d, "tbWatchedDir");
				box.Text = saved;
				Ui.Click(d, "bApply");

				// With the box empty, browsing opens at the saved folder. The dialog is then
				// confirmed unchanged, so the box gets that folder.
				box.Text = "";
				Ui.OnFolderDialog(path => started = path);
				Ui.Click(d, "bContentSaveDirBrowse");
				Assert.Equal(saved, started);
				Assert.Equal(saved, box.Text);

				// A folder typed in the box is used in place of the saved one.
				box.Text = typed;
				Ui.OnFolderDialog(path => started = path);
				Ui.Click(d, "bContentSaveDirBrowse");
				Assert.Equal(typed, started);
				Assert.Equal(typed, box.Text);
				d.Close();
			});
		}

		[Fact]
		public void ComboBoxListsTheStepsAndSelectsOnlyAListedValue()
		{
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				ComboBox cb = new ComboBox();
				// Arguments: select 10, range 1 to 31, step 5, flag true. The list is 1, then 5
				// through 30 in steps of 5; 31 itself is not listed.
				Ui.Call(d, "InitComboBoxInt", cb, 10, 1, 31, 5, true);
				Assert.Equal(new object[] { "1", "5", "10", "15", "20", "25", "30" }, new System.Collections.ArrayList(cb.Items).ToArray());
				Assert.Equal("10", cb.SelectedItem);
				// 7 is not one of the listed steps, so no item is selected.
				Ui.Call(d, "InitComboBoxInt", cb, 7, 1, 31, 5, true);
				Assert.Equal(-1, cb.SelectedIndex);
				d.Close();
			});
		}

		[Fact]
		public void KeywordMarksFollowTheModeBothWays()
		{
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				ListView kw = Ui.Field<ListView>(d, "lwKeywords");
				kw.Items.Clear();
				// Reading back gives w0 for Exact, w1% for Starts with, #%w2 for Ends with; CS,
				// and #%w3% for Substring; CS. The unchecked fifth item is left out of the array.
				string[] modes = { "Exact", "Starts with", "Ends with; CS", "Substring; CS", "Substring" };
				for (int i = 0; i < modes.Length; i++)
				{
					ListViewItem lvi = new ListViewItem(modes[i]);
					lvi.SubItems.Add("w" + i);
					lvi.Checked = i != 4;
					kw.Items.Add(lvi);
				}
				string[] ids = (string[])Ui.Call(d, "ListViewToStringAr", kw);
				Assert.Equal(new[] { "w0", "w1%", "#%w2", "#%w3%" }, ids);

				// Loading with an id array restores all five saved items with plain words ("w1",
				// not "w1%"). An item is checked only if its encoded id is in the array.
				Ui.Call(d, "ListViewSave", kw, "kw.txt");
				Ui.Call(d, "ListViewLoad", kw, "kw.txt", new[] { "w1%", "#%w3%" });
				Assert.Equal(5, kw.Items.Count);
				Assert.Equal("w1", kw.Items[1].SubItems[1].Text);
				Assert.Equal(new[] { false, true, false, true, false }, new[] { kw.Items[0].Checked, kw.Items[1].Checked, kw.Items[2].Checked, kw.Items[3].Checked, kw.Items[4].Checked });
				d.Close();
			});
		}
	}
}
