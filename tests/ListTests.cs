/*
 * Drives the blocked-senders and keyword lists through their buttons. Each dialog a button opens
 * is filled in by a handler registered beforehand with Ui.OnDialog. Items reduces a list to
 * strings that the test compares. After OK, the test checks what TrackerConfig saved and what a
 * reopened window shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SMTPTracker;
using Xunit;

namespace SMTPTrackerConfigurator.Tests
{
	/// <summary>
	/// Entry lists: New, Edit, Delete, Up, Down and Import through the window's buttons and dialogs.
	/// </summary>
	public class ListTests
	{
		[Fact]
		public void BlockedSendersAreEditedImportedAndComeBackAfterOk()
		{
			string import = Path.Combine(Path.GetTempPath(), "list-import-" + Guid.NewGuid() + ".txt");
			File.WriteAllLines(import, new[] { "c@example.com, Carol", "B@EXAMPLE.COM,Bob again", "d@example.com" });
			try
			{
				Ui.Run(() =>
				{
					STPreferencesDialog d = Ui.Open();
					TreeView tree = Ui.Field<TreeView>(d, "treeMenu");
					tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[1].Nodes[4];
					ListView lw = Ui.Field<ListView>(d, "lwBlockedSenders");
					Ui.Messages.Clear();
					Mail(d, "bBSNew", "Alice", "a@example.com");
					Mail(d, "bBSNew", "Bob", "b@example.com");
					Mail(d, "bBSNew", "Twice", "A@example.com");
					Assert.Equal(new[] { "List already contains A@example.com." }, Ui.Messages);
					Assert.Equal(new[] { "+Alice,a@example.com", "+Bob,b@example.com" }, Items(lw));

					lw.Items[1].Selected = true;
					Mail(d, "bBSEdit", "Bobby", "b@example.com");
					// Bobby at index 1 moves to 0. The first Down below moves it back to 1; the
					// second, at the bottom, leaves the order as it is.
					Ui.Click(d, "bBSUp");
					Assert.Equal(new[] { "+Bobby,b@example.com", "+Alice,a@example.com" }, Items(lw));
					Ui.Click(d, "bBSDown");
					Ui.Click(d, "bBSDown");
					Assert.Equal(new[] { "+Alice,a@example.com", "+Bobby,b@example.com" }, Items(lw));

					// Delete asks: No keeps the entry, Yes removes it.
					Ui.Messages.Clear();
					Ui.Click(d, "bBSDelete");
					Assert.Equal(2, lw.Items.Count);
					Ui.Answer = "Yes";
					Ui.Click(d, "bBSDelete");
					Assert.Equal(new[] { "Delete Bobby?", "Delete Bobby?" }, Ui.Messages);
					Assert.Equal(new[] { "+Alice,a@example.com" }, Items(lw));

					// Import appends "value,description" or "value" lines unchecked and skips duplicates.
					Mail(d, "bBSNew", "Bob", "b@example.com");
					Ui.Messages.Clear();
					Ui.OnFileDialog(import);
					Ui.Click(d, "bBSImport");
					Assert.Equal(new[] { "List already contains B@EXAMPLE.COM." }, Ui.Messages);
					// New adds entries checked, while imported ones come in unchecked. A line with
					// only an address uses that address as its description too.
					Assert.Equal(new[] { "+Alice,a@example.com", "+Bob,b@example.com", "-Carol,c@example.com", "-d@example.com,d@example.com" }, Items(lw));

					// OK saves order and check marks; the reopened window shows them again.
					lw.Items[0].Checked = false;
					lw.Items[2].Checked = true;
					lw.Items[2].Selected = true;
					Ui.Click(d, "bBSUp");
					Ui.Click(d, "bOK");
					// Only checked entries are saved, in list order. After Alice is unchecked and
					// Carol is checked and moved up, the list is Alice-, Carol+, Bob+, d-, which
					// gives c then b.
					Assert.Equal(new[] { "c@example.com", "b@example.com" }, TrackerConfig.BlockedSenders);
					d = Ui.Open();
					Assert.Equal(new[] { "-Alice,a@example.com", "+Carol,c@example.com", "+Bob,b@example.com", "-d@example.com,d@example.com" }, Items(Ui.Field<ListView>(d, "lwBlockedSenders")));
					d.Close();
				});
			}
			finally
			{
				File.Delete(import);
			}
		}

		[Fact]
		public void KeywordIsSavedWithTheMarksOfItsMode()
		{
			Ui.Run(() =>
			{
				STPreferencesDialog d = Ui.Open();
				TreeView tree = Ui.Field<TreeView>(d, "treeMenu");
				tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[2].Nodes[0];
				Ui.OnDialog<KWAdd>(k =>
				{
					Ui.Field<TextBox>(k, "tbKW").Text = "word";
					Ui.Field<RadioButton>(k, "rbSubstring").Checked = true;
					Ui.Field<CheckBox>(k, "chbCS").Checked = true;
					Ui.Click(k, "bOK");
				});
				Ui.Click(d, "bKeywordsNew");
				ListView lw = Ui.Field<ListView>(d, "lwKeywords");
				// The description column shows the mode chosen in the dialog.
				Assert.Equal(new[] { "+Substring; CS,word" }, Items(lw));

				// Edit opens the dialog on the entry's mode, which stays when only the keyword changes.
				lw.Items[0].Selected = true;
				Ui.OnDialog<KWAdd>(k =>
				{
					Ui.Field<TextBox>(k, "tbKW").Text = "term";
					Ui.Click(k, "bOK");
				});
				Ui.Click(d, "bKeywordsEdit");
				Ui.Click(d, "bOK");
				// The saved marks come from the Substring and CS mode kept from the first dialog,
				// since only the text was changed.
				Assert.Equal(new[] { "#%term%" }, TrackerConfig.SPAMContentKeywords);
			});
		}

		/// <summary>
		/// The handler is registered before the click because the click is what opens the MailAdd
		/// dialog.
		/// </summary>
		static void Mail(STPreferencesDialog d, string button, string description, string address)
		{
			Ui.OnDialog<MailAdd>(m =>
			{
				Ui.Field<TextBox>(m, "tbDescription").Text = description;
				Ui.Field<TextBox>(m, "tbAddress").Text = address;
				Ui.Click(m, "bOK");
			});
			Ui.Click(d, button);
		}

		/// <summary>The entries in list order as check mark, description and value.</summary>
		static string[] Items(ListView lw)
		{
			return lw.Items.Cast<ListViewItem>().Select(i => (i.Checked ? "+" : "-") + i.Text + "," + i.SubItems[1].Text).ToArray();
		}
	}
}
