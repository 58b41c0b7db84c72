using System;
using System.Windows.Forms;

namespace SMTPTrackerConfigurator
{
	public partial class STPreferencesDialog : System.Windows.Forms.Form
	{
		/// <summary>
		///  Delete button of the list of watched e-mail addresses ("delete") is pressed
		/// </summary>
		private void bWatchedDelete_Click(object sender, System.EventArgs e)
		{	ListViewDelete(lwWatched); }

		/// <summary>
		///  New button of the list of watched e-mail addresses ("new") is pressed
		/// </summary> 
		private void bWatchedNew_Click(object sender, System.EventArgs e)
		{	ListViewMailAdd(lwWatched); }

		/// <summary>
		///  Edit button of the list of watched e-mail addresses ("edit") is pressed
		/// </summary> 
		private void bWatchedEdit_Click(object sender, System.EventArgs e)
		{	ListViewMailModify(lwWatched); }

		/// <summary>
		///  Import button of the IPBL list is pressed ("...")
		/// </summary> 
		private void bIPBLImport_Click(object sender, System.EventArgs e)
		{	ListViewImport(lwIPBL); }

		/// <summary>
		///  Up button of the IPWL list is pressed ("move up")
		/// </summary> 
		private void bIPWLUp_Click(object sender, System.EventArgs e)
		{	ListViewMoveUp(lwIPWL); }

		/// <summary>
		///  Down button of the IPWL list is pressed ("move down")
		/// </summary>
		private void bIPWLDown_Click(object sender, System.EventArgs e)
		{	ListViewMoveDown(lwIPWL); }

		/// <summary>
		///  Import button of the IPWL list is pressed ("...")
		/// </summary> 
		private void bIPWLImport_Click(object sender, System.EventArgs e)
		{	ListViewImport(lwIPWL); }

		/// <summary>
		///  Delete button of the IPWL list is pressed ("delete")
		/// </summary>
		private void bIPWLDelete_Click(object sender, System.EventArgs e)
		{	ListViewDelete(lwIPWL); }

		/// <summary>
		///  New button of the IPWL list is pressed ("new")
		/// </summary> 
		private void bIPWLNew_Click(object sender, System.EventArgs e)
		{	ListViewIPAdd(lwIPWL); }

		/// <summary>
		///  Edit button of the IPWL list is pressed ("edit")
		/// </summary> 
		private void bIPWLEdit_Click(object sender, System.EventArgs e)
		{	ListViewIPModify(lwIPWL); }

		/// <summary>
		///  Up button of the keywords list is pressed ("move up")
		/// </summary> 
		private void bKeywordsUp_Click(object sender, System.EventArgs e)
		{	ListViewMoveUp(lwKeywords); }

		/// <summary>
		///  Down button of the keywords list is pressed ("move down")
		/// </summary> 
		private void bKeywordsDown_Click(object sender, System.EventArgs e)
		{	ListViewMoveDown(lwKeywords); }

		/// <summary>
		///  Import button of the keywords list is pressed ("...")
		/// </summary>
		private void bKeywordsImport_Click(object sender, System.EventArgs e)
		{	ListViewImport(lwKeywords); }

		/// <summary>
		///  Delete button of the keywords list is pressed ("delete")
		/// </summary> 
		private void bKeywordsDelete_Click(object sender, System.EventArgs e)
		{	ListViewDelete(lwKeywords); }

		/// <summary>
		///  Up button of the CFIPExclusions list is pressed ("move up")
		/// </summary>
		private void bCFIPExclusionsUp_Click(object sender, System.EventArgs e)
		{	ListViewMoveUp(lwCFIPExclusions); }

		/// <summary>
		///  Down button of the CFIPExclusions list is pressed ("move down")
		/// </summary>
		private void CFIPExclusionsDown_Click(object sender, System.EventArgs e)
		{	ListViewMoveDown(lwCFIPExclusions); }

		/// <summary>
		///  Import button of the CFIPExclusions list is pressed ("...")
		/// </summary>
		private void bCFIPExclusionsImport_Click(object sender, System.EventArgs e)
		{	ListViewImport(lwCFIPExclusions); }

		/// <summary>
		///  Delete button of the CFIPExclusions list is pressed ("delete")
		/// </summary>
		private void CFIPExclusionsDelete_Click(object sender, System.EventArgs e)
		{	ListViewDelete(lwCFIPExclusions); }

		/// <summary>
		///  New button of the CFIPExclusions list is pressed ("new")
		/// </summary>
		private void CFIPExclusionsNew_Click(object sender, System.EventArgs e)
		{	ListViewIPAdd(lwCFIPExclusions); }

		/// <summary>
		///  Edit button of the CFIPExclusions list is pressed ("edit")
		/// </summary>
		private void bCFIPExclusionsEdit_Click(object sender, System.EventArgs e)
		{	ListViewIPModify(lwCFIPExclusions); }

		/// <summary>
		///  CheckBox status of the DNS whitelist feature is modified ("check box status")
		/// </summary>
		private void chbDNSWL_CheckedChanged(object sender, System.EventArgs e)
		{
			InitFStatusLabel(new CheckBox[]{chbDNSWL});
			// Focus moves to the DNS list after the toggle.
			lwDNSWL.Select();
		}

		#region SCL Routing

		/// <summary>
		///  Enables the SCL group boxes that fit the chosen SCL routing mode
		/// </summary>
		/// <remarks>The SCL header resolving options or the filters to use SCL with are 
		///                         enabled or disabled depending on the status of the radio buttons</remarks>
		private void EnableDisableSCLGroups()
		{
			// Exactly one of the two groups is enabled at any time.
			if (rbSCLExBack.Checked)
			{	gbSCLResolve.Enabled = true;
				gbSCLUseWith.Enabled = false;
			}
			else
			{	gbSCLResolve.Enabled = false;
				gbSCLUseWith.Enabled = true;
			}
		}
		
		#endregion

		#region Statistics & Status Messages

		/// <summary>
		///  Set the server WebProxy to the HTTP channel
		/// </summary>
		/// <param name="channel">HTTP Channel used by the client to comunicate to the statistics server and get the stats from the SMTP Tracker Virtual Server</param> 
		/// <param name="proxy">Local WebProxy to be set to the HTTP Channel</param> 
		private void SetChannelProxy(System.Runtime.Remoting.Channels.Http.HttpChannel channel, System.Net.IWebProxy proxy)
		{
			// The proxy is reached through non-public fields looked up by name. If either name is
			// not found, GetField returns null and the following GetValue or SetValue throws.
			System.Reflection.FieldInfo httpChannel_clientChannel 
				= typeof(System.Runtime.Remoting.Channels.Http.HttpChannel).GetField
				("_clientChannel", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance); 

			System.Runtime.Remoting.Channels.Http.HttpClientChannel clientChannel = 
				(System.Runtime.Remoting.Channels.Http.HttpClientChannel)httpChannel_clientChannel.GetValue(channel);

			System.Reflection.FieldInfo httpClientChannel_ProxyObject 
				= typeof(System.Runtime.Remoting.Channels.Http.HttpClientChannel).GetField
				("_proxyObject", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance); 
			// The proxy is set on the shared channel, so every remoting call made through it uses
			// the proxy from then on.
			httpClientChannel_ProxyObject.SetValue(clientChannel, proxy); 
		}

		/// <summary>
		///  Initializes the connection and properties of the remote object (statistics server)
		/// </summary>
		private	bool	statServerInit()
		{
			// With the box unchecked no remoting call is made and the caller keeps the refresh
			// timer stopped.
			if (!chbStats.Checked)	{ return false; }

			string	statServerSRV =	"http://" + SMTPTracker.TrackerConfig.StatsServer + ":" + SMTPTracker.TrackerConfig.StatsPort + "/TrackerStats";

			try
			{
				// The channel registered under "http" is reused, because registering a second
				// channel with the same name throws, and this runs on every toggle of the
				// checkbox.
				System.Runtime.Remoting.Channels.Http.HttpChannel channel = 
					System.Runtime.Remoting.Channels.ChannelServices.GetChannel("http") as System.Runtime.Remoting.Channels.Http.HttpChannel;
				if (channel == null)
				{
					channel = new System.Runtime.Remoting.Channels.Http.HttpChannel();  
					System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(channel);
				}

				// The system's proxy gets the logged-on user's default credentials, and only when
				// proxy authentication is configured.
				if (SMTPTracker.TrackerConfig.StatsProxyAuth)
				{
					System.Net.IWebProxy localWebProxy = System.Net.WebRequest.GetSystemWebProxy(); 
					localWebProxy.Credentials = System.Net.CredentialCache.DefaultCredentials; 
					SetChannelProxy(channel,localWebProxy);
				}

				// Activator.GetObject only builds a proxy without contacting the server. The
				// SetScreenLogUpdated call is the first real round trip, so an unreachable server
				// fails there and lands in the catch.
				statServer = (SMTPTracker.TrackerStats)Activator.GetObject(typeof(SMTPTracker.TrackerStats), statServerSRV);
				// Setting the flag makes the next timer tick fetch the whole log even when no new
				// activity has arrived.
				statServer.SetScreenLogUpdated(true);
				return true;
			}
			catch
			{	gbOnC.Text = "BeforeArrival - Stats service not loaded yet./Server not running?"; 
				// Both stage titles report the failure, and returning false keeps the timer
				// disabled.
				gbOnT.Text = "OnArrival - Stats service not loaded yet./Server not running?"; 
				return false;
			}
		}


		/// <summary>
		///  CheckBox status of the Statistics feature. If the CheckBox is disabled, it doesn't attempt to 
		///  communicate with the server. Creates a Proxy object to be able so start comunication with the server
		///  if it is inactive at the start up of the client program. 
		///  
		///  Moreover, it sets to the time updated flag to true and, read later, change timer state 
		///  conveniently
		/// </summary>
		private void chbStats_CheckedChanged(object sender, System.EventArgs e)
		{
			bool	enabledStats	=	statServerInit();

			InitFStatusLabel(new CheckBox[]{chbStats});
			// The timer runs only when the box is checked and the connection attempt succeeded.
			statTimer.Enabled	= (chbStats.Checked && enabledStats);
		}

		private string Stat_ConvTimeSpan(DateTime dateStart)
		{
			string	timeRes = "";
			TimeSpan tspDif = System.DateTime.Now - dateStart;
			if (tspDif.Days > 0) { timeRes += tspDif.Days + " days "; }
			// The days part appears only from 24 hours up. For example, 1 day, 2 h, 5 min and 9 s
			// give "1 days 02:05:09 hours", while 3 min gives "00:03:00 hours".
			timeRes += tspDif.Hours.ToString("D2") + ":" + tspDif.Minutes.ToString("D2") + ":" + tspDif.Seconds.ToString("D2") + " hours";

			return timeRes;
		}

		private string Stat_Rtf_Formatter(string[] lines)
		{
			// \cfN picks the Nth colour table entry, and the leading ";" leaves entry 0 as the
			// default. So cf1 is black, cf2 red, cf3 blue, cf4 green, cf5 orange and cf6 purple.
			string	rtf			=	@"{\rtf1\ansi{\fonttbl{\f0 Courier New;}}{\colortbl;\red0\green0\blue0;\red255\green0\blue0;\red0\green64\blue180;\red0\green180\blue0;\red220\green120\blue0;\red180\green0\blue180;}\viewkind4\uc1\pard\cf1\fs17 ";
			string	rtf_end			=	@"}";

			for (int i = 0; i < lines.Length; i++)
			{
				int lineType = 0;
				// The line type is the text after the last '|'. For example, "blocked|1" gives 1
				// and red. With no '|' the whole line is parsed, and any parse failure leaves 0,
				// which gives the default black.
				try { lineType = Int32.Parse(lines[i].Substring(lines[i].LastIndexOf("|") + 1)); } catch {}

				switch (lineType)
				{
					case 5: rtf += @"\cf6 "; break;
					case 4: rtf += @"\cf5 "; break;
					case 3: rtf += @"\cf4 "; break;
					case 2: rtf += @"\cf3 "; break;
					case 1: rtf += @"\cf2 "; break;
					default: rtf += @"\cf1 "; break;
				}

				// The line keeps its "|n" suffix; a backslash or brace in it is escaped, so it shows
				// as text and not as RTF syntax.
				rtf += lines[i].Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}") + @"\par ";
			}

			rtf += rtf_end;
			return rtf;
		}

		/// <summary>
		///  Every period specified in the timer object will update various properties of the 
		///  statistics window when active (when the tab is selected and the system time have
		///  been enabled for updating), like messages counters. The log window, only 
		///  when the activity information have been updated
		/// </summary>
		private void statTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// The cast to String makes this a value comparison. Polling stops while another tab is
			// shown.
			if ((String)tabControl1.SelectedTab.Tag != "stats")		{ return; }	// Not selected tab

			// Properties
			if (chbStatsPaused.Checked) { return; }

			// Exceptions from the remote calls are swallowed, so with the server down the labels
			// keep their last values and the next tick tries again.
			try
			{
				// The BeforeArrival counters are read from indices 1 to 7 and the OnArrival
				// counters from 9 to 13.
				uint		statS_Messages	= statServer.GetIntProp(1);
				uint		statT_Messages	= statServer.GetIntProp(9);
				uint		statT_Dropped	= statServer.GetIntProp(10);
				uint		statS_Dropped	= statServer.GetIntProp(2);

				gbOnC.Text				=	"BeforeArrival - Filter Uptime: " + Stat_ConvTimeSpan(statServer.GetDateStart(0));
				gbOnT.Text				=	"OnArrival - Filter Uptime: " + Stat_ConvTimeSpan(statServer.GetDateStart(8));

				slCMessages.Text		=	statS_Messages.ToString();
				slCAD.Text				=	statServer.GetIntProp(3).ToString(); 
				slCBL.Text				=	statServer.GetIntProp(5).ToString();
				slCDNSBL.Text			=	statServer.GetIntProp(4).ToString();
				slCBS.Text				=	statServer.GetIntProp(6).ToString();
				slCDropped.Text			=	statS_Dropped.ToString();
				slSCLC.Text				=	statServer.GetIntProp(7).ToString();
				slTMessages.Text		=	statT_Messages.ToString();
				slTDropped.Text			=	statT_Dropped.ToString();
				slTCF.Text				=	statServer.GetIntProp(12).ToString();
				slTCS.Text				=	statServer.GetIntProp(11).ToString();
				slSCLT.Text				=	statServer.GetIntProp(13).ToString();

				// Screen log
				if ((statServer.ScreenLogUpdated()))	// Log updated in server
				{
					String[] s = statServer.GetScreenLog();
					String logTxtRtf = Stat_Rtf_Formatter(s);
					// The formatted log goes to whichever view is currently visible.
					if (!statFWOpened) { stScreenLogBox.Rtf	= logTxtRtf; }
					else { screenLogWindow.SetLogTxt(logTxtRtf); }
				}
			}
			catch
			{
			}
		}

		/// <summary>
		///  Toggle the status of the screen log full window, or reverting to normal window
		///  if it was in that state before
		/// </summary>
		private void bStatLogFW_Click(object sender, System.EventArgs e)
		{
			statFWOpened = !statFWOpened;
			// Forcing the flag makes the view that just became visible receive the full log on the
			// next tick. With stats off or the server unreachable the view still toggles.
			try { statServer.SetScreenLogUpdated(true); } catch {}
			if (statFWOpened) 
			{	bStatLogFW.Text = "CloseWindow";
				screenLogWindow.Show();
			}
			else
			{	bStatLogFW.Text = "FullWindow";
				screenLogWindow.Hide();
			}
		}

		/// <summary>
		///  If the user closes the ScreenLog form clicking on X pushbutton on its window
		/// </summary>
		private void screenLogWindow_Closed(object sender, System.EventArgs e)
		{
			try { statServer.SetScreenLogUpdated(true); } catch {}
			// A closed form cannot be shown again, so a new instance is created and the handler
			// re-attached. Otherwise later Closed events would not reset the state.
			screenLogWindow = new ScreenLog();
			screenLogWindow.Closed += new System.EventHandler(this.screenLogWindow_Closed);
			bStatLogFW.Text = "FullWindow";
			statFWOpened = false;
		}

		/// <summary>
		///  "Pause" checkbox state modification event. Nothing to do here: the timer skips refreshing while paused
		/// </summary>
		private void chbStatsPaused_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		///  Resets the screenlog window, clearing all its content
		/// </summary>
		private void bResetLog_Click(object sender, System.EventArgs e)
		{ try { statServer.ResetScreenLog(); } catch {} }

		/// <summary>
		///  If user drags the SPAM Level slider (change state notification)
		/// </summary>
		private void trackBarSALevel_Scroll(object sender, System.EventArgs e)
		{
			// The label mirrors the slider value, from its minimum to its maximum.
			lSALevel.Text	=	trackBarSALevel.Value.ToString();
		}

		#endregion
	}
}
