/*
 * Builds the SMTPTracker settings window and moves values between TrackerConfig and its controls.
 * On load, InitProps copies each TrackerConfig setting into a checkbox, radio button, text box,
 * list view or combo box, and can open the window on the stats page. The tree menu on the left
 * drives navigation. treeMenu_AfterSelect maps the selected node's path to a tab tag and a key for
 * the help labels, and InitHLabels fills the heading, help text and the "Enabled"/"Disabled"
 * status for that page. SaveListViews writes the list views back to the same text files
 * InitListViews reads them from.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.DirectoryServices;
using System.IO;
using System.Runtime.Remoting;
using SMTPTracker;
using System.Security.Principal;

namespace SMTPTrackerConfigurator
{
	public partial class STPreferencesDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread, so the entry point is
		/// marked STAThread.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
			Application.Run(new STPreferencesDialog());
		}

		private void STPreferencesDialog_Load(object sender, System.EventArgs e)
		{
			// The window title shows the core version. InitProps may append a notice to it later.
			Text = "SMTPTracker " + TrackerConfig.CoreVersion;

			// This overload passes true, so the dialog also opens on the stats page with the tree
			// expanded.
			InitProps();

			llAbout.Text = TrackerConfig.AboutTxt;
			// If the about text contains the marker "TSw", the link label is cleared. The link
			// below is still added, using TrackerConfig's start, length and target.
			if (TrackerConfig.AboutTxt.IndexOf("TSw") != -1)
			{
				llAbout.Text = "";
			}
			llAbout.Links.Add(TrackerConfig.ALStart, TrackerConfig.ALLength, TrackerConfig.ALMail);

			// The timer is started and then its Enabled flag is set from the stats checkbox. When
			// stats are off, Enabled becomes false, which stops the timer again straight away.
			statTimer.Elapsed +=new System.Timers.ElapsedEventHandler(statTimer_Elapsed);
			statTimer.Start();
			statTimer.Enabled = chbStats.Checked;
			screenLogWindow.Closed +=new System.EventHandler(screenLogWindow_Closed);
		}

		/// <summary>
		/// Each list view is filled from a named text file together with a TrackerConfig
		/// collection. SaveListViews uses the same nine file names, so a new list needs a matching
		/// entry in both methods.
		/// </summary>
		private void InitListViews()
		{
			ListViewLoad(lwDNSBL, "dnsbl.txt", TrackerConfig.DNSBlackListServicesForCnf);
			ListViewLoad(lwDNSWL, "dnswl.txt", TrackerConfig.DNSWhiteListServicesForCnf);
			ListViewLoad(lwIPBL, "ipbl.txt", TrackerConfig.BlackList);
			ListViewLoad(lwIPWL, "ipwl.txt", TrackerConfig.WhiteList);
			ListViewLoad(lwBlockedSenders, "blsnd.txt", TrackerConfig.BlockedSenders);
			ListViewLoad(lwWatched, "watched.txt", TrackerConfig.WatchedAddrForCnf);
			ListViewLoad(lwCFIPExclusions, "cipex.txt", TrackerConfig.SPAMContentCheckerExcludeIP);
			ListViewLoad(lwKeywords, "kw.txt", TrackerConfig.SPAMContentKeywords);
			ListViewLoad(lwADExclusions, "adex.txt", TrackerConfig.ADCheckExcludedSenders);
		}
		/// <summary>
		/// Sub-options are enabled only while their parent checkbox is checked. Resolving IPs in
		/// the message log and logging subjects or attachments depend on message logging. Resolving
		/// IPs in the spam log depends on spam logging.
		/// </summary>
		private void EnableDisable()
		{
			chbMLogIPResolve.Enabled = chbLogMessages.Checked;
			chbSLogIPResolve.Enabled = chbLogSpam.Checked;
			chbLogSubjects.Enabled = chbLogAttachments.Enabled = chbLogMessages.Checked;
		}

		/// <summary>
		/// Items are appended, not replacing existing ones, so a box filled twice shows every value
		/// twice.
		/// </summary>
		private void InitListBox(ListBox lb, string[] values)
		{
			for (int count = 0; count < values.Length;count++)
				lb.Items.Add(values[count]);
		}
		/// <summary>
		/// Fills the combo with numbers from "from" up to but not including "to", in steps of
		/// "step". When lowerFirstRound is true, the second value is lowered by one so that the
		/// later values land on multiples of the step. Example with (1, 31, 5, true): 1 is added,
		/// then 6 becomes 5, then 10, 15, 20, 25 and 30 follow.
		/// </summary>
		private void InitComboBoxInt(ComboBox cb, int selectedValue, int from, int to, int step, bool lowerFirstRound)
		{
			// The combo is cleared first, so this method can run again without duplicating items.
			cb.Items.Clear();
			for (int count = from; count < to; count +=step)
			{
				if (count > from && lowerFirstRound)
				{
					// The flag is cleared so that only the first value after "from" is lowered.
					lowerFirstRound = false;
					count--;
				}
				cb.Items.Add(count.ToString());
			}
			try
			{
				// The item whose text exactly matches the configured value is selected. A value
				// that is not in the list makes FindStringExact return -1, which leaves the combo
				// with no selection.
				cb.SelectedIndex = cb.FindStringExact(selectedValue.ToString());
			}
			catch
			{
				cb.SelectedIndex = 0;
			}
		}

		private void InitComboBoxSMTPInstance()
		{
			cbSMTPInstance.Items.Clear();
			foreach (string inst in SinkManagement.SMTPServerInstances)
				cbSMTPInstance.Items.Add(inst);
			// With no SMTP server instances, a placeholder item is added so that setting
			// SelectedIndex to 0 on the next line has an item to select.
			if (SinkManagement.SMTPServerInstances.Length == 0)
				cbSMTPInstance.Items.Add("0 - SMTP Server not installed");
			cbSMTPInstance.SelectedIndex = 0;
		}

		private void InitListBoxes()
		{
			InitComboBoxInt(cbCCThreshold, TrackerConfig.SPAMContentKeywordsMatchThreshold, 1, 10, 1, false);
			// PropCheckInterval is divided by 60 and by 1000, turning milliseconds into minutes.
			// For example, 600000 becomes 10 and selects the "10" item.
			InitComboBoxInt(cbPropRel, TrackerConfig.PropCheckInterval/60/1000, 1, 31, 5, true);
			InitComboBoxSMTPInstance();
			InitComboBoxInt(cbSAC1, TrackerConfig.SpamAssassinCustHeader1L, 0, 10, 1, false);
			InitComboBoxInt(cbSAC2, TrackerConfig.SpamAssassinCustHeader2L, 0, 10, 1, false);
			InitComboBoxInt(cbSAC3, TrackerConfig.SpamAssassinCustHeader3L, 0, 10, 1, false);
			InitComboBoxInt(cbSAC4, TrackerConfig.SpamAssassinCustHeader4L, 0, 10, 1, false);
		}

		/// <summary>
		/// Copies every TrackerConfig value into the controls, then fills the list views and combo
		/// boxes. When def is true it also moves to the stats page. EnableDisable runs last so that
		/// dependent checkboxes match the values just loaded.
		/// </summary>
		private void InitProps(bool def)
		{
			chbTrackEnable.Checked = TrackerConfig.EnableTracking;
			chbEnableAntiSpam.Checked = TrackerConfig.EnableAntiSpamFeatures;
			chbEnableContentChecker.Checked = TrackerConfig.EnableContentCheck;
			chbLogAttachments.Checked = TrackerConfig.LogAttachments;
			chbLogMessages.Checked = TrackerConfig.LogMessages;
			chbLogSubjects.Checked = TrackerConfig.LogSubject;
			chbLogSpam.Checked = TrackerConfig.LogSpam;
			tbSpamBox.Text = TrackerConfig.SpamBoxAddress;
			tbSpamCustomMessage.Text = TrackerConfig.SPAMCustomMessage;
			tbSpamSubjectPrefix.Text = TrackerConfig.SPAMSubjectPrefix;
			chbSPAMSaveCopy.Checked = TrackerConfig.SPAMSaveCopy;
			chbSCL.Checked = TrackerConfig.SPAMUseSCL;
			chbMLogIPResolve.Checked = TrackerConfig.MLogIPResolve;
			chbSLogIPResolve.Checked = TrackerConfig.SLogIPResolve;
			chbADCheck.Checked = TrackerConfig.ADCheckEnabled;
			chbDNSBL.Checked = TrackerConfig.DNSBLCheckEnabled;
			chbDNSWL.Checked = TrackerConfig.DNSWLCheckEnabled;
			chbContentSave.Checked = TrackerConfig.EnableContentSave;
			chbStats.Checked = TrackerConfig.StatsOn;
			trackBarSALevel.Value = TrackerConfig.SpamAssassinLevelScore;
			lSALevel.Text = TrackerConfig.SpamAssassinLevelScore.ToString();
			// Pass-through wins. Otherwise messages are redirected only when RedirectToSpamBox is
			// set and the spam box address is not empty; in every other case they are dropped. For
			// example, RedirectToSpamBox true with an empty address selects Drop.
			bool pt = TrackerConfig.SPAMPassThrough;
			if (pt == false)
				if (TrackerConfig.RedirectToSpamBox == true && TrackerConfig.SpamBoxAddress != "") rbRedirect.Checked = true; else rbDrop.Checked = true;
			else if (pt == true)
				rbPass.Checked = true;

			// Enum values without a matching case leave every radio button in that group
			// unchanged. The same holds for the following switches.
			switch (TrackerConfig.SCLRouterType)
			{
				case TrackerConfig.SCLRouterTypes.Exchange:
					rbSCLExchangeNative.Checked = true;
					break;
				case TrackerConfig.SCLRouterTypes.InternetNonExchangeFront:
					rbSCLNonExFront.Checked = true;
					break;
				case TrackerConfig.SCLRouterTypes.InternetExchangeBack:
					rbSCLExBack.Checked = true;
					break;
			}
			switch (TrackerConfig.SCLUseWith)
			{
				case TrackerConfig.SCLUses.ContentAndConnectFilter:
					rbSCLUseBoth.Checked = true;
					break;
				case TrackerConfig.SCLUses.ConnectFilterOnly:
					rbSCLUseConnect.Checked = true;
					break;
				case TrackerConfig.SCLUses.ContentFilterOnly:
					rbSCLUseContent.Checked = true;
					break;
			}

			switch (TrackerConfig.SCLResolveHeaders)
			{
				case TrackerConfig.SCLResolveHeadersTypes.SmartHeaders:
					rbSCLSTr.Checked = true;
					break;
				case TrackerConfig.SCLResolveHeadersTypes.SpamassassinHeaders:
					rbSCLSpA.Checked = true;
					break;
			}

			switch (TrackerConfig.SpamAssassinMode)
			{
				case TrackerConfig.SpamAssassinModes.BasedOnLevel:
					rbSALevel.Checked = true;
					break;
				case TrackerConfig.SpamAssassinModes.BasedOnStamp:
					rbSAStamp.Checked = true;
					break;
			}
			// All colons are removed and exactly one is added at the end. Both "X-Spam-Level" and
			// "X-Spam-Level:" display as "X-Spam-Level:".
			tbSAL.Text = TrackerConfig.SpamAssassinHeaderL.Replace(":", "") + ":";
			tbSAS.Text = TrackerConfig.SpamAssassinHeaderS.Replace(":", "") + ":";
			tbSWL.Text = TrackerConfig.SpamAssassinHeaderW;
			tbSQLServer.Text = TrackerConfig.SqlServer;
			tbSQLDatabase.Text = TrackerConfig.SqlDatabase;
			tbSQLUID.Text = TrackerConfig.SqlUID;
			tbSQLPW.Text = TrackerConfig.SqlPW;
			tbADUID.Text = TrackerConfig.LDAPUID;
			tbADPW.Text = TrackerConfig.LDAPPW;
			tbLDAPPath.Text = TrackerConfig.LDAPPath;
			tbWatchedDir.Text = TrackerConfig.WatchedDir;
			tbSAC1.Text = TrackerConfig.SpamAssassinCustHeader1N;
			tbSAC2.Text = TrackerConfig.SpamAssassinCustHeader2N;
			tbSAC3.Text = TrackerConfig.SpamAssassinCustHeader3N;
			tbSAC4.Text = TrackerConfig.SpamAssassinCustHeader4N;


			InitListViews();
			InitListBoxes();

			if (def)
			{
				TabSelect("stats");
				InitHLabels("stats");
				treeMenu.ExpandAll();
				// This assumes the tree has at least two root nodes and that the second has at
				// least two children. Setting SelectedNode raises AfterSelect, so
				// treeMenu_AfterSelect also runs for that node.
				treeMenu.SelectedNode = treeMenu.Nodes[1].Nodes[1];
				treeMenu.Select();
			}
			EnableDisable();
			// When TrackerConfig.ROK is false, the title gets a registration notice and a message
			// box is shown on every call of InitProps.
			if (!TrackerConfig.ROK)
			{
				Text += " ... Please register.";
				MessageBox.Show("This copy of SMTPTracker is not registered.\nPlease register. Visit www.product-site.example.");
			}
		}

		private void InitProps()
		{
			InitProps(true);
		}

		/// <summary>
		/// The status label reads "Enabled" only if every given checkbox is checked. An empty array
		/// also gives "Enabled". The SCL line is set separately and depends only on SCL being on
		/// with the Exchange back-end routing mode.
		/// </summary>
		private void InitFStatusLabel (CheckBox[] chBoxes)
		{
			bool stat = true;
			foreach (CheckBox chb in chBoxes)
				if (chb.Checked != true)
					stat = false;
			if (stat)
			{
				labelFStatus.Text = "Enabled";
				labelFStatus.ForeColor = Color.Green;
			}
			else
			{
				labelFStatus.Text = "Disabled";
				labelFStatus.ForeColor = Color.Red;
			}

			if (rbSCLExBack.Checked == true && chbSCL.Checked == true)
				labelFStatusSCL.Text = "SCL Routing mode is set to Exchange 2003 back-end server. Set up filters on front-end server." ;
			else
				labelFStatusSCL.Text = "SCL Routing is either disabled or set to front-end server mode.";
		}

		/// <summary>
		/// The sink state is read for the instance chosen in the SMTP instance combo. Register and
		/// Unregister are exclusive. The two start/stop buttons are usable only while the sinks are
		/// registered, and each button's caption offers the opposite of its sink's current state.
		/// </summary>
		private void InitTrackerFilterStatusProps()
		{
			int instId = SMTPServerInstance();
			bool enabled = SinkManagement.SinksRegistered(instId);
			if (enabled)
			{
				bRegisterSinks.Enabled = false;
				bUnregisterSinks.Enabled = true;
				bOnCoStartStop.Enabled = bOnTsStartStop.Enabled = true;
			}
			else
			{
				bRegisterSinks.Enabled = true;
				bUnregisterSinks.Enabled = false;
				bOnCoStartStop.Enabled = bOnTsStartStop.Enabled = false;
			}

			enabled = SinkManagement.OnCommandSinkEnabled(instId);
			if (enabled)
			{
				lOnCoStatus.Text = "Enabled";
				lOnCoStatus.ForeColor = Color.Green;
				bOnCoStartStop.Text = "Disable";
			}
			else
			{
				lOnCoStatus.Text = "Disabled";
				lOnCoStatus.ForeColor = Color.Red;
				bOnCoStartStop.Text = "Enable";
			}
			enabled = SinkManagement.OnArriveSinkEnabled(instId);
			if (enabled)
			{
				lOnTsStatus.Text = "Enabled";
				lOnTsStatus.ForeColor = Color.Green;
				bOnTsStartStop.Text = "Disable";
			}
			else
			{
				lOnTsStatus.Text = "Disabled";
				lOnTsStatus.ForeColor = Color.Red;
				bOnTsStartStop.Text = "Enable";
			}
		}

		/// <summary>
		/// Maps a page key to a case number. The table is rebuilt on every call. A null or unknown
		/// key returns right after resetting the status title, which leaves the previous heading
		/// and help text on screen.
		/// </summary>
		private void InitHLabels(string what)
		{
			Hashtable menuHash = new Hashtable(32, 0.5f);

			menuHash.Add ("mestrack", 0);
			menuHash.Add ("consav", 1);
			menuHash.Add ("antispam", 2);
			menuHash.Add ("ipbl", 3);
			menuHash.Add ("ipwl", 4);
			menuHash.Add ("dnsbl", 5);
			menuHash.Add ("dnswl", 6);
			menuHash.Add ("blsend", 7);
			menuHash.Add ("adcheck", 8);
			menuHash.Add ("scl", 9);
			menuHash.Add ("assassin", 10);
			menuHash.Add ("cfkw", 11);
			menuHash.Add ("cfipex", 12);
			menuHash.Add ("services", 13);
			menuHash.Add ("status", 14);
			menuHash.Add ("stats", 15);

			labelFStatusTitle.Text = "Feature is";
			if (what == null || menuHash[what] == null)
				return;
			switch ((int)menuHash[what])
			{
				case 0:
					labelHTitle.Text = "Message tracking\ncommon settings";
					labelHTxt.Text = "These are common settings for message tracking.";
					InitFStatusLabel(new CheckBox[] { chbTrackEnable });
					break;
				case 1:
					labelHTitle.Text = "Content saving\nsettings";
					labelHTxt.Text = "Define e-mail address pattern (sender or recipient address substring) for which e-mail content will be saved to disk. Checked patterns are active.";
					InitFStatusLabel(new CheckBox[] { chbContentSave});
					break;
				case 2:
					labelHTitle.Text = "Antispam\ncommon settings";
					labelHTxt.Text = "These are common settings for both Connection (BeforeArrival) and Content (OnArrival) filters.";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam});
					break;
				case 3:
					labelHTitle.Text = "IP blacklist configuration";
					labelHTxt.Text = "Checked IPs are active.\nIP addresses are checked in order they appear in this view.\n";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam});
					break;
				case 4:
					labelHTitle.Text = "IP whitelist configuration";
					labelHTxt.Text = "Checked IPs are active.\nIP addresses are checked in order they appear in this view.\n\nNOTICE:\nYou should add your local servers on whitelist.";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam});
					break;
				case 5:
					labelHTitle.Text = "DNS blacklist configuration";
					labelHTxt.Text = "Checked services are active.\nDNSBL services are queried in order they appear in this view.\nUp to 5 services activated is recommended.";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam, chbDNSBL });
					break;
				case 6:
					labelHTitle.Text = "DNS whitelist configuration";
					labelHTxt.Text = "Checked services are active.\nDNSWL services are queried in order they appear in this view.\nUp to 5 services activated is recommended.";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam, chbDNSWL });
					break;
				case 7:
					labelHTitle.Text = "Blocked senders configuration";
					labelHTxt.Text = "Checked addresses are active.\nAddresses are checked in order they appear in this view.";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam});
					break;
				case 8:
					labelHTitle.Text = "Active Directory Checking";
					labelHTxt.Text = "With ADCheck enabled, messages to non-existent recipients are dropped before they enter your system.\n\nNOTICE: When using ADCheck, add your local servers on whitelist!";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam, chbADCheck });
					break;
				case 9:
					labelHTitle.Text = "SCL routing configuration";
					labelHTxt.Text = "With SCL Routing enabled, Spam Confidence Level headers are added to passing messages. Messages detected as SPAM are routed to users' Junk Mail folders.\nIf your front-end server is not running Exchange 2003, use SMTPTracker's SCL Router Chaining to pass SCL info between servers.";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam, chbSCL });
					break;
				case 10:
					labelHTitle.Text = "SpamAssassin";
					labelHTxt.Text = "If your front-end server is running SpamAssassin, use this page to configure SCL routing based on SpamAssassin score.";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam, chbSCL});
					break;
				case 11:
					labelHTitle.Text = "Content filter\nkeywords";
					labelHTxt.Text = "Checked keywords/phrases are active.\n";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam, chbEnableContentChecker });
					break;
				case 12:
					labelHTitle.Text = "Content filter\nIP exclusions";
					labelHTxt.Text = "Checked IPs are active.\nThese IPs are excluded from content checker. Your local servers should be added here.";
					InitFStatusLabel(new CheckBox[] { chbEnableAntiSpam, chbEnableContentChecker });
					break;
				case 13:
					labelHTitle.Text = "Common\nproperties";
					labelHTxt.Text = "Set SQL server and Active Directory properties and configuration reload interval here." ;
					// The services page has no single feature switch, so all status labels are
					// blanked.
					labelFStatus.Text = labelFStatusSCL.Text = labelFStatusTitle.Text = "";
					break;
				case 14:
					labelHTitle.Text = "Service setup/status";
					labelHTxt.Text = "SMTPTracker can\nbe started or stopped here.";
					labelFStatus.Text = labelFStatusSCL.Text = labelFStatusTitle.Text = "";
					// The setup page blanks the feature status and shows the sink registration
					// state instead.
					InitTrackerFilterStatusProps();
					break;
				case 15:
					labelHTitle.Text = "Service stats";
					labelHTxt.Text = "Connected to server:\n" + TrackerConfig.StatsServer;
					InitFStatusLabel(new CheckBox[] { chbStats});
					break;
			}
		}

		/// <summary>
		/// Selects the first tab whose Tag text equals the given tag. If no tab matches, the
		/// current tab stays selected.
		/// </summary>
		private void TabSelect (string tag)
		{
			for (int cnt = 0; cnt < tabControl1.TabPages.Count; cnt ++)
				if (tabControl1.TabPages[cnt].Tag.ToString() == tag)
				{
					tabControl1.SelectedIndex = cnt;
					return;
				}

		}

		/// <summary>
		/// FullPath joins node texts with the tree's path separator, so renaming a tree node or
		/// changing the separator breaks the lookup and the selection is ignored. Several tab tags
		/// differ from the label keys, for example "bsend" with "blsend" and "watched" with
		/// "consav".
		/// </summary>
		private void treeMenu_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			Hashtable menuHash = new Hashtable(32, 0.5f);

			menuHash.Add ("Configuration\\Message Tracking\\Common Settings", 0);
			menuHash.Add ("Configuration\\Message Tracking\\Content Saving", 1);
			menuHash.Add ("Configuration\\Anti-Spam\\Common Settings", 2);
			menuHash.Add ("Configuration\\Anti-Spam\\Connection Filter\\IP BlackList", 3);
			menuHash.Add ("Configuration\\Anti-Spam\\Connection Filter\\IP WhiteList", 4);
			menuHash.Add ("Configuration\\Anti-Spam\\Connection Filter\\DNS BlackLists", 5);
			menuHash.Add ("Configuration\\Anti-Spam\\Connection Filter\\DNS WhiteLists", 6);
			menuHash.Add ("Configuration\\Anti-Spam\\Connection Filter\\Blocked Senders", 7);
			menuHash.Add ("Configuration\\Anti-Spam\\Connection Filter\\ADCheck", 8);
			menuHash.Add ("Configuration\\Anti-Spam\\SCL\\SCL Routing", 9);
			menuHash.Add ("Configuration\\Anti-Spam\\SCL\\Spam Assassin", 10);
			menuHash.Add ("Configuration\\Anti-Spam\\Content Filter\\Keywords", 11);
			menuHash.Add ("Configuration\\Anti-Spam\\Content Filter\\IP Exclusions", 12);
			menuHash.Add ("Configuration\\Common Settings\\Services", 13);
			menuHash.Add ("Service\\Setup", 14);
			menuHash.Add ("Service\\Online Stats", 15);

			// Nodes whose path is not in the table, such as the category nodes, leave the current
			// tab unchanged.
			if (treeMenu.SelectedNode.Index != -1 && menuHash[treeMenu.SelectedNode.FullPath] != null)
				switch ((int)menuHash[treeMenu.SelectedNode.FullPath])
				{
					case 0:
						TabSelect("tracking");
						InitHLabels("mestrack");
						break;
					case 1:
						TabSelect("watched");
						InitHLabels("consav");
						break;
					case 2:
						TabSelect("antispam");
						InitHLabels("antispam");
						break;
					case 3:
						TabSelect("ipbl");
						InitHLabels("ipbl");
						break;
					case 4:
						TabSelect("ipwl");
						InitHLabels("ipwl");
						break;
					case 5:
						TabSelect("dnsbl");
						InitHLabels("dnsbl");
						break;
					case 6:
						TabSelect("dnswl");
						InitHLabels("dnswl");
						break;
					case 7:
						TabSelect("bsend");
						InitHLabels("blsend");
						break;
					case 8:
						TabSelect("ad");
						InitHLabels("adcheck");
						break;
					case 9:
						TabSelect("scl");
						InitHLabels("scl");
						break;
					case 10:
						TabSelect("assassin");
						InitHLabels("assassin");
						break;
					case 11:
						TabSelect("content");
						InitHLabels("cfkw");
						break;
					case 12:
						TabSelect("cfex");
						InitHLabels("cfipex");
						break;
					case 13:
						TabSelect("services");
						InitHLabels("services");
						break;
					case 14:
						TabSelect("status");
						InitHLabels("status");
						break;
					case 15:
						TabSelect("stats");
						InitHLabels("stats");
						break;
				}
		}

		/// <summary>
		/// Writes each list view back to its text file. The files match those read in
		/// InitListViews, although the order of the calls differs.
		/// </summary>
		private void SaveListViews()
		{
			ListViewSave(lwDNSBL, "dnsbl.txt");
			ListViewSave(lwDNSWL, "dnswl.txt");
			ListViewSave(lwIPBL, "ipbl.txt");
			ListViewSave(lwIPWL, "ipwl.txt");
			ListViewSave(lwCFIPExclusions, "cipex.txt");
			ListViewSave(lwWatched, "watched.txt");
			ListViewSave(lwBlockedSenders, "blsnd.txt");
			ListViewSave(lwKeywords, "kw.txt");
			ListViewSave(lwADExclusions, "adex.txt");
		}
	}
}
