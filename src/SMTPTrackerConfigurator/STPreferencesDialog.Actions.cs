/*
 * Event handlers and helpers for the tracker preferences dialog: SetProps copies every check box,
 * radio button, text box, combo box and list view into a new SMTPTracker.TrackerConfig and saves
 * it, and the OK, Apply and SQL test buttons all go through it. Each list view row keeps a
 * description in its Text and an id in SubItems[1]; rows are read from and written to "id,desc"
 * text files under AppDir\Cnf, and only checked rows' ids reach the config as string arrays. The
 * add, modify and import helpers open small entry dialogs and reject duplicates through
 * ListViewContainsItem, while move and delete act on the first selected row. The remaining
 * handlers test the SQL and Active Directory settings, dump directory addresses to a file, and
 * register, unregister or toggle sinks on the SMTP instance chosen in cbSMTPInstance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace SMTPTrackerConfigurator
{
	public partial class STPreferencesDialog : System.Windows.Forms.Form
	{ 
		
		/// <summary>
		/// Builds the whole configuration from the current control state and saves it in one
		/// SaveConfig call at the end; nothing is written until that call, so an exception part way
		/// through (for example a combo box with no selection, whose SelectedItem.ToString()
		/// throws) leaves the saved config unchanged.
		/// </summary>
		private void SetProps()
		{
			// SaveListViews runs before the config object is created, so it completes before any
			// property is set.
			SaveListViews();			
			SMTPTracker.TrackerConfig tc = new SMTPTracker.TrackerConfig();

			// Anti-spam props
			tc.SetBoolProperty("EnableAntiSpamFeatures", this.chbEnableAntiSpam.Checked);
			tc.SetBoolProperty("EnableTrackingFeatures", this.chbTrackEnable.Checked);
			tc.SetBoolProperty("LogSpam", this.chbLogSpam.Checked);
			tc.SetBoolProperty("LogMessages", this.chbLogMessages.Checked);
			tc.SetBoolProperty("LogSubject", this.chbLogSubjects.Checked);
			tc.SetBoolProperty("LogAttachments", this.chbLogAttachments.Checked);
			
			// rbPass and rbRedirect are saved as two separate flags rather than one mode value.
			tc.SetBoolProperty("SPAMPassThrough", this.rbPass.Checked);
			tc.SetBoolProperty("SPAMRedirectToSpamBox", this.rbRedirect.Checked);
			tc.SetBoolProperty("SPAMEnableContentCheck", this.chbEnableContentChecker.Checked);
			tc.SetBoolProperty("SPAMSaveCopy", this.chbSPAMSaveCopy.Checked);
			tc.SetBoolProperty("SPAMUseSCL", this.chbSCL.Checked);
			tc.SetBoolProperty("MLogIPResolve", this.chbMLogIPResolve.Checked);
			tc.SetBoolProperty("SLogIPResolve", this.chbSLogIPResolve.Checked);
			tc.SetBoolProperty("EnableContentSave", this.chbContentSave.Checked);
			tc.SetBoolProperty("SPAMDNSBLEnable", this.chbDNSBL.Checked);
			tc.SetBoolProperty("SPAMDNSWLEnable", this.chbDNSWL.Checked);
			tc.SetBoolProperty("SPAMLDAPCheck", this.chbADCheck.Checked);

			tc.SetBoolProperty("StatsOn", this.chbStats.Checked);

			tc.SetStringProperty("SPAMCustomMessage", this.tbSpamCustomMessage.Text);
			tc.SetStringProperty("SPAMBoxAddress", this.tbSpamBox.Text);
			tc.SetStringProperty("SPAMContentCheckerSubjectPrefix", this.tbSpamSubjectPrefix.Text);
			// The threshold and PropCheckInt are saved as the selected item's text, so the combo
			// boxes must hold values in the form the config expects.
			tc.SetStringProperty("SPAMContentKeywordsMatchThreshold", this.cbCCThreshold.SelectedItem.ToString());	
						
			tc.SetStringProperty("PropCheckInt", this.cbPropRel.SelectedItem.ToString());
			tc.SetStringProperty("WatchedDir", this.tbWatchedDir.Text);
			
			// Each list yields only the ids of its checked rows, in display order; unchecked rows
			// stay in the list view but are left out of the config.
			tc.SetStringArProperty("Watched", ListViewToStringAr(this.lwWatched));	
			tc.SetStringArProperty("SPAMWhiteList", ListViewToStringAr(this.lwIPWL));
			tc.SetStringArProperty("SPAMBlackList", ListViewToStringAr(this.lwIPBL));			
			tc.SetStringArProperty("SPAMDNSBlackListServices", ListViewToStringAr(this.lwDNSBL));
			tc.SetStringArProperty("SPAMDNSWhiteListServices", ListViewToStringAr(this.lwDNSWL));
			tc.SetStringArProperty("SPAMBlockedSenders", ListViewToStringAr(this.lwBlockedSenders));
			tc.SetStringArProperty("SPAMContentCheckerExcludeIP", ListViewToStringAr(this.lwCFIPExclusions));
			
			// Keyword ids carry the "#" and "%" markers that KeywordId derives from the row's mode
			// text, so the saved form differs from the plain keyword shown in the list.
			tc.SetStringArProperty("SPAMContentKeywords", ListViewToStringAr(this.lwKeywords));
			tc.SetStringArProperty("SPAMLDAPExcludedSenders", ListViewToStringAr(this.lwADExclusions));
			
			
			tc.SetStringProperty("SQLServer", this.tbSQLServer.Text);
			tc.SetStringProperty("SQLDB", this.tbSQLDatabase.Text);
			tc.SetStringProperty("SQLUID", this.tbSQLUID.Text);
			// The password fields are the only strings set with an extra true argument, here and
			// for LDAPPW.
			tc.SetStringProperty("SQLPW", this.tbSQLPW.Text, true);
			
			tc.SetStringProperty("LDAPUID", this.tbADUID.Text);
			tc.SetStringProperty("LDAPPath", this.tbLDAPPath.Text);
			tc.SetStringProperty("LDAPPW", this.tbADPW.Text, true);

			// Any colons typed by the user are stripped and exactly one is appended, so
			// "X-Spam-Level" and "X-Spam-Level:" both save as "X-Spam-Level:", while
			// "X-Spam:Level" becomes "X-SpamLevel:".
			tc.SetStringProperty("SpamAssassinHeaderL", this.tbSAL.Text.Replace(":", "") + ":");
			tc.SetStringProperty("SpamAssassinHeaderS", this.tbSAS.Text.Replace(":", "") + ":");
			// The track bar position is saved as its integer text, e.g. a value of 5 becomes "5".
			tc.SetStringProperty("SpamAssassinLevelScore", trackBarSALevel.Value.ToString());
			tc.SetStringProperty("SpamAssassinHeaderW", this.tbSWL.Text);
			tc.SetStringProperty("SpamAssassinCustHeader1N", this.tbSAC1.Text);
			tc.SetStringProperty("SpamAssassinCustHeader2N", this.tbSAC2.Text);
			tc.SetStringProperty("SpamAssassinCustHeader3N", this.tbSAC3.Text);
			tc.SetStringProperty("SpamAssassinCustHeader4N", this.tbSAC4.Text);

			tc.SetStringProperty("SpamAssassinCustHeader1L", this.cbSAC1.SelectedItem.ToString());
			tc.SetStringProperty("SpamAssassinCustHeader2L", this.cbSAC2.SelectedItem.ToString());
			tc.SetStringProperty("SpamAssassinCustHeader3L", this.cbSAC3.SelectedItem.ToString());
			tc.SetStringProperty("SpamAssassinCustHeader4L", this.cbSAC4.SelectedItem.ToString());
			
			// Exchange is the default and each radio button that is checked overrides it; since
			// these are radio buttons at most one of the two overrides applies.
			SMTPTracker.TrackerConfig.SCLRouterTypes sclRouterType = SMTPTracker.TrackerConfig.SCLRouterTypes.Exchange;
			if (this.rbSCLExBack.Checked) 
				sclRouterType = SMTPTracker.TrackerConfig.SCLRouterTypes.InternetExchangeBack;

			if (this.rbSCLNonExFront.Checked)
				sclRouterType = SMTPTracker.TrackerConfig.SCLRouterTypes.InternetNonExchangeFront;

			// ToString("D") writes the enum's numeric value rather than its name, so the config
			// holds a number for the router type.
			tc.SetStringProperty("SPAMSCLRouterType", sclRouterType.ToString("D"));

			// ContentAndConnectFilter is used when neither the connect-only nor the content-only
			// button is checked.
			SMTPTracker.TrackerConfig.SCLUses sclUseType = SMTPTracker.TrackerConfig.SCLUses.ContentAndConnectFilter;
			if (this.rbSCLUseConnect.Checked)
				sclUseType = SMTPTracker.TrackerConfig.SCLUses.ConnectFilterOnly;
			if (this.rbSCLUseContent.Checked)
				sclUseType = SMTPTracker.TrackerConfig.SCLUses.ContentFilterOnly;
			
			tc.SetStringProperty("SPAMSCLUseWith", sclUseType.ToString("D"));

			// SmartHeaders is the default; only rbSCLSpA switches to the SpamAssassin header mode.
			SMTPTracker.TrackerConfig.SCLResolveHeadersTypes sclCheckType = SMTPTracker.TrackerConfig.SCLResolveHeadersTypes.SmartHeaders;

			if (this.rbSCLSpA.Checked)
				sclCheckType = SMTPTracker.TrackerConfig.SCLResolveHeadersTypes.SpamassassinHeaders;

			tc.SetStringProperty("SCLResolveHeaders", sclCheckType.ToString("D"));

			// BasedOnLevel applies unless rbSAStamp is checked.
			SMTPTracker.TrackerConfig.SpamAssassinModes spamAssassinMode = SMTPTracker.TrackerConfig.SpamAssassinModes.BasedOnLevel;
			if (rbSAStamp.Checked)
				spamAssassinMode = SMTPTracker.TrackerConfig.SpamAssassinModes.BasedOnStamp;
			tc.SetStringProperty("SpamAssassinMode", spamAssassinMode.ToString("D"));

			// The two header text boxes are refilled from the static TrackerConfig values before
			// saving, replacing what the user typed with the values read back from TrackerConfig.
			this.tbSAL.Text = SMTPTracker.TrackerConfig.SpamAssassinHeaderL;
			this.tbSAS.Text = SMTPTracker.TrackerConfig.SpamAssassinHeaderS;

			tc.SaveConfig();
		}
		
		/// <summary>
		/// Closes without calling SetProps, so nothing changed in the dialog is saved.
		/// </summary>
		private void bCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Saves first and then closes; Apply does the same save but keeps the dialog open.
		/// </summary>
		private void bOK_Click(object sender, System.EventArgs e)
		{
			SetProps();
			this.Close();
		}

		private void chbEnableAntiSpam_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbEnableAntiSpam});
		}

		private void chbTrackEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbTrackEnable});
		}

		private void chbLogMessages_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDisable();
		}

		/// <summary>
		/// LinkData is read as a string; a null or non-string value does nothing, otherwise the
		/// value is handed to Process.Start to open.
		/// </summary>
		private void llAbout_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string target = e.Link.LinkData as string;
			if (null != target) 
			{
				System.Diagnostics.Process.Start(target);
			}
		}

		/// <summary>
		/// After refreshing the status label, focus moves to the DNS block list view.
		/// </summary>
		private void chbSCL_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbSCL});
			lwDNSBL.Select();
		}

		/// <summary>
		/// Saves through SetProps and then calls InitProps(false) without closing the dialog.
		/// </summary>
		private void bApply_Click(object sender, System.EventArgs e)
		{
			SetProps();
			InitProps(false);
		}

		/// <summary>
		/// All three SCL router radio buttons share this body: refresh the label for the SCL and
		/// anti-spam check boxes, then update which SCL groups are enabled.
		/// </summary>
		private void rbSCLExchangeNative_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbSCL, chbEnableAntiSpam});
			EnableDisableSCLGroups();
		}

		private void rbSCLNonExFront_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbSCL, chbEnableAntiSpam});
			EnableDisableSCLGroups();
		}

		private void rbSCLExBack_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbSCL, chbEnableAntiSpam});
			EnableDisableSCLGroups();
		}

		private void chbLogSpam_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDisable();	
		}

		private bool ListViewContainsItem(System.Windows.Forms.ListView lw, string desc, string prop, bool modify)
		{
			// return true if this particular prop already exist on lw
			
			bool result = false;
			// Stops at the first match; an empty list returns false without a message.
			for (int i = 0; i < lw.Items.Count; i++) 			
			{
				// skip the item we're modifying
				if (modify && i==lw.SelectedItems[0].Index) 
					continue;

				if (lw == this.lwKeywords)
					result = (lw.Items[i].Text == desc && lw.Items[i].SubItems[1].Text == prop);
				else 
					result = (lw.Items[i].SubItems[1].Text.ToUpper() == prop.ToUpper());
				
				if (result)
					break;
			}
			if (result) 			
				MessageBox.Show("List already contains " + prop + ".");
			return result;
		}

		/// <summary>
		/// Clears the list view and fills it from AppDir\Cnf\fileName, one row per line. A line is
		/// split on commas: the first part is the id, the second part the description, and any
		/// further parts are ignored; a line with no comma uses the id as its description. A row is
		/// checked when its id (after keyword prefixing for lwKeywords) appears in propsToCheck.
		/// Any exception, including a missing file, is swallowed, leaving whatever rows were read
		/// before it.
		/// </summary>
		private void ListViewLoad(System.Windows.Forms.ListView lw, string fileName, string[] propsToCheck)
		{
			// loads content of listview
			
			lw.Items.Clear();
			int i = 0;
			try 
			{
				string path = SMTPTracker.TrackerConfig.AppDir;
				using (System.IO.StreamReader s = new System.IO.StreamReader(path + "\\Cnf\\" + fileName))
				{
					string line;
					while ((line = s.ReadLine()) != null) 
					{	
						string[] ar = line.Split(",".ToCharArray());
						string id = ar[0].Trim();
						string desc = "";

					// if just an id comes in, use that as the description, otherwise		
						if (ar.Length < 2)
							desc = id;
						else desc = ar[1].Trim();

						// i is passed as the image index and stays 0 for every row.
						System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(desc, i);
						lvi.SubItems.Add(id);
						
						bool check = false;
						// For keywords the id is turned into its marked form, e.g. description
						// "Starts; CS" with id "spam" gives "#spam%", so it can be compared with
						// the marked ids stored in the config.
						if (lw == this.lwKeywords)
							id = KeywordId(desc, id);
						
					//check if list file contains certain props.
						for (int j = 0; j < propsToCheck.Length; j++)
						{
							if (id == propsToCheck[j]) 
							{
								check = true;
								break;
							}
						}
						
						if (check)
							lvi.Checked = true;
						
						lw.Items.Add(lvi);	
					}
				}
			} 
			catch
			{}
		}

		/// <summary>
		/// Derives the marked keyword from the mode text: "; CS" adds a leading "#", "Ends" or
		/// "Substring" adds a leading "%", and "Starts" or "Substring" adds a trailing "%". Tracing
		/// id "spam": "Starts" gives "spam%", "Ends" gives "%spam", "Substring" gives "%spam%", and
		/// "Substring; CS" gives "#%spam%".
		/// </summary>
		private string KeywordId(string cont, string id)
		{
			// set prefix for kw
			// this reads actual text in listviw and decides which symbol should appear in configfile
			string pref = "";
			if (cont.IndexOf("; CS") != -1) 
				pref += "#";
			if (cont.IndexOf("Ends")!=-1 ||cont.IndexOf("Substring")!=-1) 
				pref += "%";
			pref += id;
			if (cont.IndexOf("Starts")!=-1 || cont.IndexOf("Substring")!=-1) 
			  pref += "%";
			return pref;
		}

		/// <summary>
		/// The marked form from KeywordId is applied only to lwKeywords, so the array matches what
		/// ListViewLoad compares against for checking rows.
		/// </summary>
		private string[] ListViewToStringAr(System.Windows.Forms.ListView lw)
		{
			// ids of the checked entries, in list order, as the config file holds them

			ArrayList ids = new ArrayList();
			foreach (System.Windows.Forms.ListViewItem lvi in lw.Items)
				if (lvi.Checked)
					ids.Add(lw == this.lwKeywords ? KeywordId(lvi.Text, lvi.SubItems[1].Text) : lvi.SubItems[1].Text);
			// An empty list or one with no checked rows yields an empty array, not null.
			return (string[])ids.ToArray(typeof(string));
		}

		/// <summary>
		/// Overwrites the file with every row, checked or not, as "id,desc", the same order
		/// ListViewLoad splits on, so saving and reloading keeps ids and descriptions in their
		/// columns.
		/// </summary>
		private void ListViewSave(System.Windows.Forms.ListView lw, string fileName)
		{
			// saves content of listview
			
			using (System.IO.StreamWriter s = new System.IO.StreamWriter(SMTPTracker.TrackerConfig.AppDir + "\\Cnf\\" + fileName, false))
			{
				for (int i = 0; i < lw.Items.Count; i++) 			
				{	
					s.WriteLine(lw.Items[i].SubItems[1].Text + "," + lw.Items[i].Text);				
				}
				s.Flush();
			}
		}

		/// <summary>
		/// Appends rows from a user-chosen file in the same "id,desc" format ListViewLoad reads;
		/// nothing happens unless the dialog returns OK.
		/// </summary>
		private void ListViewImport(System.Windows.Forms.ListView lw)
		{
			// import a file with entries and append to current entries in listview

			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
			{
				// Every imported row gets this same image index, one less than the row count
				// before the import.
				int count = lw.Items.Count-1;
				using (System.IO.StreamReader s = new System.IO.StreamReader(openFileDialog1.FileName))
				{
					string line;
					while ((line = s.ReadLine()) != null) 
					{	
						string[] ar = line.Split(",".ToCharArray());
						string id = ar[0].Trim();
						string desc = "";

						// if just an id comes in, use that as the description, otherwise		
						if (ar.Length < 2)
							desc = id;
						else desc = ar[1].Trim();

						// Duplicates are checked against the rows present at that moment,
						// including rows added earlier in this import, so a repeated id inside the
						// file is added once and a message is shown for each repeat.
						bool exist = ListViewContainsItem(lw, desc, id, false);
						
						if (!exist) 
						{
							// Imported rows are left unchecked, unlike rows from the add dialogs,
							// so they stay out of the config until the user checks them.
							System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(desc, count);
							lvi.SubItems.Add(id);
							lw.Items.Add(lvi);	
						} 
					}
				}
			}
 
			lw.Select();
			
		}

		/// <summary>
		/// With no selection nothing moves; the first row stays where it is. For a selected row at
		/// index 3 the row is removed and reinserted at 2, then reselected so repeated clicks keep
		/// moving the same row.
		/// </summary>
		private void ListViewMoveUp(System.Windows.Forms.ListView lw)
		{
			// moves item one item up in list, it is important to do it one-by-one
			// because each entry is equal to line in file, and ordinal number of list
			// is used as identification of terms in Blocking Management (BM)
			if (lw.SelectedItems.Count == 0)
				return;

			System.Windows.Forms.ListViewItem lvi = lw.SelectedItems[0];
			int index = lvi.Index;
			if (index != 0) 
			{
				lw.Items.RemoveAt(index);
				lw.Items.Insert(index-1, lvi);
				lw.Items[index-1].Selected = true;
			}
			lw.Select();
		}

		/// <summary>
		/// The last row stays put; otherwise the row at index k is reinserted at k+1 and
		/// reselected.
		/// </summary>
		private void ListViewMoveDown(System.Windows.Forms.ListView lw)
		{
			// moves item one item down in list, it is important to do it one-by-one
			// because each entry is equal to line in file, and ordinal number of list
			// is used as identification of terms in Blocking Management (BM)

			if (lw.SelectedItems.Count == 0)
				return;

			System.Windows.Forms.ListViewItem lvi = lw.SelectedItems[0];
			int index = lvi.Index;
			if (index != lw.Items.Count-1) 
			{
				lw.Items.RemoveAt(index);
				lw.Items.Insert(index+1, lvi);
				lw.Items[index+1].Selected = true;
			}
			lw.Select();
		}
		/// <summary>
		/// Asks before removing the first selected row, using its id in the prompt when the
		/// description is empty; the default button is No, so pressing Enter keeps the row.
		/// </summary>
		private void ListViewDelete(System.Windows.Forms.ListView lw)
		{
			if (lw.SelectedItems.Count == 0)
				return;

			string desc = lw.SelectedItems[0].Text;
			if (desc == "")
				desc = lw.SelectedItems[0].SubItems[1].Text;

			System.Windows.Forms.DialogResult r = System.Windows.Forms.MessageBox.Show("Delete " + desc + "?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

			if (r == System.Windows.Forms.DialogResult.Yes) 
			{
				System.Windows.Forms.ListViewItem lvi = lw.SelectedItems[0];
				int index = lvi.Index;
				lw.Items.RemoveAt(index);
			}
			lw.Select();
		}

		/// <summary>
		/// Opens the service dialog prefilled with the selected row's description and address; the
		/// row is changed only when the dialog reports OK and the new address does not duplicate
		/// another row. An empty address is not rejected here, unlike in ListViewDNSAdd.
		/// </summary>
		private void ListViewDNSModify(System.Windows.Forms.ListView lw)
		{
			// Modifies a DNSBL Service with new settings 
			// or does nothing if user cancels.

			if (lw.SelectedItems.Count == 0)
				return;

			System.Windows.Forms.ListViewItem lvi = lw.SelectedItems[0];
			// The dialog is disposed at the end on every path after it is created, whether the
			// user confirms or cancels.
			DNSBLServiceAdd dnsa = new DNSBLServiceAdd(lvi.Text, lvi.SubItems[1].Text);
			dnsa.ShowDialog();
			if (dnsa.OK)
			{						
				if (!ListViewContainsItem(lw, dnsa.Description, dnsa.Address, true))
				{
					lvi.Text = dnsa.Description;
					lvi.SubItems[1].Text = dnsa.Address;
				}
			}
			lw.Select();
			dnsa.Dispose();
		}

		/// <summary>
		/// A new service row is added checked, so it is saved to the config on the next SetProps
		/// unless the user unchecks it; an OK with an empty address adds nothing.
		/// </summary>
		private void ListViewDNSAdd(System.Windows.Forms.ListView lw)
		{
			// Adds a DNSBL service to a listview 
			// or does nothing if user cancels.

			DNSBLServiceAdd dnsa = new DNSBLServiceAdd();
			dnsa.ShowDialog();

			if (dnsa.OK && dnsa.Address != "") 
			{
				if (!ListViewContainsItem(lw, dnsa.Description, dnsa.Address, false))
				{
					System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(dnsa.Description);
					lvi.SubItems.Add(dnsa.Address);
					lvi.Checked = true;
					lw.Items.Add(lvi);
				}
			}
			lw.Select();
			dnsa.Dispose();
		}

		/// <summary>
		/// Same flow as ListViewDNSAdd using the IP dialog: empty addresses and duplicates are
		/// ignored and new rows start checked.
		/// </summary>
		private void ListViewIPAdd(System.Windows.Forms.ListView lw)
		{
			// Adds an IP entry to a listview

			IPAdd ipa = new IPAdd();
			ipa.ShowDialog();
			
			
			if (ipa.OK && ipa.Address != "") 
			{
				if (!ListViewContainsItem(lw, ipa.Description, ipa.Address, false))
				{
					System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(ipa.Description);
					lvi.SubItems.Add(ipa.Address);
					lvi.Checked = true;				
					lw.Items.Add(lvi);
				}
			}

			lw.Select();			
			ipa.Dispose();
		}

		/// <summary>
		/// Edits the selected IP row in place; if the new address matches another row the message
		/// from ListViewContainsItem is shown and the row keeps its old values.
		/// </summary>
		private void ListViewIPModify(System.Windows.Forms.ListView lw)
		{
			// Modifies an IP entry 

			if (lw.SelectedItems.Count == 0)
				return;

			System.Windows.Forms.ListViewItem lvi = lw.SelectedItems[0];
			IPAdd ipa = new IPAdd(lvi.Text, lvi.SubItems[1].Text);
			ipa.ShowDialog();			

			if (ipa.OK)
			{
				if (!ListViewContainsItem(lw, ipa.Description, ipa.Address, true))
				{
					lvi.Text = ipa.Description;
					lvi.SubItems[1].Text = ipa.Address;
				}
			}

			lw.Select();
			ipa.Dispose();
		}

		/// <summary>
		/// The keyword dialog's Mode becomes the row text and KW the id, which is what KeywordId
		/// and ListViewContainsItem read for the keyword list.
		/// </summary>
		private void ListViewKWAdd(System.Windows.Forms.ListView lw)
		{
			// Adds an Keyword entry to a listview

			KWAdd ipa = new KWAdd();
			ipa.ShowDialog();
			
			if (ipa.OK && ipa.KW != "") 
			{
				if (!ListViewContainsItem(lw, ipa.Mode, ipa.KW, false))
				{
					System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(ipa.Mode);
					lvi.SubItems.Add(ipa.KW);
					lvi.Checked = true;				
					lw.Items.Add(lvi);
				}
			}

			lw.Select();			
			ipa.Dispose();
		}

		/// <summary>
		/// With modify set, the duplicate check ignores the row being edited, so changing only the
		/// mode of a keyword is allowed as long as no other row has the same mode and keyword.
		/// </summary>
		private void ListViewKWModify(System.Windows.Forms.ListView lw)
		{
			// Modifies an KW entry 

			if (lw.SelectedItems.Count == 0)
				return;

			System.Windows.Forms.ListViewItem lvi = lw.SelectedItems[0];
			KWAdd ipa = new KWAdd(lvi.Text, lvi.SubItems[1].Text );
			ipa.ShowDialog();			

			if (ipa.OK)
			{
				if (!ListViewContainsItem(lw, ipa.Mode, ipa.KW, true))
				{
					lvi.Text = ipa.Mode;
					lvi.SubItems[1].Text = ipa.KW;
				}
			}

			lw.Select();
			ipa.Dispose();
		}
		
		/// <summary>
		/// Used for both the blocked senders list and the directory exclusions list; duplicate
		/// addresses are compared case-insensitively.
		/// </summary>
		private void ListViewMailAdd(System.Windows.Forms.ListView lw)
		{
			// Adds an Mail entry to a listview

			MailAdd ipa = new MailAdd();
			ipa.ShowDialog();


			if (ipa.OK && ipa.Address != "") 
			{	
				if (!ListViewContainsItem(lw, ipa.Description, ipa.Address, false))
				{
					System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(ipa.Description);
					lvi.SubItems.Add(ipa.Address);
					lvi.Checked = true;
					lw.Items.Add(lvi);
				}
			}

			lw.Select();
			ipa.Dispose();
		}

		/// <summary>
		/// Rewrites description and address of the selected mail row only when the dialog returns
		/// OK and no other row holds the address.
		/// </summary>
		private void ListViewMailModify(System.Windows.Forms.ListView lw)
		{
			// Modifies a mail entry 

			if (lw.SelectedItems.Count == 0)
				return;

			System.Windows.Forms.ListViewItem lvi = lw.SelectedItems[0];
			MailAdd ipa = new MailAdd(lvi.Text, lvi.SubItems[1].Text);
			ipa.ShowDialog();

			if (ipa.OK)
			{
				if (!ListViewContainsItem(lw, ipa.Description, ipa.Address, true))
				{
					lvi.Text = ipa.Description;
					lvi.SubItems[1].Text = ipa.Address;
				}
			}

			lw.Select();
			ipa.Dispose();
		}
		
		private void bDNSBLMoveUp_Click(object sender, System.EventArgs e)
		{
			ListViewMoveUp(this.lwDNSBL);		
		}

		private void bDNSBLMoveDown_Click(object sender, System.EventArgs e)
		{
			ListViewMoveDown(this.lwDNSBL);
		}

		private void chbDNSBL_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbDNSBL});

			this.lwDNSBL.Select();
		}

		private void bDNSBLDelete_Click(object sender, System.EventArgs e)
		{
			ListViewDelete(this.lwDNSBL);
		}

		private void bDNSBLEdit_Click(object sender, System.EventArgs e)
		{
			ListViewDNSModify(this.lwDNSBL);
		}

		private void bDNSBLNew_Click(object sender, System.EventArgs e)
		{
			ListViewDNSAdd(this.lwDNSBL);
		}

		private void bDNSBLImport_Click(object sender, System.EventArgs e)
		{
			ListViewImport(this.lwDNSBL);
		}

		private void bIPBLNew_Click(object sender, System.EventArgs e)
		{
			ListViewIPAdd(this.lwIPBL);
		}

		private void bIPBLEdit_Click(object sender, System.EventArgs e)
		{
			ListViewIPModify(this.lwIPBL);
		}

		private void bIPBLDelete_Click(object sender, System.EventArgs e)
		{
				ListViewDelete(this.lwIPBL);
		}

		private void BIPBLDown_Click(object sender, System.EventArgs e)
		{
			ListViewMoveDown(this.lwIPBL);
		}

		private void bIPBLUp_Click(object sender, System.EventArgs e)
		{
			ListViewMoveUp(this.lwIPBL);
		}

		/// <summary>
		/// The browser starts in the typed folder when it exists, otherwise in the configured
		/// WatchedDir; the text box changes only when the user confirms.
		/// </summary>
		private void bContentSaveDirBrowse_Click(object sender, System.EventArgs e)
		{
			if (!System.IO.Directory.Exists(this.tbWatchedDir.Text))
				this.folderBrowserDialog1.SelectedPath = SMTPTracker.TrackerConfig.WatchedDir;
			else
				this.folderBrowserDialog1.SelectedPath = this.tbWatchedDir.Text;


			System.Windows.Forms.DialogResult r = this.folderBrowserDialog1.ShowDialog();

			if (r == System.Windows.Forms.DialogResult.OK) 
			{
				this.tbWatchedDir.Text = folderBrowserDialog1.SelectedPath;
			}
		}

		private void bKeywordsNew_Click(object sender, System.EventArgs e)
		{
			ListViewKWAdd(this.lwKeywords);
		}

		private void bKeywordsEdit_Click(object sender, System.EventArgs e)
		{
			ListViewKWModify(this.lwKeywords);
		}

		private void chbEnableContentChecker_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbEnableContentChecker});
		}

		private void chbContentSave_CheckedChanged(object sender, System.EventArgs e)
		{
		InitFStatusLabel(new CheckBox[]{chbContentSave});
		}

		private void bBSNew_Click(object sender, System.EventArgs e)
		{
			ListViewMailAdd(this.lwBlockedSenders);
		}

		private void bBSEdit_Click(object sender, System.EventArgs e)
		{
			ListViewMailModify(this.lwBlockedSenders);
		}

		private void bBSDelete_Click(object sender, System.EventArgs e)
		{
			ListViewDelete(this.lwBlockedSenders);
		}

		private void bBSImport_Click(object sender, System.EventArgs e)
		{
			ListViewImport(this.lwBlockedSenders);
		}

		private void bBSDown_Click(object sender, System.EventArgs e)
		{
			ListViewMoveDown(this.lwBlockedSenders);
		}

		private void bBSUp_Click(object sender, System.EventArgs e)
		{
			ListViewMoveUp(this.lwBlockedSenders);
		}

		/// <summary>
		/// SetProps runs first, saving the current fields, before the static SqlConnectStr is read
		/// for the connection.
		/// </summary>
		private void bTestSQL_Click(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			SetProps();

			try  
			{
				// An empty server, database, user or password is turned into an exception so it
				// reaches the same catch and error message as a failed connection.
				if (this.tbSQLUID.Text == "" ||
					this.tbSQLServer.Text == "" ||
					this.tbSQLPW.Text == "" ||
					this.tbSQLDatabase.Text == "") 
				{
					throw new Exception("Config error");
				}
				using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(SMTPTracker.TrackerConfig.SqlConnectStr))
				{
					System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand();
					comm.Connection = conn;
					// The two counts are not used; the queries only prove that both tables exist
					// and are readable, and any failure lands in the catch.
					comm.CommandText = "select count(*) from slog";
					comm.Connection.Open();
					int sc = (int)comm.ExecuteScalar();
					comm.CommandText = "select count(*) from mlog";
					int mc = (int)comm.ExecuteScalar();
					comm.Connection.Close();
				}
				// The wait cursor is restored on both the success and the error path before the
				// message box appears.
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show("Connection tested - OK.\nMLOG and SLOG tables exist on " + SMTPTracker.TrackerConfig.SqlServer + ".");
			} 
			catch
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show("Connection error.\nWrong server, uid, password or MLOG or SLOG table not exist.");
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The LDAP path is upper-cased in the text box before it is passed on, so the test uses
		/// and shows the same text; the result only selects which message is shown.
		/// </summary>
		private void ADTest()
		{

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.tbLDAPPath.Text = this.tbLDAPPath.Text.ToUpper();
			bool success = SMTPTracker.TrackerHelper.LDAP_CheckConnection(this.tbLDAPPath.Text, this.tbADUID.Text, this.tbADPW.Text);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			if (success) 
			{
				MessageBox.Show("Active Directory - connection OK.");
			} 
			else 
			{
				MessageBox.Show("Active Directory - connection error.\nCheck LDAP Path and username/password.");
			}
		}

		/// <summary>
		/// Asks for the target file before querying the directory, so cancelling costs no lookup.
		/// If the lookup returns no addresses a message is shown and no file is written; otherwise
		/// the file is overwritten with one address per line, each ending in CRLF.
		/// </summary>
		private void ADDump()
		{
			// Dumps AD content to file, good for testing

			System.Windows.Forms.DialogResult r = saveFileDialog1.ShowDialog();

			if (r != System.Windows.Forms.DialogResult.OK) 
			{
				return;
			}

			this.tbLDAPPath.Text = this.tbLDAPPath.Text.ToUpper();
			System.Collections.ArrayList addr = SMTPTracker.TrackerHelper.LDAP_LoadAddressArrayList(this.tbLDAPPath.Text, this.tbADUID.Text, this.tbADPW.Text);

			if (addr.Count == 0) 
			{
				MessageBox.Show("0 addresses in cache. Check connection settings.");
				return;
			}


			using (System.IO.StreamWriter s = new System.IO.StreamWriter(saveFileDialog1.FileName, false))
			{				
				string line = "";
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				for (int i = 0; i < addr.Count; i++) 
				{
					// All addresses are joined into one string before a single Write call.
					line += (string)addr[i] + "\r\n";
				}
				s.Write(line);
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			MessageBox.Show("Dumped to " + saveFileDialog1.FileName + ".");
		}
				
		private void bADTest_Click(object sender, System.EventArgs e)
		{
			ADTest();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			ADDump();
		}

		private void bTrackerStatusCheck_Click(object sender, System.EventArgs e)
		{
			InitTrackerFilterStatusProps();
		}

		/// <summary>
		/// Takes the instance number from the text before " -" in the selected item, e.g. "2 -
		/// Default" gives 2. No selection, no " -" in the text, or a non-numeric prefix throws and
		/// falls back to 1.
		/// </summary>
		private int SMTPServerInstance()
		{
			int si = 1;
			try 
			{
				string cs = this.cbSMTPInstance.SelectedItem.ToString();
				cs = cs.Substring(0, cs.IndexOf(" -"));
				si = int.Parse(cs);
			} 
			catch 
			{
				si = 1;
			}
			return si;
		}

		/// <summary>
		/// The status display is refreshed whether or not registration succeeded.
		/// </summary>
		private void bRegisterSinks_Click(object sender, System.EventArgs e)
		{
			if (!SinkManagement.RegisterSinks(SMTPServerInstance())) 
			{
				System.Windows.Forms.MessageBox.Show("Registering sinks - error.");
			}
			
			InitTrackerFilterStatusProps();
		}

		/// <summary>
		/// The restart question appears only after a successful unregistration, and only after the
		/// status has been refreshed; its default button is No.
		/// </summary>
		private void bUnregisterSinks_Click(object sender, System.EventArgs e)
		{
			bool restart = false;
			
			if (!SinkManagement.UnregisterSinks(SMTPServerInstance())) 
			{
				System.Windows.Forms.MessageBox.Show("Unregistering sinks - error.");
			} 
			else 
			{
				restart= true;
			}

			InitTrackerFilterStatusProps();

			if (restart) 
			{
				System.Windows.Forms.DialogResult r =	System.Windows.Forms.MessageBox.Show("It is recommended to restart Windows after sinks unregistration. Restart now?", "Restart Windows", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (r == System.Windows.Forms.DialogResult.Yes )
					Org.Mentalis.Utilities.WindowsController.ExitWindows(Org.Mentalis.Utilities.RestartOptions.Reboot, true);					
			}
		}

		/// <summary>
		/// The button caption decides the action: "Enable" asks for the command sink to be enabled,
		/// any other caption for it to be disabled.
		/// </summary>
		private void bOnCoStartStop_Click(object sender, System.EventArgs e)
		{
			SinkManagement.EnableDisableOnCommandSink(this.SMTPServerInstance(), this.bOnCoStartStop.Text == "Enable" );
			InitTrackerFilterStatusProps();
		}

		/// <summary>
		/// Same caption rule as the command sink button, applied to the arrival sink.
		/// </summary>
		private void bOnTsStartStop_Click(object sender, System.EventArgs e)
		{
			SinkManagement.EnableDisableOnArrivalSink(this.SMTPServerInstance(), this.bOnTsStartStop.Text == "Enable");
			InitTrackerFilterStatusProps();
		}

		/// <summary>
		/// This label update reads both the anti-spam and the directory check boxes.
		/// </summary>
		private void chbADCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbEnableAntiSpam, chbADCheck});
		}

		private void bADExUp_Click(object sender, System.EventArgs e)
		{
			ListViewMoveUp(this.lwADExclusions);
		}

		private void bADExDown_Click(object sender, System.EventArgs e)
		{
			ListViewMoveDown(this.lwADExclusions);
		}
		private void bADExImport_Click(object sender, System.EventArgs e)
		{
			ListViewImport(this.lwADExclusions);
		}

		private void bADExDelete_Click(object sender, System.EventArgs e)
		{
			ListViewDelete(this.lwADExclusions);
		}

		/// <summary>
		/// The exclusion list reuses the mail entry dialog, so its rows hold a description and an
		/// address like the blocked senders list.
		/// </summary>
		private void bADExNew_Click(object sender, System.EventArgs e)
		{
			ListViewMailAdd(this.lwADExclusions);
		}

		private void bADExEdit_Click(object sender, System.EventArgs e)
		{
			ListViewMailModify(this.lwADExclusions);
		}

		private void bDNSWLUp_Click(object sender, System.EventArgs e)
		{
			ListViewMoveUp(this.lwDNSWL);		
		}

		private void bDNSWLDown_Click(object sender, System.EventArgs e)
		{
			ListViewMoveDown(this.lwDNSWL);
		}

		private void bDNSWLImport_Click(object sender, System.EventArgs e)
		{
			ListViewImport(this.lwDNSWL);			
		}

		private void bDNSWLDelete_Click(object sender, System.EventArgs e)
		{
			ListViewDelete(this.lwDNSWL);
		}

		/// <summary>
		/// The DNS allow list shares the service dialogs and duplicate rules with the block list.
		/// </summary>
		private void bDNSWLNew_Click(object sender, System.EventArgs e)
		{
			ListViewDNSAdd(this.lwDNSWL);
		}

		private void bDNSWLEdit_Click(object sender, System.EventArgs e)
		{
			ListViewDNSModify(this.lwDNSWL);
		}

		/// <summary>
		/// The watched list can be reordered and imported here; its rows reach the config under
		/// "Watched" through SetProps.
		/// </summary>
		private void bWatchedUp_Click(object sender, System.EventArgs e)
		{
			ListViewMoveUp(this.lwWatched);		
		}

		private void bWatchedDown_Click(object sender, System.EventArgs e)
		{
			ListViewMoveDown(this.lwWatched);
		}

		private void bWatchedImport_Click(object sender, System.EventArgs e)
		{
			ListViewImport(this.lwWatched);			
		}


	}
}
