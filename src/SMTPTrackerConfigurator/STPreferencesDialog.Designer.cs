using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Remoting;
using System.DirectoryServices;
using SEOLib;

namespace SMTPTrackerConfigurator
{
	public partial class STPreferencesDialog : System.Windows.Forms.Form
	{
        /// <summary>
        /// Builds every tab, list and button; event handlers and tab Tags are wired here, so
        /// renaming breaks bindings.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(STPreferencesDialog));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTracking = new System.Windows.Forms.TabPage();
            this.gbTrackSaveDir = new System.Windows.Forms.GroupBox();
            this.bContentSaveDirBrowse = new System.Windows.Forms.Button();
            this.tbWatchedDir = new System.Windows.Forms.TextBox();
            this.gbLog = new System.Windows.Forms.GroupBox();
            this.chbMLogIPResolve = new System.Windows.Forms.CheckBox();
            this.chbLogAttachments = new System.Windows.Forms.CheckBox();
            this.chbLogSubjects = new System.Windows.Forms.CheckBox();
            this.chbLogMessages = new System.Windows.Forms.CheckBox();
            this.chbTrackEnable = new System.Windows.Forms.CheckBox();
            this.tabStats = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.slSCLT = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.slSCLC = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.bResetLog = new System.Windows.Forms.Button();
            this.chbStatsPaused = new System.Windows.Forms.CheckBox();
            this.bStatLogFW = new System.Windows.Forms.Button();
            this.stScreenLogBox = new System.Windows.Forms.RichTextBox();
            this.gbOnT = new System.Windows.Forms.GroupBox();
            this.slTCF = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.slTCS = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.slTDropped = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.slTMessages = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gbOnC = new System.Windows.Forms.GroupBox();
            this.slCBS = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.slCAD = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.slCBL = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.slCDNSBL = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.slCDropped = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.slCMessages = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chbStats = new System.Windows.Forms.CheckBox();
            this.tabTracker = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbADPW = new System.Windows.Forms.TextBox();
            this.lADPw = new System.Windows.Forms.Label();
            this.tbADUID = new System.Windows.Forms.TextBox();
            this.lADUser = new System.Windows.Forms.Label();
            this.bADTest = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbPropRel = new System.Windows.Forms.ComboBox();
            this.lPropRel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbSQLUID = new System.Windows.Forms.TextBox();
            this.lSQLUID = new System.Windows.Forms.Label();
            this.tbSQLDatabase = new System.Windows.Forms.TextBox();
            this.lSQLDB = new System.Windows.Forms.Label();
            this.tbSQLServer = new System.Windows.Forms.TextBox();
            this.tbSQLPW = new System.Windows.Forms.TextBox();
            this.lSQLServer = new System.Windows.Forms.Label();
            this.lSQLPW = new System.Windows.Forms.Label();
            this.bTestSQL = new System.Windows.Forms.Button();
            this.tabDNSWL = new System.Windows.Forms.TabPage();
            this.bDNSWLImport = new System.Windows.Forms.Button();
            this.chbDNSWL = new System.Windows.Forms.CheckBox();
            this.bDNSWLDelete = new System.Windows.Forms.Button();
            this.bDNSWLNew = new System.Windows.Forms.Button();
            this.bDNSWLDown = new System.Windows.Forms.Button();
            this.bDNSWLUp = new System.Windows.Forms.Button();
            this.bDNSWLEdit = new System.Windows.Forms.Button();
            this.lwDNSWL = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.tabSCL = new System.Windows.Forms.TabPage();
            this.gbSCLResolve = new System.Windows.Forms.GroupBox();
            this.rbSCLSpA = new System.Windows.Forms.RadioButton();
            this.rbSCLSTr = new System.Windows.Forms.RadioButton();
            this.gbSCLUseWith = new System.Windows.Forms.GroupBox();
            this.rbSCLUseContent = new System.Windows.Forms.RadioButton();
            this.rbSCLUseBoth = new System.Windows.Forms.RadioButton();
            this.rbSCLUseConnect = new System.Windows.Forms.RadioButton();
            this.gbSCLChaining = new System.Windows.Forms.GroupBox();
            this.rbSCLNonExFront = new System.Windows.Forms.RadioButton();
            this.rbSCLExBack = new System.Windows.Forms.RadioButton();
            this.rbSCLExchangeNative = new System.Windows.Forms.RadioButton();
            this.chbSCL = new System.Windows.Forms.CheckBox();
            this.tabIPBL = new System.Windows.Forms.TabPage();
            this.bIPBLImport = new System.Windows.Forms.Button();
            this.bIPBLDelete = new System.Windows.Forms.Button();
            this.bIPBLNew = new System.Windows.Forms.Button();
            this.BIPBLDown = new System.Windows.Forms.Button();
            this.bIPBLUp = new System.Windows.Forms.Button();
            this.bIPBLEdit = new System.Windows.Forms.Button();
            this.lwIPBL = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabDNSBL = new System.Windows.Forms.TabPage();
            this.bDNSBLImport = new System.Windows.Forms.Button();
            this.chbDNSBL = new System.Windows.Forms.CheckBox();
            this.bDNSBLDelete = new System.Windows.Forms.Button();
            this.bDNSBLNew = new System.Windows.Forms.Button();
            this.bDNSBLMoveDown = new System.Windows.Forms.Button();
            this.bDNSBLMoveUp = new System.Windows.Forms.Button();
            this.bDNSBLEdit = new System.Windows.Forms.Button();
            this.lwDNSBL = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabBlockedSenders = new System.Windows.Forms.TabPage();
            this.bBSImport = new System.Windows.Forms.Button();
            this.bBSDelete = new System.Windows.Forms.Button();
            this.bBSNew = new System.Windows.Forms.Button();
            this.bBSDown = new System.Windows.Forms.Button();
            this.bBSUp = new System.Windows.Forms.Button();
            this.bBSEdit = new System.Windows.Forms.Button();
            this.lwBlockedSenders = new System.Windows.Forms.ListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.tabCFIPExclusions = new System.Windows.Forms.TabPage();
            this.bCFIPExclusionsImport = new System.Windows.Forms.Button();
            this.CFIPExclusionsDelete = new System.Windows.Forms.Button();
            this.CFIPExclusionsNew = new System.Windows.Forms.Button();
            this.CFIPExclusionsDown = new System.Windows.Forms.Button();
            this.bCFIPExclusionsUp = new System.Windows.Forms.Button();
            this.bCFIPExclusionsEdit = new System.Windows.Forms.Button();
            this.lwCFIPExclusions = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.tabAssassin = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.trackBarSALevel = new System.Windows.Forms.TrackBar();
            this.lSALevel = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tbSAS = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSAL = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbSAStamp = new System.Windows.Forms.RadioButton();
            this.rbSALevel = new System.Windows.Forms.RadioButton();
            this.tabSPAMContentFilter = new System.Windows.Forms.TabPage();
            this.bKeywordsImport = new System.Windows.Forms.Button();
            this.bKeywordsDelete = new System.Windows.Forms.Button();
            this.bKeywordsNew = new System.Windows.Forms.Button();
            this.bKeywordsDown = new System.Windows.Forms.Button();
            this.bKeywordsUp = new System.Windows.Forms.Button();
            this.bKeywordsEdit = new System.Windows.Forms.Button();
            this.chbEnableContentChecker = new System.Windows.Forms.CheckBox();
            this.gbCCOptions = new System.Windows.Forms.GroupBox();
            this.chbSPAMSaveCopy = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbCCThreshold = new System.Windows.Forms.ComboBox();
            this.lwKeywords = new System.Windows.Forms.ListView();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.tabAD = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.bADExImport = new System.Windows.Forms.Button();
            this.bADExDelete = new System.Windows.Forms.Button();
            this.bADExNew = new System.Windows.Forms.Button();
            this.bADExDown = new System.Windows.Forms.Button();
            this.bADExUp = new System.Windows.Forms.Button();
            this.bADExEdit = new System.Windows.Forms.Button();
            this.lwADExclusions = new System.Windows.Forms.ListView();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbLDAPPath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.chbADCheck = new System.Windows.Forms.CheckBox();
            this.tabAntiSPAM = new System.Windows.Forms.TabPage();
            this.gbAFContCheckerSubPref = new System.Windows.Forms.GroupBox();
            this.tbSpamSubjectPrefix = new System.Windows.Forms.TextBox();
            this.gbASContCheck = new System.Windows.Forms.GroupBox();
            this.tbSpamBox = new System.Windows.Forms.TextBox();
            this.rbDrop = new System.Windows.Forms.RadioButton();
            this.rbRedirect = new System.Windows.Forms.RadioButton();
            this.rbPass = new System.Windows.Forms.RadioButton();
            this.gbASConFilterMes = new System.Windows.Forms.GroupBox();
            this.tbSpamCustomMessage = new System.Windows.Forms.TextBox();
            this.gbASFeatures = new System.Windows.Forms.GroupBox();
            this.chbSLogIPResolve = new System.Windows.Forms.CheckBox();
            this.chbLogSpam = new System.Windows.Forms.CheckBox();
            this.chbEnableAntiSpam = new System.Windows.Forms.CheckBox();
            this.tabWatched = new System.Windows.Forms.TabPage();
            this.bWatchedImport = new System.Windows.Forms.Button();
            this.chbContentSave = new System.Windows.Forms.CheckBox();
            this.bWatchedDelete = new System.Windows.Forms.Button();
            this.bWatchedNew = new System.Windows.Forms.Button();
            this.bWatchedDown = new System.Windows.Forms.Button();
            this.bWatchedUp = new System.Windows.Forms.Button();
            this.bWatchedEdit = new System.Windows.Forms.Button();
            this.lwWatched = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.tabService = new System.Windows.Forms.TabPage();
            this.bUnregisterSinks = new System.Windows.Forms.Button();
            this.bRegisterSinks = new System.Windows.Forms.Button();
            this.gbServerInstance = new System.Windows.Forms.GroupBox();
            this.cbSMTPInstance = new System.Windows.Forms.ComboBox();
            this.bTrackerStatusCheck = new System.Windows.Forms.Button();
            this.lVirtualInstance = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.bOnTsStartStop = new System.Windows.Forms.Button();
            this.lOnTsStatus = new System.Windows.Forms.Label();
            this.lOnTsTxt2 = new System.Windows.Forms.Label();
            this.gbFOnCo = new System.Windows.Forms.GroupBox();
            this.bOnCoStartStop = new System.Windows.Forms.Button();
            this.lOnCoStatus = new System.Windows.Forms.Label();
            this.lOnCoTxt2 = new System.Windows.Forms.Label();
            this.tabIPWL = new System.Windows.Forms.TabPage();
            this.bIPWLImport = new System.Windows.Forms.Button();
            this.bIPWLDelete = new System.Windows.Forms.Button();
            this.bIPWLNew = new System.Windows.Forms.Button();
            this.bIPWLDown = new System.Windows.Forms.Button();
            this.bIPWLUp = new System.Windows.Forms.Button();
            this.bIPWLEdit = new System.Windows.Forms.Button();
            this.lwIPWL = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.labelHTxt = new System.Windows.Forms.Label();
            this.labelHTitle = new System.Windows.Forms.Label();
            this.llAbout = new System.Windows.Forms.LinkLabel();
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bApply = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.treeMenu = new System.Windows.Forms.TreeView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelFStatusSCL = new System.Windows.Forms.Label();
            this.labelFStatusTitle = new System.Windows.Forms.Label();
            this.labelFStatus = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel4 = new System.Windows.Forms.Panel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tbSWL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.tbSAC2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbSAC1 = new System.Windows.Forms.TextBox();
            this.cbSAC1 = new System.Windows.Forms.ComboBox();
            this.cbSAC2 = new System.Windows.Forms.ComboBox();
            this.cbSAC4 = new System.Windows.Forms.ComboBox();
            this.cbSAC3 = new System.Windows.Forms.ComboBox();
            this.tbSAC4 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tbSAC3 = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabTracking.SuspendLayout();
            this.gbTrackSaveDir.SuspendLayout();
            this.gbLog.SuspendLayout();
            this.tabStats.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.gbOnT.SuspendLayout();
            this.gbOnC.SuspendLayout();
            this.tabTracker.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabDNSWL.SuspendLayout();
            this.tabSCL.SuspendLayout();
            this.gbSCLResolve.SuspendLayout();
            this.gbSCLUseWith.SuspendLayout();
            this.gbSCLChaining.SuspendLayout();
            this.tabIPBL.SuspendLayout();
            this.tabDNSBL.SuspendLayout();
            this.tabBlockedSenders.SuspendLayout();
            this.tabCFIPExclusions.SuspendLayout();
            this.tabAssassin.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSALevel)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabSPAMContentFilter.SuspendLayout();
            this.gbCCOptions.SuspendLayout();
            this.tabAD.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabAntiSPAM.SuspendLayout();
            this.gbAFContCheckerSubPref.SuspendLayout();
            this.gbASContCheck.SuspendLayout();
            this.gbASConFilterMes.SuspendLayout();
            this.gbASFeatures.SuspendLayout();
            this.tabWatched.SuspendLayout();
            this.tabService.SuspendLayout();
            this.gbServerInstance.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gbFOnCo.SuspendLayout();
            this.tabIPWL.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabTracking);
            this.tabControl1.Controls.Add(this.tabCFIPExclusions);
            this.tabControl1.Controls.Add(this.tabAssassin);
            this.tabControl1.Controls.Add(this.tabAD);
            this.tabControl1.Controls.Add(this.tabStats);
            this.tabControl1.Controls.Add(this.tabTracker);
            this.tabControl1.Controls.Add(this.tabDNSWL);
            this.tabControl1.Controls.Add(this.tabSCL);
            this.tabControl1.Controls.Add(this.tabIPBL);
            this.tabControl1.Controls.Add(this.tabDNSBL);
            this.tabControl1.Controls.Add(this.tabBlockedSenders);
            this.tabControl1.Controls.Add(this.tabSPAMContentFilter);
            this.tabControl1.Controls.Add(this.tabAntiSPAM);
            this.tabControl1.Controls.Add(this.tabWatched);
            this.tabControl1.Controls.Add(this.tabService);
            this.tabControl1.Controls.Add(this.tabIPWL);
            this.tabControl1.Location = new System.Drawing.Point(176, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(448, 436);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabTracking
            // 
            this.tabTracking.Controls.Add(this.gbTrackSaveDir);
            this.tabTracking.Controls.Add(this.gbLog);
            this.tabTracking.Controls.Add(this.chbTrackEnable);
            this.tabTracking.Location = new System.Drawing.Point(4, 25);
            this.tabTracking.Name = "tabTracking";
            this.tabTracking.Size = new System.Drawing.Size(440, 407);
            this.tabTracking.TabIndex = 0;
            this.tabTracking.Tag = "tracking";
            this.tabTracking.Text = "Message Tracking";
            // 
            // gbTrackSaveDir
            // 
            this.gbTrackSaveDir.Controls.Add(this.bContentSaveDirBrowse);
            this.gbTrackSaveDir.Controls.Add(this.tbWatchedDir);
            this.gbTrackSaveDir.Location = new System.Drawing.Point(8, 160);
            this.gbTrackSaveDir.Name = "gbTrackSaveDir";
            this.gbTrackSaveDir.Size = new System.Drawing.Size(424, 56);
            this.gbTrackSaveDir.TabIndex = 6;
            this.gbTrackSaveDir.TabStop = false;
            this.gbTrackSaveDir.Text = "Content Saving Directory";
            // 
            // bContentSaveDirBrowse
            // 
            this.bContentSaveDirBrowse.Location = new System.Drawing.Point(352, 24);
            this.bContentSaveDirBrowse.Name = "bContentSaveDirBrowse";
            this.bContentSaveDirBrowse.Size = new System.Drawing.Size(56, 23);
            this.bContentSaveDirBrowse.TabIndex = 3;
            this.bContentSaveDirBrowse.Text = "Browse";
            this.bContentSaveDirBrowse.Click += new System.EventHandler(this.bContentSaveDirBrowse_Click);
            // 
            // tbWatchedDir
            // 
            this.tbWatchedDir.Location = new System.Drawing.Point(16, 25);
            this.tbWatchedDir.Name = "tbWatchedDir";
            this.tbWatchedDir.Size = new System.Drawing.Size(328, 20);
            this.tbWatchedDir.TabIndex = 2;
            this.tbWatchedDir.Text = "";
            // 
            // gbLog
            // 
            this.gbLog.Controls.Add(this.chbMLogIPResolve);
            this.gbLog.Controls.Add(this.chbLogAttachments);
            this.gbLog.Controls.Add(this.chbLogSubjects);
            this.gbLog.Controls.Add(this.chbLogMessages);
            this.gbLog.Location = new System.Drawing.Point(8, 32);
            this.gbLog.Name = "gbLog";
            this.gbLog.Size = new System.Drawing.Size(424, 120);
            this.gbLog.TabIndex = 5;
            this.gbLog.TabStop = false;
            this.gbLog.Text = "Message Logging";
            // 
            // chbMLogIPResolve
            // 
            this.chbMLogIPResolve.BackColor = System.Drawing.Color.Transparent;
            this.chbMLogIPResolve.Location = new System.Drawing.Point(16, 88);
            this.chbMLogIPResolve.Name = "chbMLogIPResolve";
            this.chbMLogIPResolve.Size = new System.Drawing.Size(120, 24);
            this.chbMLogIPResolve.TabIndex = 5;
            this.chbMLogIPResolve.Text = "HostName Lookup";
            // 
            // chbLogAttachments
            // 
            this.chbLogAttachments.BackColor = System.Drawing.Color.Transparent;
            this.chbLogAttachments.Location = new System.Drawing.Point(16, 64);
            this.chbLogAttachments.Name = "chbLogAttachments";
            this.chbLogAttachments.Size = new System.Drawing.Size(144, 24);
            this.chbLogAttachments.TabIndex = 4;
            this.chbLogAttachments.Text = "Log Attachments";
            // 
            // chbLogSubjects
            // 
            this.chbLogSubjects.Location = new System.Drawing.Point(16, 40);
            this.chbLogSubjects.Name = "chbLogSubjects";
            this.chbLogSubjects.Size = new System.Drawing.Size(144, 24);
            this.chbLogSubjects.TabIndex = 3;
            this.chbLogSubjects.Text = "Log Subjects";
            // 
            // chbLogMessages
            // 
            this.chbLogMessages.Location = new System.Drawing.Point(16, 16);
            this.chbLogMessages.Name = "chbLogMessages";
            this.chbLogMessages.Size = new System.Drawing.Size(144, 24);
            this.chbLogMessages.TabIndex = 2;
            this.chbLogMessages.Text = "Log Messages";
            this.chbLogMessages.CheckedChanged += new System.EventHandler(this.chbLogMessages_CheckedChanged);
            // 
            // chbTrackEnable
            // 
            this.chbTrackEnable.Location = new System.Drawing.Point(24, 0);
            this.chbTrackEnable.Name = "chbTrackEnable";
            this.chbTrackEnable.Size = new System.Drawing.Size(216, 24);
            this.chbTrackEnable.TabIndex = 1;
            this.chbTrackEnable.Text = "Enable Message Tracking";
            this.chbTrackEnable.CheckedChanged += new System.EventHandler(this.chbTrackEnable_CheckedChanged);
            // 
            // tabStats
            // 
            this.tabStats.Controls.Add(this.groupBox10);
            this.tabStats.Controls.Add(this.bResetLog);
            this.tabStats.Controls.Add(this.chbStatsPaused);
            this.tabStats.Controls.Add(this.bStatLogFW);
            this.tabStats.Controls.Add(this.stScreenLogBox);
            this.tabStats.Controls.Add(this.gbOnT);
            this.tabStats.Controls.Add(this.gbOnC);
            this.tabStats.Controls.Add(this.chbStats);
            this.tabStats.Location = new System.Drawing.Point(4, 25);
            this.tabStats.Name = "tabStats";
            this.tabStats.Size = new System.Drawing.Size(440, 407);
            this.tabStats.TabIndex = 15;
            this.tabStats.Tag = "stats";
            this.tabStats.Text = "tabStats";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.slSCLT);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.slSCLC);
            this.groupBox10.Controls.Add(this.label23);
            this.groupBox10.Location = new System.Drawing.Point(8, 175);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(424, 41);
            this.groupBox10.TabIndex = 13;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "SCL routed";
            // 
            // slSCLT
            // 
            this.slSCLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slSCLT.Location = new System.Drawing.Point(304, 16);
            this.slSCLT.Name = "slSCLT";
            this.slSCLT.Size = new System.Drawing.Size(104, 16);
            this.slSCLT.TabIndex = 16;
            this.slSCLT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(224, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 16);
            this.label21.TabIndex = 15;
            this.label21.Text = "OA:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slSCLC
            // 
            this.slSCLC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slSCLC.Location = new System.Drawing.Point(96, 16);
            this.slSCLC.Name = "slSCLC";
            this.slSCLC.Size = new System.Drawing.Size(112, 16);
            this.slSCLC.TabIndex = 14;
            this.slSCLC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(24, 16);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(64, 16);
            this.label23.TabIndex = 13;
            this.label23.Text = "BA:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bResetLog
            // 
            this.bResetLog.Location = new System.Drawing.Point(248, 360);
            this.bResetLog.Name = "bResetLog";
            this.bResetLog.Size = new System.Drawing.Size(80, 23);
            this.bResetLog.TabIndex = 12;
            this.bResetLog.Text = "Reset Log";
            this.bResetLog.Click += new System.EventHandler(this.bResetLog_Click);
            // 
            // chbStatsPaused
            // 
            this.chbStatsPaused.Location = new System.Drawing.Point(176, 0);
            this.chbStatsPaused.Name = "chbStatsPaused";
            this.chbStatsPaused.Size = new System.Drawing.Size(96, 24);
            this.chbStatsPaused.TabIndex = 11;
            this.chbStatsPaused.Text = "Pause Display";
            this.chbStatsPaused.CheckedChanged += new System.EventHandler(this.chbStatsPaused_CheckedChanged);
            // 
            // bStatLogFW
            // 
            this.bStatLogFW.Location = new System.Drawing.Point(336, 360);
            this.bStatLogFW.Name = "bStatLogFW";
            this.bStatLogFW.Size = new System.Drawing.Size(88, 23);
            this.bStatLogFW.TabIndex = 10;
            this.bStatLogFW.Text = "FullWindow";
            this.bStatLogFW.Click += new System.EventHandler(this.bStatLogFW_Click);
            // 
            // stScreenLogBox
            // 
            this.stScreenLogBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stScreenLogBox.Location = new System.Drawing.Point(8, 224);
            this.stScreenLogBox.Name = "stScreenLogBox";
            this.stScreenLogBox.ReadOnly = true;
            this.stScreenLogBox.Size = new System.Drawing.Size(424, 128);
            this.stScreenLogBox.TabIndex = 9;
            this.stScreenLogBox.Text = "";
            this.stScreenLogBox.WordWrap = false;
            // 
            // gbOnT
            // 
            this.gbOnT.Controls.Add(this.slTCF);
            this.gbOnT.Controls.Add(this.label7);
            this.gbOnT.Controls.Add(this.slTCS);
            this.gbOnT.Controls.Add(this.label13);
            this.gbOnT.Controls.Add(this.slTDropped);
            this.gbOnT.Controls.Add(this.label17);
            this.gbOnT.Controls.Add(this.slTMessages);
            this.gbOnT.Controls.Add(this.label19);
            this.gbOnT.Location = new System.Drawing.Point(8, 112);
            this.gbOnT.Name = "gbOnT";
            this.gbOnT.Size = new System.Drawing.Size(424, 56);
            this.gbOnT.TabIndex = 8;
            this.gbOnT.TabStop = false;
            this.gbOnT.Text = "OnArrival";
            // 
            // slTCF
            // 
            this.slTCF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slTCF.Location = new System.Drawing.Point(304, 32);
            this.slTCF.Name = "slTCF";
            this.slTCF.Size = new System.Drawing.Size(104, 16);
            this.slTCF.TabIndex = 20;
            this.slTCF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(224, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 16);
            this.label7.TabIndex = 19;
            this.label7.Text = "ContentFilter:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slTCS
            // 
            this.slTCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slTCS.Location = new System.Drawing.Point(104, 32);
            this.slTCS.Name = "slTCS";
            this.slTCS.Size = new System.Drawing.Size(104, 16);
            this.slTCS.TabIndex = 18;
            this.slTCS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(24, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 16);
            this.label13.TabIndex = 17;
            this.label13.Text = "Saved:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slTDropped
            // 
            this.slTDropped.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slTDropped.Location = new System.Drawing.Point(304, 16);
            this.slTDropped.Name = "slTDropped";
            this.slTDropped.Size = new System.Drawing.Size(104, 16);
            this.slTDropped.TabIndex = 16;
            this.slTDropped.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(224, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 16);
            this.label17.TabIndex = 15;
            this.label17.Text = "Dropped:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slTMessages
            // 
            this.slTMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slTMessages.Location = new System.Drawing.Point(104, 16);
            this.slTMessages.Name = "slTMessages";
            this.slTMessages.Size = new System.Drawing.Size(104, 16);
            this.slTMessages.TabIndex = 14;
            this.slTMessages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(24, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 16);
            this.label19.TabIndex = 13;
            this.label19.Text = "Messages:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbOnC
            // 
            this.gbOnC.Controls.Add(this.slCBS);
            this.gbOnC.Controls.Add(this.label14);
            this.gbOnC.Controls.Add(this.slCAD);
            this.gbOnC.Controls.Add(this.label16);
            this.gbOnC.Controls.Add(this.slCBL);
            this.gbOnC.Controls.Add(this.label8);
            this.gbOnC.Controls.Add(this.slCDNSBL);
            this.gbOnC.Controls.Add(this.label12);
            this.gbOnC.Controls.Add(this.slCDropped);
            this.gbOnC.Controls.Add(this.label10);
            this.gbOnC.Controls.Add(this.slCMessages);
            this.gbOnC.Controls.Add(this.label9);
            this.gbOnC.Location = new System.Drawing.Point(8, 32);
            this.gbOnC.Name = "gbOnC";
            this.gbOnC.Size = new System.Drawing.Size(424, 72);
            this.gbOnC.TabIndex = 7;
            this.gbOnC.TabStop = false;
            this.gbOnC.Text = "BeforeArrival";
            // 
            // slCBS
            // 
            this.slCBS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slCBS.Location = new System.Drawing.Point(304, 48);
            this.slCBS.Name = "slCBS";
            this.slCBS.Size = new System.Drawing.Size(104, 16);
            this.slCBS.TabIndex = 16;
            this.slCBS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(224, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 16);
            this.label14.TabIndex = 15;
            this.label14.Text = "BlSenders:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slCAD
            // 
            this.slCAD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slCAD.Location = new System.Drawing.Point(104, 48);
            this.slCAD.Name = "slCAD";
            this.slCAD.Size = new System.Drawing.Size(104, 16);
            this.slCAD.TabIndex = 14;
            this.slCAD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(24, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 16);
            this.label16.TabIndex = 13;
            this.label16.Text = "ADCheck:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slCBL
            // 
            this.slCBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slCBL.Location = new System.Drawing.Point(304, 32);
            this.slCBL.Name = "slCBL";
            this.slCBL.Size = new System.Drawing.Size(104, 16);
            this.slCBL.TabIndex = 12;
            this.slCBL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(224, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 11;
            this.label8.Text = "BlackList:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slCDNSBL
            // 
            this.slCDNSBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slCDNSBL.Location = new System.Drawing.Point(104, 32);
            this.slCDNSBL.Name = "slCDNSBL";
            this.slCDNSBL.Size = new System.Drawing.Size(104, 16);
            this.slCDNSBL.TabIndex = 10;
            this.slCDNSBL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(24, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 16);
            this.label12.TabIndex = 9;
            this.label12.Text = "DNSBL:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slCDropped
            // 
            this.slCDropped.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slCDropped.Location = new System.Drawing.Point(304, 16);
            this.slCDropped.Name = "slCDropped";
            this.slCDropped.Size = new System.Drawing.Size(104, 16);
            this.slCDropped.TabIndex = 8;
            this.slCDropped.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(224, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 16);
            this.label10.TabIndex = 7;
            this.label10.Text = "Dropped:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slCMessages
            // 
            this.slCMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slCMessages.Location = new System.Drawing.Point(104, 16);
            this.slCMessages.Name = "slCMessages";
            this.slCMessages.Size = new System.Drawing.Size(104, 16);
            this.slCMessages.TabIndex = 6;
            this.slCMessages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(24, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 16);
            this.label9.TabIndex = 5;
            this.label9.Text = "Messages:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbStats
            // 
            this.chbStats.Location = new System.Drawing.Point(24, 0);
            this.chbStats.Name = "chbStats";
            this.chbStats.Size = new System.Drawing.Size(144, 24);
            this.chbStats.TabIndex = 2;
            this.chbStats.Text = "Enable Online Statistics";
            this.chbStats.CheckedChanged += new System.EventHandler(this.chbStats_CheckedChanged);
            // 
            // tabTracker
            // 
            this.tabTracker.Controls.Add(this.groupBox3);
            this.tabTracker.Controls.Add(this.groupBox2);
            this.tabTracker.Controls.Add(this.groupBox1);
            this.tabTracker.Location = new System.Drawing.Point(4, 25);
            this.tabTracker.Name = "tabTracker";
            this.tabTracker.Size = new System.Drawing.Size(440, 407);
            this.tabTracker.TabIndex = 11;
            this.tabTracker.Tag = "services";
            this.tabTracker.Text = "Tracker";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbADPW);
            this.groupBox3.Controls.Add(this.lADPw);
            this.groupBox3.Controls.Add(this.tbADUID);
            this.groupBox3.Controls.Add(this.lADUser);
            this.groupBox3.Controls.Add(this.bADTest);
            this.groupBox3.Location = new System.Drawing.Point(8, 176);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(424, 104);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Active Directory";
            // 
            // tbADPW
            // 
            this.tbADPW.Location = new System.Drawing.Point(120, 48);
            this.tbADPW.Name = "tbADPW";
            this.tbADPW.PasswordChar = '*';
            this.tbADPW.Size = new System.Drawing.Size(248, 20);
            this.tbADPW.TabIndex = 3;
            this.tbADPW.Text = "";
            // 
            // lADPw
            // 
            this.lADPw.Location = new System.Drawing.Point(48, 48);
            this.lADPw.Name = "lADPw";
            this.lADPw.Size = new System.Drawing.Size(80, 23);
            this.lADPw.TabIndex = 2;
            this.lADPw.Text = "Password";
            this.lADPw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbADUID
            // 
            this.tbADUID.Location = new System.Drawing.Point(120, 24);
            this.tbADUID.Name = "tbADUID";
            this.tbADUID.Size = new System.Drawing.Size(248, 20);
            this.tbADUID.TabIndex = 1;
            this.tbADUID.Text = "";
            // 
            // lADUser
            // 
            this.lADUser.Location = new System.Drawing.Point(48, 23);
            this.lADUser.Name = "lADUser";
            this.lADUser.Size = new System.Drawing.Size(80, 23);
            this.lADUser.TabIndex = 0;
            this.lADUser.Text = "UserName";
            this.lADUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bADTest
            // 
            this.bADTest.Location = new System.Drawing.Point(272, 72);
            this.bADTest.Name = "bADTest";
            this.bADTest.Size = new System.Drawing.Size(96, 23);
            this.bADTest.TabIndex = 8;
            this.bADTest.Text = "Test Connection";
            this.bADTest.Click += new System.EventHandler(this.bADTest_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbPropRel);
            this.groupBox2.Controls.Add(this.lPropRel);
            this.groupBox2.Location = new System.Drawing.Point(8, 288);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 48);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Core Config Reload";
            // 
            // cbPropRel
            // 
            this.cbPropRel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPropRel.Location = new System.Drawing.Point(192, 16);
            this.cbPropRel.Name = "cbPropRel";
            this.cbPropRel.Size = new System.Drawing.Size(40, 21);
            this.cbPropRel.TabIndex = 7;
            // 
            // lPropRel
            // 
            this.lPropRel.Location = new System.Drawing.Point(48, 16);
            this.lPropRel.Name = "lPropRel";
            this.lPropRel.Size = new System.Drawing.Size(144, 23);
            this.lPropRel.TabIndex = 0;
            this.lPropRel.Text = "Configuration Reload (min)";
            this.lPropRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbSQLUID);
            this.groupBox1.Controls.Add(this.lSQLUID);
            this.groupBox1.Controls.Add(this.tbSQLDatabase);
            this.groupBox1.Controls.Add(this.lSQLDB);
            this.groupBox1.Controls.Add(this.tbSQLServer);
            this.groupBox1.Controls.Add(this.tbSQLPW);
            this.groupBox1.Controls.Add(this.lSQLServer);
            this.groupBox1.Controls.Add(this.lSQLPW);
            this.groupBox1.Controls.Add(this.bTestSQL);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 152);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SQL Server";
            // 
            // tbSQLUID
            // 
            this.tbSQLUID.Location = new System.Drawing.Point(120, 72);
            this.tbSQLUID.Name = "tbSQLUID";
            this.tbSQLUID.Size = new System.Drawing.Size(248, 20);
            this.tbSQLUID.TabIndex = 5;
            this.tbSQLUID.Text = "";
            // 
            // lSQLUID
            // 
            this.lSQLUID.Location = new System.Drawing.Point(48, 72);
            this.lSQLUID.Name = "lSQLUID";
            this.lSQLUID.Size = new System.Drawing.Size(80, 23);
            this.lSQLUID.TabIndex = 4;
            this.lSQLUID.Text = "UserName";
            this.lSQLUID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSQLDatabase
            // 
            this.tbSQLDatabase.Location = new System.Drawing.Point(120, 48);
            this.tbSQLDatabase.Name = "tbSQLDatabase";
            this.tbSQLDatabase.Size = new System.Drawing.Size(248, 20);
            this.tbSQLDatabase.TabIndex = 3;
            this.tbSQLDatabase.Text = "";
            // 
            // lSQLDB
            // 
            this.lSQLDB.Location = new System.Drawing.Point(48, 48);
            this.lSQLDB.Name = "lSQLDB";
            this.lSQLDB.Size = new System.Drawing.Size(80, 23);
            this.lSQLDB.TabIndex = 2;
            this.lSQLDB.Text = "Database";
            this.lSQLDB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSQLServer
            // 
            this.tbSQLServer.Location = new System.Drawing.Point(120, 24);
            this.tbSQLServer.Name = "tbSQLServer";
            this.tbSQLServer.Size = new System.Drawing.Size(248, 20);
            this.tbSQLServer.TabIndex = 1;
            this.tbSQLServer.Text = "";
            // 
            // tbSQLPW
            // 
            this.tbSQLPW.Location = new System.Drawing.Point(120, 96);
            this.tbSQLPW.Name = "tbSQLPW";
            this.tbSQLPW.PasswordChar = '*';
            this.tbSQLPW.Size = new System.Drawing.Size(248, 20);
            this.tbSQLPW.TabIndex = 7;
            this.tbSQLPW.Text = "";
            // 
            // lSQLServer
            // 
            this.lSQLServer.Location = new System.Drawing.Point(48, 23);
            this.lSQLServer.Name = "lSQLServer";
            this.lSQLServer.Size = new System.Drawing.Size(80, 23);
            this.lSQLServer.TabIndex = 0;
            this.lSQLServer.Text = "SQL Server";
            this.lSQLServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lSQLPW
            // 
            this.lSQLPW.Location = new System.Drawing.Point(48, 96);
            this.lSQLPW.Name = "lSQLPW";
            this.lSQLPW.Size = new System.Drawing.Size(80, 23);
            this.lSQLPW.TabIndex = 6;
            this.lSQLPW.Text = "Password";
            this.lSQLPW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bTestSQL
            // 
            this.bTestSQL.Location = new System.Drawing.Point(272, 120);
            this.bTestSQL.Name = "bTestSQL";
            this.bTestSQL.Size = new System.Drawing.Size(96, 23);
            this.bTestSQL.TabIndex = 8;
            this.bTestSQL.Text = "Test Connection";
            this.bTestSQL.Click += new System.EventHandler(this.bTestSQL_Click);
            // 
            // tabDNSWL
            // 
            this.tabDNSWL.Controls.Add(this.bDNSWLImport);
            this.tabDNSWL.Controls.Add(this.chbDNSWL);
            this.tabDNSWL.Controls.Add(this.bDNSWLDelete);
            this.tabDNSWL.Controls.Add(this.bDNSWLNew);
            this.tabDNSWL.Controls.Add(this.bDNSWLDown);
            this.tabDNSWL.Controls.Add(this.bDNSWLUp);
            this.tabDNSWL.Controls.Add(this.bDNSWLEdit);
            this.tabDNSWL.Controls.Add(this.lwDNSWL);
            this.tabDNSWL.Location = new System.Drawing.Point(4, 25);
            this.tabDNSWL.Name = "tabDNSWL";
            this.tabDNSWL.Size = new System.Drawing.Size(440, 407);
            this.tabDNSWL.TabIndex = 8;
            this.tabDNSWL.Tag = "dnswl";
            this.tabDNSWL.Text = "tabDNSWL";
            // 
            // bDNSWLImport
            // 
            this.bDNSWLImport.Location = new System.Drawing.Point(192, 368);
            this.bDNSWLImport.Name = "bDNSWLImport";
            this.bDNSWLImport.Size = new System.Drawing.Size(56, 23);
            this.bDNSWLImport.TabIndex = 19;
            this.bDNSWLImport.Text = "Import";
            this.bDNSWLImport.Click += new System.EventHandler(this.bDNSWLImport_Click);
            // 
            // chbDNSWL
            // 
            this.chbDNSWL.Location = new System.Drawing.Point(24, 0);
            this.chbDNSWL.Name = "chbDNSWL";
            this.chbDNSWL.Size = new System.Drawing.Size(152, 24);
            this.chbDNSWL.TabIndex = 18;
            this.chbDNSWL.Text = "Enable DNSWL Filtering";
            this.chbDNSWL.CheckedChanged += new System.EventHandler(this.chbDNSWL_CheckedChanged);
            // 
            // bDNSWLDelete
            // 
            this.bDNSWLDelete.Location = new System.Drawing.Point(256, 368);
            this.bDNSWLDelete.Name = "bDNSWLDelete";
            this.bDNSWLDelete.Size = new System.Drawing.Size(56, 23);
            this.bDNSWLDelete.TabIndex = 17;
            this.bDNSWLDelete.Text = "Delete";
            this.bDNSWLDelete.Click += new System.EventHandler(this.bDNSWLDelete_Click);
            // 
            // bDNSWLNew
            // 
            this.bDNSWLNew.Location = new System.Drawing.Point(312, 368);
            this.bDNSWLNew.Name = "bDNSWLNew";
            this.bDNSWLNew.Size = new System.Drawing.Size(56, 23);
            this.bDNSWLNew.TabIndex = 16;
            this.bDNSWLNew.Text = "New";
            this.bDNSWLNew.Click += new System.EventHandler(this.bDNSWLNew_Click);
            // 
            // bDNSWLDown
            // 
            this.bDNSWLDown.Location = new System.Drawing.Point(80, 368);
            this.bDNSWLDown.Name = "bDNSWLDown";
            this.bDNSWLDown.Size = new System.Drawing.Size(72, 23);
            this.bDNSWLDown.TabIndex = 15;
            this.bDNSWLDown.Text = "Move Down";
            this.bDNSWLDown.Click += new System.EventHandler(this.bDNSWLDown_Click);
            // 
            // bDNSWLUp
            // 
            this.bDNSWLUp.Location = new System.Drawing.Point(16, 368);
            this.bDNSWLUp.Name = "bDNSWLUp";
            this.bDNSWLUp.Size = new System.Drawing.Size(64, 23);
            this.bDNSWLUp.TabIndex = 14;
            this.bDNSWLUp.Text = "Move Up";
            this.bDNSWLUp.Click += new System.EventHandler(this.bDNSWLUp_Click);
            // 
            // bDNSWLEdit
            // 
            this.bDNSWLEdit.Location = new System.Drawing.Point(368, 368);
            this.bDNSWLEdit.Name = "bDNSWLEdit";
            this.bDNSWLEdit.Size = new System.Drawing.Size(56, 23);
            this.bDNSWLEdit.TabIndex = 13;
            this.bDNSWLEdit.Text = "Edit";
            this.bDNSWLEdit.Click += new System.EventHandler(this.bDNSWLEdit_Click);
            // 
            // lwDNSWL
            // 
            this.lwDNSWL.CheckBoxes = true;
            this.lwDNSWL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader7,
                    this.columnHeader8});
            this.lwDNSWL.FullRowSelect = true;
            this.lwDNSWL.GridLines = true;
            this.lwDNSWL.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwDNSWL.Location = new System.Drawing.Point(8, 32);
            this.lwDNSWL.MultiSelect = false;
            this.lwDNSWL.Name = "lwDNSWL";
            this.lwDNSWL.Size = new System.Drawing.Size(424, 320);
            this.lwDNSWL.TabIndex = 12;
            this.lwDNSWL.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Description";
            this.columnHeader7.Width = 270;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Address";
            this.columnHeader8.Width = 150;
            // 
            // tabSCL
            // 
            this.tabSCL.BackColor = System.Drawing.SystemColors.Control;
            this.tabSCL.Controls.Add(this.gbSCLResolve);
            this.tabSCL.Controls.Add(this.gbSCLUseWith);
            this.tabSCL.Controls.Add(this.gbSCLChaining);
            this.tabSCL.Controls.Add(this.chbSCL);
            this.tabSCL.Location = new System.Drawing.Point(4, 25);
            this.tabSCL.Name = "tabSCL";
            this.tabSCL.Size = new System.Drawing.Size(440, 407);
            this.tabSCL.TabIndex = 4;
            this.tabSCL.Tag = "scl";
            this.tabSCL.Text = "SCL";
            // 
            // gbSCLResolve
            // 
            this.gbSCLResolve.Controls.Add(this.rbSCLSpA);
            this.gbSCLResolve.Controls.Add(this.rbSCLSTr);
            this.gbSCLResolve.Location = new System.Drawing.Point(8, 240);
            this.gbSCLResolve.Name = "gbSCLResolve";
            this.gbSCLResolve.Size = new System.Drawing.Size(424, 72);
            this.gbSCLResolve.TabIndex = 11;
            this.gbSCLResolve.TabStop = false;
            this.gbSCLResolve.Text = "Back-End Server - Resolve Headers From";
            // 
            // rbSCLSpA
            // 
            this.rbSCLSpA.Location = new System.Drawing.Point(16, 40);
            this.rbSCLSpA.Name = "rbSCLSpA";
            this.rbSCLSpA.Size = new System.Drawing.Size(224, 24);
            this.rbSCLSpA.TabIndex = 2;
            this.rbSCLSpA.Text = "Spam Assassin";
            // 
            // rbSCLSTr
            // 
            this.rbSCLSTr.Location = new System.Drawing.Point(16, 16);
            this.rbSCLSTr.Name = "rbSCLSTr";
            this.rbSCLSTr.Size = new System.Drawing.Size(152, 24);
            this.rbSCLSTr.TabIndex = 0;
            this.rbSCLSTr.Text = "SMTPTracker";
            // 
            // gbSCLUseWith
            // 
            this.gbSCLUseWith.Controls.Add(this.rbSCLUseContent);
            this.gbSCLUseWith.Controls.Add(this.rbSCLUseBoth);
            this.gbSCLUseWith.Controls.Add(this.rbSCLUseConnect);
            this.gbSCLUseWith.Location = new System.Drawing.Point(8, 136);
            this.gbSCLUseWith.Name = "gbSCLUseWith";
            this.gbSCLUseWith.Size = new System.Drawing.Size(424, 96);
            this.gbSCLUseWith.TabIndex = 10;
            this.gbSCLUseWith.TabStop = false;
            this.gbSCLUseWith.Text = "Use SCL Router With";
            // 
            // rbSCLUseContent
            // 
            this.rbSCLUseContent.Location = new System.Drawing.Point(16, 40);
            this.rbSCLUseContent.Name = "rbSCLUseContent";
            this.rbSCLUseContent.Size = new System.Drawing.Size(224, 24);
            this.rbSCLUseContent.TabIndex = 2;
            this.rbSCLUseContent.Text = "Content Filter";
            // 
            // rbSCLUseBoth
            // 
            this.rbSCLUseBoth.BackColor = System.Drawing.Color.Transparent;
            this.rbSCLUseBoth.Location = new System.Drawing.Point(16, 64);
            this.rbSCLUseBoth.Name = "rbSCLUseBoth";
            this.rbSCLUseBoth.Size = new System.Drawing.Size(256, 24);
            this.rbSCLUseBoth.TabIndex = 1;
            this.rbSCLUseBoth.Text = "Both";
            // 
            // rbSCLUseConnect
            // 
            this.rbSCLUseConnect.Location = new System.Drawing.Point(16, 16);
            this.rbSCLUseConnect.Name = "rbSCLUseConnect";
            this.rbSCLUseConnect.Size = new System.Drawing.Size(152, 24);
            this.rbSCLUseConnect.TabIndex = 0;
            this.rbSCLUseConnect.Text = "Connection Filter";
            // 
            // gbSCLChaining
            // 
            this.gbSCLChaining.Controls.Add(this.rbSCLNonExFront);
            this.gbSCLChaining.Controls.Add(this.rbSCLExBack);
            this.gbSCLChaining.Controls.Add(this.rbSCLExchangeNative);
            this.gbSCLChaining.Location = new System.Drawing.Point(8, 32);
            this.gbSCLChaining.Name = "gbSCLChaining";
            this.gbSCLChaining.Size = new System.Drawing.Size(424, 96);
            this.gbSCLChaining.TabIndex = 9;
            this.gbSCLChaining.TabStop = false;
            this.gbSCLChaining.Text = "SCL Router Chaining - Routing Mode - This server is ...";
            // 
            // rbSCLNonExFront
            // 
            this.rbSCLNonExFront.Location = new System.Drawing.Point(16, 40);
            this.rbSCLNonExFront.Name = "rbSCLNonExFront";
            this.rbSCLNonExFront.Size = new System.Drawing.Size(224, 24);
            this.rbSCLNonExFront.TabIndex = 2;
            this.rbSCLNonExFront.Text = "Non-Exchange 2003 Front-End Server";
            this.rbSCLNonExFront.CheckedChanged += new System.EventHandler(this.rbSCLNonExFront_CheckedChanged);
            // 
            // rbSCLExBack
            // 
            this.rbSCLExBack.BackColor = System.Drawing.Color.Transparent;
            this.rbSCLExBack.Location = new System.Drawing.Point(16, 64);
            this.rbSCLExBack.Name = "rbSCLExBack";
            this.rbSCLExBack.Size = new System.Drawing.Size(256, 24);
            this.rbSCLExBack.TabIndex = 1;
            this.rbSCLExBack.Text = "Exchange 2003 Chained Back-End Server";
            this.rbSCLExBack.CheckedChanged += new System.EventHandler(this.rbSCLExBack_CheckedChanged);
            // 
            // rbSCLExchangeNative
            // 
            this.rbSCLExchangeNative.Location = new System.Drawing.Point(16, 16);
            this.rbSCLExchangeNative.Name = "rbSCLExchangeNative";
            this.rbSCLExchangeNative.Size = new System.Drawing.Size(152, 24);
            this.rbSCLExchangeNative.TabIndex = 0;
            this.rbSCLExchangeNative.Text = "Exchange 2003 Native";
            this.rbSCLExchangeNative.CheckedChanged += new System.EventHandler(this.rbSCLExchangeNative_CheckedChanged);
            // 
            // chbSCL
            // 
            this.chbSCL.Location = new System.Drawing.Point(24, 0);
            this.chbSCL.Name = "chbSCL";
            this.chbSCL.Size = new System.Drawing.Size(176, 24);
            this.chbSCL.TabIndex = 3;
            this.chbSCL.Text = "Enable SCL Routing";
            this.chbSCL.CheckedChanged += new System.EventHandler(this.chbSCL_CheckedChanged);
            // 
            // tabIPBL
            // 
            this.tabIPBL.Controls.Add(this.bIPBLImport);
            this.tabIPBL.Controls.Add(this.bIPBLDelete);
            this.tabIPBL.Controls.Add(this.bIPBLNew);
            this.tabIPBL.Controls.Add(this.BIPBLDown);
            this.tabIPBL.Controls.Add(this.bIPBLUp);
            this.tabIPBL.Controls.Add(this.bIPBLEdit);
            this.tabIPBL.Controls.Add(this.lwIPBL);
            this.tabIPBL.Location = new System.Drawing.Point(4, 25);
            this.tabIPBL.Name = "tabIPBL";
            this.tabIPBL.Size = new System.Drawing.Size(440, 407);
            this.tabIPBL.TabIndex = 6;
            this.tabIPBL.Tag = "ipbl";
            this.tabIPBL.Text = "tabIPBL";
            // 
            // bIPBLImport
            // 
            this.bIPBLImport.Location = new System.Drawing.Point(192, 368);
            this.bIPBLImport.Name = "bIPBLImport";
            this.bIPBLImport.Size = new System.Drawing.Size(56, 23);
            this.bIPBLImport.TabIndex = 18;
            this.bIPBLImport.Text = "Import";
            this.bIPBLImport.Click += new System.EventHandler(this.bIPBLImport_Click);
            // 
            // bIPBLDelete
            // 
            this.bIPBLDelete.Location = new System.Drawing.Point(256, 368);
            this.bIPBLDelete.Name = "bIPBLDelete";
            this.bIPBLDelete.Size = new System.Drawing.Size(56, 23);
            this.bIPBLDelete.TabIndex = 17;
            this.bIPBLDelete.Text = "Delete";
            this.bIPBLDelete.Click += new System.EventHandler(this.bIPBLDelete_Click);
            // 
            // bIPBLNew
            // 
            this.bIPBLNew.Location = new System.Drawing.Point(312, 368);
            this.bIPBLNew.Name = "bIPBLNew";
            this.bIPBLNew.Size = new System.Drawing.Size(56, 23);
            this.bIPBLNew.TabIndex = 16;
            this.bIPBLNew.Text = "New";
            this.bIPBLNew.Click += new System.EventHandler(this.bIPBLNew_Click);
            // 
            // BIPBLDown
            // 
            this.BIPBLDown.Location = new System.Drawing.Point(80, 368);
            this.BIPBLDown.Name = "BIPBLDown";
            this.BIPBLDown.Size = new System.Drawing.Size(72, 23);
            this.BIPBLDown.TabIndex = 15;
            this.BIPBLDown.Text = "Move Down";
            this.BIPBLDown.Click += new System.EventHandler(this.BIPBLDown_Click);
            // 
            // bIPBLUp
            // 
            this.bIPBLUp.Location = new System.Drawing.Point(16, 368);
            this.bIPBLUp.Name = "bIPBLUp";
            this.bIPBLUp.Size = new System.Drawing.Size(64, 23);
            this.bIPBLUp.TabIndex = 14;
            this.bIPBLUp.Text = "Move Up";
            this.bIPBLUp.Click += new System.EventHandler(this.bIPBLUp_Click);
            // 
            // bIPBLEdit
            // 
            this.bIPBLEdit.Location = new System.Drawing.Point(368, 368);
            this.bIPBLEdit.Name = "bIPBLEdit";
            this.bIPBLEdit.Size = new System.Drawing.Size(56, 23);
            this.bIPBLEdit.TabIndex = 13;
            this.bIPBLEdit.Text = "Edit";
            this.bIPBLEdit.Click += new System.EventHandler(this.bIPBLEdit_Click);
            // 
            // lwIPBL
            // 
            this.lwIPBL.CheckBoxes = true;
            this.lwIPBL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader3,
                    this.columnHeader4});
            this.lwIPBL.FullRowSelect = true;
            this.lwIPBL.GridLines = true;
            this.lwIPBL.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwIPBL.Location = new System.Drawing.Point(8, 16);
            this.lwIPBL.MultiSelect = false;
            this.lwIPBL.Name = "lwIPBL";
            this.lwIPBL.Size = new System.Drawing.Size(424, 336);
            this.lwIPBL.TabIndex = 12;
            this.lwIPBL.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Description";
            this.columnHeader3.Width = 240;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "IP Address/Mask";
            this.columnHeader4.Width = 180;
            // 
            // tabDNSBL
            // 
            this.tabDNSBL.Controls.Add(this.bDNSBLImport);
            this.tabDNSBL.Controls.Add(this.chbDNSBL);
            this.tabDNSBL.Controls.Add(this.bDNSBLDelete);
            this.tabDNSBL.Controls.Add(this.bDNSBLNew);
            this.tabDNSBL.Controls.Add(this.bDNSBLMoveDown);
            this.tabDNSBL.Controls.Add(this.bDNSBLMoveUp);
            this.tabDNSBL.Controls.Add(this.bDNSBLEdit);
            this.tabDNSBL.Controls.Add(this.lwDNSBL);
            this.tabDNSBL.Location = new System.Drawing.Point(4, 25);
            this.tabDNSBL.Name = "tabDNSBL";
            this.tabDNSBL.Size = new System.Drawing.Size(440, 407);
            this.tabDNSBL.TabIndex = 5;
            this.tabDNSBL.Tag = "dnsbl";
            this.tabDNSBL.Text = "tabDNSBL";
            // 
            // bDNSBLImport
            // 
            this.bDNSBLImport.Location = new System.Drawing.Point(192, 368);
            this.bDNSBLImport.Name = "bDNSBLImport";
            this.bDNSBLImport.Size = new System.Drawing.Size(56, 23);
            this.bDNSBLImport.TabIndex = 11;
            this.bDNSBLImport.Text = "Import";
            this.bDNSBLImport.Click += new System.EventHandler(this.bDNSBLImport_Click);
            // 
            // chbDNSBL
            // 
            this.chbDNSBL.Location = new System.Drawing.Point(24, 0);
            this.chbDNSBL.Name = "chbDNSBL";
            this.chbDNSBL.Size = new System.Drawing.Size(152, 24);
            this.chbDNSBL.TabIndex = 10;
            this.chbDNSBL.Text = "Enable DNSBL Filtering";
            this.chbDNSBL.CheckedChanged += new System.EventHandler(this.chbDNSBL_CheckedChanged);
            // 
            // bDNSBLDelete
            // 
            this.bDNSBLDelete.Location = new System.Drawing.Point(256, 368);
            this.bDNSBLDelete.Name = "bDNSBLDelete";
            this.bDNSBLDelete.Size = new System.Drawing.Size(56, 23);
            this.bDNSBLDelete.TabIndex = 9;
            this.bDNSBLDelete.Text = "Delete";
            this.bDNSBLDelete.Click += new System.EventHandler(this.bDNSBLDelete_Click);
            // 
            // bDNSBLNew
            // 
            this.bDNSBLNew.Location = new System.Drawing.Point(312, 368);
            this.bDNSBLNew.Name = "bDNSBLNew";
            this.bDNSBLNew.Size = new System.Drawing.Size(56, 23);
            this.bDNSBLNew.TabIndex = 8;
            this.bDNSBLNew.Text = "New";
            this.bDNSBLNew.Click += new System.EventHandler(this.bDNSBLNew_Click);
            // 
            // bDNSBLMoveDown
            // 
            this.bDNSBLMoveDown.Location = new System.Drawing.Point(80, 368);
            this.bDNSBLMoveDown.Name = "bDNSBLMoveDown";
            this.bDNSBLMoveDown.Size = new System.Drawing.Size(72, 23);
            this.bDNSBLMoveDown.TabIndex = 6;
            this.bDNSBLMoveDown.Text = "Move Down";
            this.bDNSBLMoveDown.Click += new System.EventHandler(this.bDNSBLMoveDown_Click);
            // 
            // bDNSBLMoveUp
            // 
            this.bDNSBLMoveUp.Location = new System.Drawing.Point(16, 368);
            this.bDNSBLMoveUp.Name = "bDNSBLMoveUp";
            this.bDNSBLMoveUp.Size = new System.Drawing.Size(64, 23);
            this.bDNSBLMoveUp.TabIndex = 5;
            this.bDNSBLMoveUp.Text = "Move Up";
            this.bDNSBLMoveUp.Click += new System.EventHandler(this.bDNSBLMoveUp_Click);
            // 
            // bDNSBLEdit
            // 
            this.bDNSBLEdit.Location = new System.Drawing.Point(368, 368);
            this.bDNSBLEdit.Name = "bDNSBLEdit";
            this.bDNSBLEdit.Size = new System.Drawing.Size(56, 23);
            this.bDNSBLEdit.TabIndex = 4;
            this.bDNSBLEdit.Text = "Edit";
            this.bDNSBLEdit.Click += new System.EventHandler(this.bDNSBLEdit_Click);
            // 
            // lwDNSBL
            // 
            this.lwDNSBL.CheckBoxes = true;
            this.lwDNSBL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader1,
                    this.columnHeader2});
            this.lwDNSBL.FullRowSelect = true;
            this.lwDNSBL.GridLines = true;
            this.lwDNSBL.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwDNSBL.Location = new System.Drawing.Point(8, 32);
            this.lwDNSBL.MultiSelect = false;
            this.lwDNSBL.Name = "lwDNSBL";
            this.lwDNSBL.Size = new System.Drawing.Size(424, 320);
            this.lwDNSBL.TabIndex = 0;
            this.lwDNSBL.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Description";
            this.columnHeader1.Width = 270;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Address";
            this.columnHeader2.Width = 150;
            // 
            // tabBlockedSenders
            // 
            this.tabBlockedSenders.Controls.Add(this.bBSImport);
            this.tabBlockedSenders.Controls.Add(this.bBSDelete);
            this.tabBlockedSenders.Controls.Add(this.bBSNew);
            this.tabBlockedSenders.Controls.Add(this.bBSDown);
            this.tabBlockedSenders.Controls.Add(this.bBSUp);
            this.tabBlockedSenders.Controls.Add(this.bBSEdit);
            this.tabBlockedSenders.Controls.Add(this.lwBlockedSenders);
            this.tabBlockedSenders.Location = new System.Drawing.Point(4, 25);
            this.tabBlockedSenders.Name = "tabBlockedSenders";
            this.tabBlockedSenders.Size = new System.Drawing.Size(440, 407);
            this.tabBlockedSenders.TabIndex = 10;
            this.tabBlockedSenders.Tag = "bsend";
            this.tabBlockedSenders.Text = "BLSenders";
            // 
            // bBSImport
            // 
            this.bBSImport.Location = new System.Drawing.Point(192, 368);
            this.bBSImport.Name = "bBSImport";
            this.bBSImport.Size = new System.Drawing.Size(56, 23);
            this.bBSImport.TabIndex = 34;
            this.bBSImport.Text = "Import";
            this.bBSImport.Click += new System.EventHandler(this.bBSImport_Click);
            // 
            // bBSDelete
            // 
            this.bBSDelete.Location = new System.Drawing.Point(256, 368);
            this.bBSDelete.Name = "bBSDelete";
            this.bBSDelete.Size = new System.Drawing.Size(56, 23);
            this.bBSDelete.TabIndex = 33;
            this.bBSDelete.Text = "Delete";
            this.bBSDelete.Click += new System.EventHandler(this.bBSDelete_Click);
            // 
            // bBSNew
            // 
            this.bBSNew.Location = new System.Drawing.Point(312, 368);
            this.bBSNew.Name = "bBSNew";
            this.bBSNew.Size = new System.Drawing.Size(56, 23);
            this.bBSNew.TabIndex = 32;
            this.bBSNew.Text = "New";
            this.bBSNew.Click += new System.EventHandler(this.bBSNew_Click);
            // 
            // bBSDown
            // 
            this.bBSDown.Location = new System.Drawing.Point(80, 368);
            this.bBSDown.Name = "bBSDown";
            this.bBSDown.Size = new System.Drawing.Size(72, 23);
            this.bBSDown.TabIndex = 31;
            this.bBSDown.Text = "Move Down";
            this.bBSDown.Click += new System.EventHandler(this.bBSDown_Click);
            // 
            // bBSUp
            // 
            this.bBSUp.Location = new System.Drawing.Point(16, 368);
            this.bBSUp.Name = "bBSUp";
            this.bBSUp.Size = new System.Drawing.Size(64, 23);
            this.bBSUp.TabIndex = 30;
            this.bBSUp.Text = "Move Up";
            this.bBSUp.Click += new System.EventHandler(this.bBSUp_Click);
            // 
            // bBSEdit
            // 
            this.bBSEdit.Location = new System.Drawing.Point(368, 368);
            this.bBSEdit.Name = "bBSEdit";
            this.bBSEdit.Size = new System.Drawing.Size(56, 23);
            this.bBSEdit.TabIndex = 29;
            this.bBSEdit.Text = "Edit";
            this.bBSEdit.Click += new System.EventHandler(this.bBSEdit_Click);
            // 
            // lwBlockedSenders
            // 
            this.lwBlockedSenders.CheckBoxes = true;
            this.lwBlockedSenders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader17,
                    this.columnHeader18});
            this.lwBlockedSenders.FullRowSelect = true;
            this.lwBlockedSenders.GridLines = true;
            this.lwBlockedSenders.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwBlockedSenders.Location = new System.Drawing.Point(8, 16);
            this.lwBlockedSenders.MultiSelect = false;
            this.lwBlockedSenders.Name = "lwBlockedSenders";
            this.lwBlockedSenders.Size = new System.Drawing.Size(424, 336);
            this.lwBlockedSenders.TabIndex = 28;
            this.lwBlockedSenders.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Name/Description";
            this.columnHeader17.Width = 270;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Mail Address";
            this.columnHeader18.Width = 150;
            // 
            // tabCFIPExclusions
            // 
            this.tabCFIPExclusions.Controls.Add(this.bCFIPExclusionsImport);
            this.tabCFIPExclusions.Controls.Add(this.CFIPExclusionsDelete);
            this.tabCFIPExclusions.Controls.Add(this.CFIPExclusionsNew);
            this.tabCFIPExclusions.Controls.Add(this.CFIPExclusionsDown);
            this.tabCFIPExclusions.Controls.Add(this.bCFIPExclusionsUp);
            this.tabCFIPExclusions.Controls.Add(this.bCFIPExclusionsEdit);
            this.tabCFIPExclusions.Controls.Add(this.lwCFIPExclusions);
            this.tabCFIPExclusions.Location = new System.Drawing.Point(4, 25);
            this.tabCFIPExclusions.Name = "tabCFIPExclusions";
            this.tabCFIPExclusions.Size = new System.Drawing.Size(440, 407);
            this.tabCFIPExclusions.TabIndex = 3;
            this.tabCFIPExclusions.Tag = "cfex";
            this.tabCFIPExclusions.Text = "tabCFIPExclusions";
            // 
            // bCFIPExclusionsImport
            // 
            this.bCFIPExclusionsImport.Location = new System.Drawing.Point(192, 368);
            this.bCFIPExclusionsImport.Name = "bCFIPExclusionsImport";
            this.bCFIPExclusionsImport.Size = new System.Drawing.Size(56, 23);
            this.bCFIPExclusionsImport.TabIndex = 32;
            this.bCFIPExclusionsImport.Text = "Import";
            this.bCFIPExclusionsImport.Click += new System.EventHandler(this.bCFIPExclusionsImport_Click);
            // 
            // CFIPExclusionsDelete
            // 
            this.CFIPExclusionsDelete.Location = new System.Drawing.Point(256, 368);
            this.CFIPExclusionsDelete.Name = "CFIPExclusionsDelete";
            this.CFIPExclusionsDelete.Size = new System.Drawing.Size(56, 23);
            this.CFIPExclusionsDelete.TabIndex = 31;
            this.CFIPExclusionsDelete.Text = "Delete";
            this.CFIPExclusionsDelete.Click += new System.EventHandler(this.CFIPExclusionsDelete_Click);
            // 
            // CFIPExclusionsNew
            // 
            this.CFIPExclusionsNew.Location = new System.Drawing.Point(312, 368);
            this.CFIPExclusionsNew.Name = "CFIPExclusionsNew";
            this.CFIPExclusionsNew.Size = new System.Drawing.Size(56, 23);
            this.CFIPExclusionsNew.TabIndex = 30;
            this.CFIPExclusionsNew.Text = "New";
            this.CFIPExclusionsNew.Click += new System.EventHandler(this.CFIPExclusionsNew_Click);
            // 
            // CFIPExclusionsDown
            // 
            this.CFIPExclusionsDown.Location = new System.Drawing.Point(80, 368);
            this.CFIPExclusionsDown.Name = "CFIPExclusionsDown";
            this.CFIPExclusionsDown.Size = new System.Drawing.Size(72, 23);
            this.CFIPExclusionsDown.TabIndex = 29;
            this.CFIPExclusionsDown.Text = "Move Down";
            this.CFIPExclusionsDown.Click += new System.EventHandler(this.CFIPExclusionsDown_Click);
            // 
            // bCFIPExclusionsUp
            // 
            this.bCFIPExclusionsUp.Location = new System.Drawing.Point(16, 368);
            this.bCFIPExclusionsUp.Name = "bCFIPExclusionsUp";
            this.bCFIPExclusionsUp.Size = new System.Drawing.Size(64, 23);
            this.bCFIPExclusionsUp.TabIndex = 28;
            this.bCFIPExclusionsUp.Text = "Move Up";
            this.bCFIPExclusionsUp.Click += new System.EventHandler(this.bCFIPExclusionsUp_Click);
            // 
            // bCFIPExclusionsEdit
            // 
            this.bCFIPExclusionsEdit.Location = new System.Drawing.Point(368, 368);
            this.bCFIPExclusionsEdit.Name = "bCFIPExclusionsEdit";
            this.bCFIPExclusionsEdit.Size = new System.Drawing.Size(56, 23);
            this.bCFIPExclusionsEdit.TabIndex = 27;
            this.bCFIPExclusionsEdit.Text = "Edit";
            this.bCFIPExclusionsEdit.Click += new System.EventHandler(this.bCFIPExclusionsEdit_Click);
            // 
            // lwCFIPExclusions
            // 
            this.lwCFIPExclusions.CheckBoxes = true;
            this.lwCFIPExclusions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader11,
                    this.columnHeader12});
            this.lwCFIPExclusions.FullRowSelect = true;
            this.lwCFIPExclusions.GridLines = true;
            this.lwCFIPExclusions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwCFIPExclusions.Location = new System.Drawing.Point(8, 16);
            this.lwCFIPExclusions.MultiSelect = false;
            this.lwCFIPExclusions.Name = "lwCFIPExclusions";
            this.lwCFIPExclusions.Size = new System.Drawing.Size(424, 336);
            this.lwCFIPExclusions.TabIndex = 26;
            this.lwCFIPExclusions.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Description";
            this.columnHeader11.Width = 240;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "IP Address/Mask";
            this.columnHeader12.Width = 180;
            // 
            // tabAssassin
            // 
            this.tabAssassin.Controls.Add(this.groupBox11);
            this.tabAssassin.Controls.Add(this.groupBox9);
            this.tabAssassin.Controls.Add(this.groupBox8);
            this.tabAssassin.Controls.Add(this.groupBox7);
            this.tabAssassin.Location = new System.Drawing.Point(4, 25);
            this.tabAssassin.Name = "tabAssassin";
            this.tabAssassin.Size = new System.Drawing.Size(440, 407);
            this.tabAssassin.TabIndex = 14;
            this.tabAssassin.Tag = "assassin";
            this.tabAssassin.Text = "Assassin";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.trackBarSALevel);
            this.groupBox9.Controls.Add(this.lSALevel);
            this.groupBox9.Location = new System.Drawing.Point(8, 224);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(424, 72);
            this.groupBox9.TabIndex = 14;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "SpamAssassin SPAM Level (SCL is set to 9 for values >= level)";
            // 
            // trackBarSALevel
            // 
            this.trackBarSALevel.Location = new System.Drawing.Point(88, 24);
            this.trackBarSALevel.Maximum = 20;
            this.trackBarSALevel.Name = "trackBarSALevel";
            this.trackBarSALevel.Size = new System.Drawing.Size(320, 42);
            this.trackBarSALevel.TabIndex = 5;
            this.trackBarSALevel.Scroll += new System.EventHandler(this.trackBarSALevel_Scroll);
            // 
            // lSALevel
            // 
            this.lSALevel.Location = new System.Drawing.Point(16, 26);
            this.lSALevel.Name = "lSALevel";
            this.lSALevel.Size = new System.Drawing.Size(64, 17);
            this.lSALevel.TabIndex = 0;
            this.lSALevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tbSWL);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.tbSAS);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.tbSAL);
            this.groupBox8.Location = new System.Drawing.Point(8, 112);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(424, 104);
            this.groupBox8.TabIndex = 13;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "SpamAssassin Headers (Case sensitive)";
            // 
            // tbSAS
            // 
            this.tbSAS.Location = new System.Drawing.Point(96, 46);
            this.tbSAS.Name = "tbSAS";
            this.tbSAS.Size = new System.Drawing.Size(312, 20);
            this.tbSAS.TabIndex = 5;
            this.tbSAS.Text = "tbSAS";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "Stamp";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Level";
            // 
            // tbSAL
            // 
            this.tbSAL.Location = new System.Drawing.Point(96, 24);
            this.tbSAL.Name = "tbSAL";
            this.tbSAL.Size = new System.Drawing.Size(312, 20);
            this.tbSAL.TabIndex = 3;
            this.tbSAL.Text = "tbSAL";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rbSAStamp);
            this.groupBox7.Controls.Add(this.rbSALevel);
            this.groupBox7.Location = new System.Drawing.Point(8, 32);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(424, 72);
            this.groupBox7.TabIndex = 12;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "SpamAssassin Headers - Resolve Mode";
            // 
            // rbSAStamp
            // 
            this.rbSAStamp.Location = new System.Drawing.Point(16, 40);
            this.rbSAStamp.Name = "rbSAStamp";
            this.rbSAStamp.Size = new System.Drawing.Size(96, 24);
            this.rbSAStamp.TabIndex = 2;
            this.rbSAStamp.Text = "Stamp based";
            // 
            // rbSALevel
            // 
            this.rbSALevel.Location = new System.Drawing.Point(16, 16);
            this.rbSALevel.Name = "rbSALevel";
            this.rbSALevel.Size = new System.Drawing.Size(88, 24);
            this.rbSALevel.TabIndex = 0;
            this.rbSALevel.Text = "Level based";
            // 
            // tabSPAMContentFilter
            // 
            this.tabSPAMContentFilter.Controls.Add(this.bKeywordsImport);
            this.tabSPAMContentFilter.Controls.Add(this.bKeywordsDelete);
            this.tabSPAMContentFilter.Controls.Add(this.bKeywordsNew);
            this.tabSPAMContentFilter.Controls.Add(this.bKeywordsDown);
            this.tabSPAMContentFilter.Controls.Add(this.bKeywordsUp);
            this.tabSPAMContentFilter.Controls.Add(this.bKeywordsEdit);
            this.tabSPAMContentFilter.Controls.Add(this.chbEnableContentChecker);
            this.tabSPAMContentFilter.Controls.Add(this.gbCCOptions);
            this.tabSPAMContentFilter.Controls.Add(this.lwKeywords);
            this.tabSPAMContentFilter.Location = new System.Drawing.Point(4, 25);
            this.tabSPAMContentFilter.Name = "tabSPAMContentFilter";
            this.tabSPAMContentFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabSPAMContentFilter.Size = new System.Drawing.Size(440, 407);
            this.tabSPAMContentFilter.TabIndex = 2;
            this.tabSPAMContentFilter.Tag = "content";
            this.tabSPAMContentFilter.Text = "Content Filter";
            // 
            // bKeywordsImport
            // 
            this.bKeywordsImport.Location = new System.Drawing.Point(192, 368);
            this.bKeywordsImport.Name = "bKeywordsImport";
            this.bKeywordsImport.Size = new System.Drawing.Size(56, 23);
            this.bKeywordsImport.TabIndex = 39;
            this.bKeywordsImport.Text = "Import";
            this.bKeywordsImport.Click += new System.EventHandler(this.bKeywordsImport_Click);
            // 
            // bKeywordsDelete
            // 
            this.bKeywordsDelete.Location = new System.Drawing.Point(256, 368);
            this.bKeywordsDelete.Name = "bKeywordsDelete";
            this.bKeywordsDelete.Size = new System.Drawing.Size(56, 23);
            this.bKeywordsDelete.TabIndex = 38;
            this.bKeywordsDelete.Text = "Delete";
            this.bKeywordsDelete.Click += new System.EventHandler(this.bKeywordsDelete_Click);
            // 
            // bKeywordsNew
            // 
            this.bKeywordsNew.Location = new System.Drawing.Point(312, 368);
            this.bKeywordsNew.Name = "bKeywordsNew";
            this.bKeywordsNew.Size = new System.Drawing.Size(56, 23);
            this.bKeywordsNew.TabIndex = 37;
            this.bKeywordsNew.Text = "New";
            this.bKeywordsNew.Click += new System.EventHandler(this.bKeywordsNew_Click);
            // 
            // bKeywordsDown
            // 
            this.bKeywordsDown.Location = new System.Drawing.Point(80, 368);
            this.bKeywordsDown.Name = "bKeywordsDown";
            this.bKeywordsDown.Size = new System.Drawing.Size(72, 23);
            this.bKeywordsDown.TabIndex = 36;
            this.bKeywordsDown.Text = "Move Down";
            this.bKeywordsDown.Click += new System.EventHandler(this.bKeywordsDown_Click);
            // 
            // bKeywordsUp
            // 
            this.bKeywordsUp.Location = new System.Drawing.Point(16, 368);
            this.bKeywordsUp.Name = "bKeywordsUp";
            this.bKeywordsUp.Size = new System.Drawing.Size(64, 23);
            this.bKeywordsUp.TabIndex = 35;
            this.bKeywordsUp.Text = "Move Up";
            this.bKeywordsUp.Click += new System.EventHandler(this.bKeywordsUp_Click);
            // 
            // bKeywordsEdit
            // 
            this.bKeywordsEdit.Location = new System.Drawing.Point(368, 368);
            this.bKeywordsEdit.Name = "bKeywordsEdit";
            this.bKeywordsEdit.Size = new System.Drawing.Size(56, 23);
            this.bKeywordsEdit.TabIndex = 34;
            this.bKeywordsEdit.Text = "Edit";
            this.bKeywordsEdit.Click += new System.EventHandler(this.bKeywordsEdit_Click);
            // 
            // chbEnableContentChecker
            // 
            this.chbEnableContentChecker.Location = new System.Drawing.Point(24, 0);
            this.chbEnableContentChecker.Name = "chbEnableContentChecker";
            this.chbEnableContentChecker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chbEnableContentChecker.Size = new System.Drawing.Size(152, 24);
            this.chbEnableContentChecker.TabIndex = 10;
            this.chbEnableContentChecker.Text = "Enable Content Checker";
            this.chbEnableContentChecker.CheckedChanged += new System.EventHandler(this.chbEnableContentChecker_CheckedChanged);
            // 
            // gbCCOptions
            // 
            this.gbCCOptions.Controls.Add(this.chbSPAMSaveCopy);
            this.gbCCOptions.Controls.Add(this.label1);
            this.gbCCOptions.Controls.Add(this.cbCCThreshold);
            this.gbCCOptions.Location = new System.Drawing.Point(8, 32);
            this.gbCCOptions.Name = "gbCCOptions";
            this.gbCCOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbCCOptions.Size = new System.Drawing.Size(424, 48);
            this.gbCCOptions.TabIndex = 9;
            this.gbCCOptions.TabStop = false;
            this.gbCCOptions.Text = "Content Checker Options ";
            // 
            // chbSPAMSaveCopy
            // 
            this.chbSPAMSaveCopy.Location = new System.Drawing.Point(16, 16);
            this.chbSPAMSaveCopy.Name = "chbSPAMSaveCopy";
            this.chbSPAMSaveCopy.Size = new System.Drawing.Size(176, 24);
            this.chbSPAMSaveCopy.TabIndex = 8;
            this.chbSPAMSaveCopy.Text = "Save Diagnostic SPAM Copy";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(256, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Keywords Threshold";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCCThreshold
            // 
            this.cbCCThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCCThreshold.Location = new System.Drawing.Point(376, 18);
            this.cbCCThreshold.Name = "cbCCThreshold";
            this.cbCCThreshold.Size = new System.Drawing.Size(40, 21);
            this.cbCCThreshold.TabIndex = 6;
            // 
            // lwKeywords
            // 
            this.lwKeywords.CheckBoxes = true;
            this.lwKeywords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader15,
                    this.columnHeader16});
            this.lwKeywords.FullRowSelect = true;
            this.lwKeywords.GridLines = true;
            this.lwKeywords.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwKeywords.Location = new System.Drawing.Point(8, 96);
            this.lwKeywords.MultiSelect = false;
            this.lwKeywords.Name = "lwKeywords";
            this.lwKeywords.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lwKeywords.Size = new System.Drawing.Size(424, 264);
            this.lwKeywords.TabIndex = 33;
            this.lwKeywords.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Mode";
            this.columnHeader15.Width = 150;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Keyword/Phrase";
            this.columnHeader16.Width = 270;
            // 
            // tabAD
            // 
            this.tabAD.Controls.Add(this.groupBox6);
            this.tabAD.Controls.Add(this.groupBox4);
            this.tabAD.Controls.Add(this.chbADCheck);
            this.tabAD.Location = new System.Drawing.Point(4, 25);
            this.tabAD.Name = "tabAD";
            this.tabAD.Size = new System.Drawing.Size(440, 407);
            this.tabAD.TabIndex = 12;
            this.tabAD.Tag = "ad";
            this.tabAD.Text = "AD";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.bADExImport);
            this.groupBox6.Controls.Add(this.bADExDelete);
            this.groupBox6.Controls.Add(this.bADExNew);
            this.groupBox6.Controls.Add(this.bADExDown);
            this.groupBox6.Controls.Add(this.bADExUp);
            this.groupBox6.Controls.Add(this.bADExEdit);
            this.groupBox6.Controls.Add(this.lwADExclusions);
            this.groupBox6.Location = new System.Drawing.Point(8, 120);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(424, 272);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Excluded Senders";
            // 
            // bADExImport
            // 
            this.bADExImport.Location = new System.Drawing.Point(184, 240);
            this.bADExImport.Name = "bADExImport";
            this.bADExImport.Size = new System.Drawing.Size(56, 23);
            this.bADExImport.TabIndex = 46;
            this.bADExImport.Text = "Import";
            this.bADExImport.Click += new System.EventHandler(this.bADExImport_Click);
            // 
            // bADExDelete
            // 
            this.bADExDelete.Location = new System.Drawing.Point(248, 240);
            this.bADExDelete.Name = "bADExDelete";
            this.bADExDelete.Size = new System.Drawing.Size(56, 23);
            this.bADExDelete.TabIndex = 45;
            this.bADExDelete.Text = "Delete";
            this.bADExDelete.Click += new System.EventHandler(this.bADExDelete_Click);
            // 
            // bADExNew
            // 
            this.bADExNew.Location = new System.Drawing.Point(304, 240);
            this.bADExNew.Name = "bADExNew";
            this.bADExNew.Size = new System.Drawing.Size(56, 23);
            this.bADExNew.TabIndex = 44;
            this.bADExNew.Text = "New";
            this.bADExNew.Click += new System.EventHandler(this.bADExNew_Click);
            // 
            // bADExDown
            // 
            this.bADExDown.Location = new System.Drawing.Point(72, 240);
            this.bADExDown.Name = "bADExDown";
            this.bADExDown.Size = new System.Drawing.Size(72, 23);
            this.bADExDown.TabIndex = 43;
            this.bADExDown.Text = "Move Down";
            this.bADExDown.Click += new System.EventHandler(this.bADExDown_Click);
            // 
            // bADExUp
            // 
            this.bADExUp.Location = new System.Drawing.Point(8, 240);
            this.bADExUp.Name = "bADExUp";
            this.bADExUp.Size = new System.Drawing.Size(64, 23);
            this.bADExUp.TabIndex = 42;
            this.bADExUp.Text = "Move Up";
            this.bADExUp.Click += new System.EventHandler(this.bADExUp_Click);
            // 
            // bADExEdit
            // 
            this.bADExEdit.Location = new System.Drawing.Point(360, 240);
            this.bADExEdit.Name = "bADExEdit";
            this.bADExEdit.Size = new System.Drawing.Size(56, 23);
            this.bADExEdit.TabIndex = 41;
            this.bADExEdit.Text = "Edit";
            this.bADExEdit.Click += new System.EventHandler(this.bADExEdit_Click);
            // 
            // lwADExclusions
            // 
            this.lwADExclusions.CheckBoxes = true;
            this.lwADExclusions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader19,
                    this.columnHeader20});
            this.lwADExclusions.FullRowSelect = true;
            this.lwADExclusions.GridLines = true;
            this.lwADExclusions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwADExclusions.Location = new System.Drawing.Point(8, 24);
            this.lwADExclusions.MultiSelect = false;
            this.lwADExclusions.Name = "lwADExclusions";
            this.lwADExclusions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lwADExclusions.Size = new System.Drawing.Size(408, 208);
            this.lwADExclusions.TabIndex = 40;
            this.lwADExclusions.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Name/Description";
            this.columnHeader19.Width = 203;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Address";
            this.columnHeader20.Width = 200;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tbLDAPPath);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Location = new System.Drawing.Point(8, 32);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(424, 80);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "AD Checking";
            // 
            // tbLDAPPath
            // 
            this.tbLDAPPath.Location = new System.Drawing.Point(120, 24);
            this.tbLDAPPath.Name = "tbLDAPPath";
            this.tbLDAPPath.Size = new System.Drawing.Size(248, 20);
            this.tbLDAPPath.TabIndex = 1;
            this.tbLDAPPath.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(48, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "LDAP Path";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(272, 48);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Dump to file...";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chbADCheck
            // 
            this.chbADCheck.Location = new System.Drawing.Point(24, 0);
            this.chbADCheck.Name = "chbADCheck";
            this.chbADCheck.Size = new System.Drawing.Size(216, 24);
            this.chbADCheck.TabIndex = 2;
            this.chbADCheck.Text = "Enable ADCheck";
            this.chbADCheck.CheckedChanged += new System.EventHandler(this.chbADCheck_CheckedChanged);
            // 
            // tabAntiSPAM
            // 
            this.tabAntiSPAM.Controls.Add(this.gbAFContCheckerSubPref);
            this.tabAntiSPAM.Controls.Add(this.gbASContCheck);
            this.tabAntiSPAM.Controls.Add(this.gbASConFilterMes);
            this.tabAntiSPAM.Controls.Add(this.gbASFeatures);
            this.tabAntiSPAM.Controls.Add(this.chbEnableAntiSpam);
            this.tabAntiSPAM.Location = new System.Drawing.Point(4, 25);
            this.tabAntiSPAM.Name = "tabAntiSPAM";
            this.tabAntiSPAM.Size = new System.Drawing.Size(440, 407);
            this.tabAntiSPAM.TabIndex = 1;
            this.tabAntiSPAM.Tag = "antispam";
            this.tabAntiSPAM.Text = "AntiSpam";
            // 
            // gbAFContCheckerSubPref
            // 
            this.gbAFContCheckerSubPref.Controls.Add(this.tbSpamSubjectPrefix);
            this.gbAFContCheckerSubPref.Location = new System.Drawing.Point(8, 312);
            this.gbAFContCheckerSubPref.Name = "gbAFContCheckerSubPref";
            this.gbAFContCheckerSubPref.Size = new System.Drawing.Size(424, 56);
            this.gbAFContCheckerSubPref.TabIndex = 9;
            this.gbAFContCheckerSubPref.TabStop = false;
            this.gbAFContCheckerSubPref.Text = "SPAM Content Filter Subject Prefix";
            // 
            // tbSpamSubjectPrefix
            // 
            this.tbSpamSubjectPrefix.Location = new System.Drawing.Point(16, 24);
            this.tbSpamSubjectPrefix.Name = "tbSpamSubjectPrefix";
            this.tbSpamSubjectPrefix.Size = new System.Drawing.Size(392, 20);
            this.tbSpamSubjectPrefix.TabIndex = 2;
            this.tbSpamSubjectPrefix.Text = "";
            // 
            // gbASContCheck
            // 
            this.gbASContCheck.Controls.Add(this.tbSpamBox);
            this.gbASContCheck.Controls.Add(this.rbDrop);
            this.gbASContCheck.Controls.Add(this.rbRedirect);
            this.gbASContCheck.Controls.Add(this.rbPass);
            this.gbASContCheck.Location = new System.Drawing.Point(8, 208);
            this.gbASContCheck.Name = "gbASContCheck";
            this.gbASContCheck.Size = new System.Drawing.Size(424, 96);
            this.gbASContCheck.TabIndex = 8;
            this.gbASContCheck.TabStop = false;
            this.gbASContCheck.Text = "SPAM Detected by Content Checker";
            // 
            // tbSpamBox
            // 
            this.tbSpamBox.Location = new System.Drawing.Point(96, 64);
            this.tbSpamBox.Name = "tbSpamBox";
            this.tbSpamBox.Size = new System.Drawing.Size(312, 20);
            this.tbSpamBox.TabIndex = 4;
            this.tbSpamBox.Text = "";
            // 
            // rbDrop
            // 
            this.rbDrop.Location = new System.Drawing.Point(16, 40);
            this.rbDrop.Name = "rbDrop";
            this.rbDrop.Size = new System.Drawing.Size(48, 24);
            this.rbDrop.TabIndex = 2;
            this.rbDrop.Text = "Drop";
            // 
            // rbRedirect
            // 
            this.rbRedirect.BackColor = System.Drawing.Color.Transparent;
            this.rbRedirect.Location = new System.Drawing.Point(16, 64);
            this.rbRedirect.Name = "rbRedirect";
            this.rbRedirect.Size = new System.Drawing.Size(80, 24);
            this.rbRedirect.TabIndex = 1;
            this.rbRedirect.Text = "Redirect to";
            // 
            // rbPass
            // 
            this.rbPass.Location = new System.Drawing.Point(16, 16);
            this.rbPass.Name = "rbPass";
            this.rbPass.TabIndex = 0;
            this.rbPass.Text = "Deliver to User";
            // 
            // gbASConFilterMes
            // 
            this.gbASConFilterMes.Controls.Add(this.tbSpamCustomMessage);
            this.gbASConFilterMes.Location = new System.Drawing.Point(8, 112);
            this.gbASConFilterMes.Name = "gbASConFilterMes";
            this.gbASConFilterMes.Size = new System.Drawing.Size(424, 88);
            this.gbASConFilterMes.TabIndex = 7;
            this.gbASConFilterMes.TabStop = false;
            this.gbASConFilterMes.Text = "Connection Filter Custom Message";
            // 
            // tbSpamCustomMessage
            // 
            this.tbSpamCustomMessage.Location = new System.Drawing.Point(16, 24);
            this.tbSpamCustomMessage.Multiline = true;
            this.tbSpamCustomMessage.Name = "tbSpamCustomMessage";
            this.tbSpamCustomMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSpamCustomMessage.Size = new System.Drawing.Size(392, 48);
            this.tbSpamCustomMessage.TabIndex = 2;
            this.tbSpamCustomMessage.Text = "";
            // 
            // gbASFeatures
            // 
            this.gbASFeatures.Controls.Add(this.chbSLogIPResolve);
            this.gbASFeatures.Controls.Add(this.chbLogSpam);
            this.gbASFeatures.Location = new System.Drawing.Point(8, 32);
            this.gbASFeatures.Name = "gbASFeatures";
            this.gbASFeatures.Size = new System.Drawing.Size(424, 72);
            this.gbASFeatures.TabIndex = 6;
            this.gbASFeatures.TabStop = false;
            this.gbASFeatures.Text = "AntiSpam Logging";
            // 
            // chbSLogIPResolve
            // 
            this.chbSLogIPResolve.BackColor = System.Drawing.Color.Transparent;
            this.chbSLogIPResolve.Location = new System.Drawing.Point(16, 40);
            this.chbSLogIPResolve.Name = "chbSLogIPResolve";
            this.chbSLogIPResolve.Size = new System.Drawing.Size(120, 24);
            this.chbSLogIPResolve.TabIndex = 6;
            this.chbSLogIPResolve.Text = "HostName Lookup";
            // 
            // chbLogSpam
            // 
            this.chbLogSpam.Location = new System.Drawing.Point(16, 16);
            this.chbLogSpam.Name = "chbLogSpam";
            this.chbLogSpam.Size = new System.Drawing.Size(80, 24);
            this.chbLogSpam.TabIndex = 2;
            this.chbLogSpam.Text = "Log SPAM";
            this.chbLogSpam.CheckedChanged += new System.EventHandler(this.chbLogSpam_CheckedChanged);
            // 
            // chbEnableAntiSpam
            // 
            this.chbEnableAntiSpam.Location = new System.Drawing.Point(24, 0);
            this.chbEnableAntiSpam.Name = "chbEnableAntiSpam";
            this.chbEnableAntiSpam.Size = new System.Drawing.Size(176, 24);
            this.chbEnableAntiSpam.TabIndex = 2;
            this.chbEnableAntiSpam.Text = "Enable AntiSpam Features";
            this.chbEnableAntiSpam.CheckedChanged += new System.EventHandler(this.chbEnableAntiSpam_CheckedChanged);
            // 
            // tabWatched
            // 
            this.tabWatched.Controls.Add(this.bWatchedImport);
            this.tabWatched.Controls.Add(this.chbContentSave);
            this.tabWatched.Controls.Add(this.bWatchedDelete);
            this.tabWatched.Controls.Add(this.bWatchedNew);
            this.tabWatched.Controls.Add(this.bWatchedDown);
            this.tabWatched.Controls.Add(this.bWatchedUp);
            this.tabWatched.Controls.Add(this.bWatchedEdit);
            this.tabWatched.Controls.Add(this.lwWatched);
            this.tabWatched.Location = new System.Drawing.Point(4, 25);
            this.tabWatched.Name = "tabWatched";
            this.tabWatched.Size = new System.Drawing.Size(440, 407);
            this.tabWatched.TabIndex = 9;
            this.tabWatched.Tag = "watched";
            this.tabWatched.Text = "Watched";
            // 
            // bWatchedImport
            // 
            this.bWatchedImport.Location = new System.Drawing.Point(192, 368);
            this.bWatchedImport.Name = "bWatchedImport";
            this.bWatchedImport.Size = new System.Drawing.Size(56, 23);
            this.bWatchedImport.TabIndex = 27;
            this.bWatchedImport.Text = "Import";
            this.bWatchedImport.Click += new System.EventHandler(this.bWatchedImport_Click);
            // 
            // chbContentSave
            // 
            this.chbContentSave.Location = new System.Drawing.Point(24, 0);
            this.chbContentSave.Name = "chbContentSave";
            this.chbContentSave.Size = new System.Drawing.Size(152, 24);
            this.chbContentSave.TabIndex = 26;
            this.chbContentSave.Text = "Enable Content Saving";
            this.chbContentSave.CheckedChanged += new System.EventHandler(this.chbContentSave_CheckedChanged);
            // 
            // bWatchedDelete
            // 
            this.bWatchedDelete.Location = new System.Drawing.Point(256, 368);
            this.bWatchedDelete.Name = "bWatchedDelete";
            this.bWatchedDelete.Size = new System.Drawing.Size(56, 23);
            this.bWatchedDelete.TabIndex = 25;
            this.bWatchedDelete.Text = "Delete";
            this.bWatchedDelete.Click += new System.EventHandler(this.bWatchedDelete_Click);
            // 
            // bWatchedNew
            // 
            this.bWatchedNew.Location = new System.Drawing.Point(312, 368);
            this.bWatchedNew.Name = "bWatchedNew";
            this.bWatchedNew.Size = new System.Drawing.Size(56, 23);
            this.bWatchedNew.TabIndex = 24;
            this.bWatchedNew.Text = "New";
            this.bWatchedNew.Click += new System.EventHandler(this.bWatchedNew_Click);
            // 
            // bWatchedDown
            // 
            this.bWatchedDown.Location = new System.Drawing.Point(80, 368);
            this.bWatchedDown.Name = "bWatchedDown";
            this.bWatchedDown.Size = new System.Drawing.Size(72, 23);
            this.bWatchedDown.TabIndex = 23;
            this.bWatchedDown.Text = "Move Down";
            this.bWatchedDown.Click += new System.EventHandler(this.bWatchedDown_Click);
            // 
            // bWatchedUp
            // 
            this.bWatchedUp.Location = new System.Drawing.Point(16, 368);
            this.bWatchedUp.Name = "bWatchedUp";
            this.bWatchedUp.Size = new System.Drawing.Size(64, 23);
            this.bWatchedUp.TabIndex = 22;
            this.bWatchedUp.Text = "Move Up";
            this.bWatchedUp.Click += new System.EventHandler(this.bWatchedUp_Click);
            // 
            // bWatchedEdit
            // 
            this.bWatchedEdit.Location = new System.Drawing.Point(368, 368);
            this.bWatchedEdit.Name = "bWatchedEdit";
            this.bWatchedEdit.Size = new System.Drawing.Size(56, 23);
            this.bWatchedEdit.TabIndex = 21;
            this.bWatchedEdit.Text = "Edit";
            this.bWatchedEdit.Click += new System.EventHandler(this.bWatchedEdit_Click);
            // 
            // lwWatched
            // 
            this.lwWatched.CheckBoxes = true;
            this.lwWatched.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader13,
                    this.columnHeader14});
            this.lwWatched.FullRowSelect = true;
            this.lwWatched.GridLines = true;
            this.lwWatched.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwWatched.Location = new System.Drawing.Point(8, 32);
            this.lwWatched.MultiSelect = false;
            this.lwWatched.Name = "lwWatched";
            this.lwWatched.Size = new System.Drawing.Size(424, 320);
            this.lwWatched.TabIndex = 20;
            this.lwWatched.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Name/Description";
            this.columnHeader13.Width = 270;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Mail Address Match Pattern";
            this.columnHeader14.Width = 150;
            // 
            // tabService
            // 
            this.tabService.Controls.Add(this.bUnregisterSinks);
            this.tabService.Controls.Add(this.bRegisterSinks);
            this.tabService.Controls.Add(this.gbServerInstance);
            this.tabService.Controls.Add(this.groupBox5);
            this.tabService.Controls.Add(this.gbFOnCo);
            this.tabService.Location = new System.Drawing.Point(4, 25);
            this.tabService.Name = "tabService";
            this.tabService.Size = new System.Drawing.Size(440, 407);
            this.tabService.TabIndex = 13;
            this.tabService.Tag = "status";
            this.tabService.Text = "Service";
            // 
            // bUnregisterSinks
            // 
            this.bUnregisterSinks.Location = new System.Drawing.Point(224, 368);
            this.bUnregisterSinks.Name = "bUnregisterSinks";
            this.bUnregisterSinks.Size = new System.Drawing.Size(184, 23);
            this.bUnregisterSinks.TabIndex = 10;
            this.bUnregisterSinks.Text = "Disable SMTPTracker on Server";
            this.bUnregisterSinks.Click += new System.EventHandler(this.bUnregisterSinks_Click);
            // 
            // bRegisterSinks
            // 
            this.bRegisterSinks.Location = new System.Drawing.Point(32, 368);
            this.bRegisterSinks.Name = "bRegisterSinks";
            this.bRegisterSinks.Size = new System.Drawing.Size(184, 23);
            this.bRegisterSinks.TabIndex = 9;
            this.bRegisterSinks.Text = "Enable SMTPTracker on Server";
            this.bRegisterSinks.Click += new System.EventHandler(this.bRegisterSinks_Click);
            // 
            // gbServerInstance
            // 
            this.gbServerInstance.Controls.Add(this.cbSMTPInstance);
            this.gbServerInstance.Controls.Add(this.bTrackerStatusCheck);
            this.gbServerInstance.Controls.Add(this.lVirtualInstance);
            this.gbServerInstance.Location = new System.Drawing.Point(8, 144);
            this.gbServerInstance.Name = "gbServerInstance";
            this.gbServerInstance.Size = new System.Drawing.Size(424, 56);
            this.gbServerInstance.TabIndex = 8;
            this.gbServerInstance.TabStop = false;
            this.gbServerInstance.Text = "SMTP Server Instances";
            // 
            // cbSMTPInstance
            // 
            this.cbSMTPInstance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSMTPInstance.Location = new System.Drawing.Point(96, 22);
            this.cbSMTPInstance.Name = "cbSMTPInstance";
            this.cbSMTPInstance.Size = new System.Drawing.Size(224, 21);
            this.cbSMTPInstance.TabIndex = 8;
            // 
            // bTrackerStatusCheck
            // 
            this.bTrackerStatusCheck.Location = new System.Drawing.Point(328, 20);
            this.bTrackerStatusCheck.Name = "bTrackerStatusCheck";
            this.bTrackerStatusCheck.Size = new System.Drawing.Size(80, 23);
            this.bTrackerStatusCheck.TabIndex = 7;
            this.bTrackerStatusCheck.Text = "Check status";
            this.bTrackerStatusCheck.Click += new System.EventHandler(this.bTrackerStatusCheck_Click);
            // 
            // lVirtualInstance
            // 
            this.lVirtualInstance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lVirtualInstance.Location = new System.Drawing.Point(24, 24);
            this.lVirtualInstance.Name = "lVirtualInstance";
            this.lVirtualInstance.Size = new System.Drawing.Size(72, 16);
            this.lVirtualInstance.TabIndex = 4;
            this.lVirtualInstance.Text = "SMTP Server";
            this.lVirtualInstance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.bOnTsStartStop);
            this.groupBox5.Controls.Add(this.lOnTsStatus);
            this.groupBox5.Controls.Add(this.lOnTsTxt2);
            this.groupBox5.Location = new System.Drawing.Point(8, 80);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(424, 56);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "OnTransportSubmission (OnArrival)";
            // 
            // bOnTsStartStop
            // 
            this.bOnTsStartStop.Location = new System.Drawing.Point(336, 20);
            this.bOnTsStartStop.Name = "bOnTsStartStop";
            this.bOnTsStartStop.TabIndex = 6;
            this.bOnTsStartStop.Text = "button2";
            this.bOnTsStartStop.Click += new System.EventHandler(this.bOnTsStartStop_Click);
            // 
            // lOnTsStatus
            // 
            this.lOnTsStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOnTsStatus.Location = new System.Drawing.Point(112, 24);
            this.lOnTsStatus.Name = "lOnTsStatus";
            this.lOnTsStatus.Size = new System.Drawing.Size(120, 16);
            this.lOnTsStatus.TabIndex = 5;
            this.lOnTsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lOnTsTxt2
            // 
            this.lOnTsTxt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOnTsTxt2.Location = new System.Drawing.Point(24, 24);
            this.lOnTsTxt2.Name = "lOnTsTxt2";
            this.lOnTsTxt2.Size = new System.Drawing.Size(96, 16);
            this.lOnTsTxt2.TabIndex = 3;
            this.lOnTsTxt2.Text = "Filter sink status: ";
            this.lOnTsTxt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbFOnCo
            // 
            this.gbFOnCo.Controls.Add(this.bOnCoStartStop);
            this.gbFOnCo.Controls.Add(this.lOnCoStatus);
            this.gbFOnCo.Controls.Add(this.lOnCoTxt2);
            this.gbFOnCo.Location = new System.Drawing.Point(8, 16);
            this.gbFOnCo.Name = "gbFOnCo";
            this.gbFOnCo.Size = new System.Drawing.Size(424, 56);
            this.gbFOnCo.TabIndex = 6;
            this.gbFOnCo.TabStop = false;
            this.gbFOnCo.Text = "OnInboundCommand (BeforeArrival)";
            // 
            // bOnCoStartStop
            // 
            this.bOnCoStartStop.Location = new System.Drawing.Point(336, 20);
            this.bOnCoStartStop.Name = "bOnCoStartStop";
            this.bOnCoStartStop.TabIndex = 5;
            this.bOnCoStartStop.Text = "button2";
            this.bOnCoStartStop.Click += new System.EventHandler(this.bOnCoStartStop_Click);
            // 
            // lOnCoStatus
            // 
            this.lOnCoStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOnCoStatus.Location = new System.Drawing.Point(112, 24);
            this.lOnCoStatus.Name = "lOnCoStatus";
            this.lOnCoStatus.Size = new System.Drawing.Size(120, 16);
            this.lOnCoStatus.TabIndex = 4;
            this.lOnCoStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lOnCoTxt2
            // 
            this.lOnCoTxt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOnCoTxt2.Location = new System.Drawing.Point(24, 24);
            this.lOnCoTxt2.Name = "lOnCoTxt2";
            this.lOnCoTxt2.Size = new System.Drawing.Size(96, 16);
            this.lOnCoTxt2.TabIndex = 2;
            this.lOnCoTxt2.Text = "Filter sink status: ";
            this.lOnCoTxt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabIPWL
            // 
            this.tabIPWL.Controls.Add(this.bIPWLImport);
            this.tabIPWL.Controls.Add(this.bIPWLDelete);
            this.tabIPWL.Controls.Add(this.bIPWLNew);
            this.tabIPWL.Controls.Add(this.bIPWLDown);
            this.tabIPWL.Controls.Add(this.bIPWLUp);
            this.tabIPWL.Controls.Add(this.bIPWLEdit);
            this.tabIPWL.Controls.Add(this.lwIPWL);
            this.tabIPWL.Location = new System.Drawing.Point(4, 25);
            this.tabIPWL.Name = "tabIPWL";
            this.tabIPWL.Size = new System.Drawing.Size(440, 407);
            this.tabIPWL.TabIndex = 7;
            this.tabIPWL.Tag = "ipwl";
            this.tabIPWL.Text = "tabIPWL";
            // 
            // bIPWLImport
            // 
            this.bIPWLImport.Location = new System.Drawing.Point(192, 368);
            this.bIPWLImport.Name = "bIPWLImport";
            this.bIPWLImport.Size = new System.Drawing.Size(56, 23);
            this.bIPWLImport.TabIndex = 25;
            this.bIPWLImport.Text = "Import";
            this.bIPWLImport.Click += new System.EventHandler(this.bIPWLImport_Click);
            // 
            // bIPWLDelete
            // 
            this.bIPWLDelete.Location = new System.Drawing.Point(256, 368);
            this.bIPWLDelete.Name = "bIPWLDelete";
            this.bIPWLDelete.Size = new System.Drawing.Size(56, 23);
            this.bIPWLDelete.TabIndex = 24;
            this.bIPWLDelete.Text = "Delete";
            this.bIPWLDelete.Click += new System.EventHandler(this.bIPWLDelete_Click);
            // 
            // bIPWLNew
            // 
            this.bIPWLNew.Location = new System.Drawing.Point(312, 368);
            this.bIPWLNew.Name = "bIPWLNew";
            this.bIPWLNew.Size = new System.Drawing.Size(56, 23);
            this.bIPWLNew.TabIndex = 23;
            this.bIPWLNew.Text = "New";
            this.bIPWLNew.Click += new System.EventHandler(this.bIPWLNew_Click);
            // 
            // bIPWLDown
            // 
            this.bIPWLDown.Location = new System.Drawing.Point(80, 368);
            this.bIPWLDown.Name = "bIPWLDown";
            this.bIPWLDown.Size = new System.Drawing.Size(72, 23);
            this.bIPWLDown.TabIndex = 22;
            this.bIPWLDown.Text = "Move Down";
            this.bIPWLDown.Click += new System.EventHandler(this.bIPWLDown_Click);
            // 
            // bIPWLUp
            // 
            this.bIPWLUp.Location = new System.Drawing.Point(16, 368);
            this.bIPWLUp.Name = "bIPWLUp";
            this.bIPWLUp.Size = new System.Drawing.Size(64, 23);
            this.bIPWLUp.TabIndex = 21;
            this.bIPWLUp.Text = "Move Up";
            this.bIPWLUp.Click += new System.EventHandler(this.bIPWLUp_Click);
            // 
            // bIPWLEdit
            // 
            this.bIPWLEdit.Location = new System.Drawing.Point(368, 368);
            this.bIPWLEdit.Name = "bIPWLEdit";
            this.bIPWLEdit.Size = new System.Drawing.Size(56, 23);
            this.bIPWLEdit.TabIndex = 20;
            this.bIPWLEdit.Text = "Edit";
            this.bIPWLEdit.Click += new System.EventHandler(this.bIPWLEdit_Click);
            // 
            // lwIPWL
            // 
            this.lwIPWL.CheckBoxes = true;
            this.lwIPWL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader5,
                    this.columnHeader6});
            this.lwIPWL.FullRowSelect = true;
            this.lwIPWL.GridLines = true;
            this.lwIPWL.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lwIPWL.Location = new System.Drawing.Point(8, 16);
            this.lwIPWL.MultiSelect = false;
            this.lwIPWL.Name = "lwIPWL";
            this.lwIPWL.Size = new System.Drawing.Size(424, 336);
            this.lwIPWL.TabIndex = 19;
            this.lwIPWL.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Description";
            this.columnHeader5.Width = 240;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "IP Address/Mask";
            this.columnHeader6.Width = 180;
            // 
            // labelHTxt
            // 
            this.labelHTxt.Location = new System.Drawing.Point(16, 48);
            this.labelHTxt.Name = "labelHTxt";
            this.labelHTxt.Size = new System.Drawing.Size(112, 224);
            this.labelHTxt.TabIndex = 10;
            // 
            // labelHTitle
            // 
            this.labelHTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelHTitle.Location = new System.Drawing.Point(16, 16);
            this.labelHTitle.Name = "labelHTitle";
            this.labelHTitle.Size = new System.Drawing.Size(120, 32);
            this.labelHTitle.TabIndex = 7;
            // 
            // llAbout
            // 
            this.llAbout.LinkColor = System.Drawing.Color.White;
            this.llAbout.Location = new System.Drawing.Point(8, 8);
            this.llAbout.Name = "llAbout";
            this.llAbout.Size = new System.Drawing.Size(480, 32);
            this.llAbout.TabIndex = 1;
            this.llAbout.VisitedLinkColor = System.Drawing.Color.White;
            this.llAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAbout_LinkClicked);
            // 
            // bOK
            // 
            this.bOK.BackColor = System.Drawing.SystemColors.Control;
            this.bOK.Location = new System.Drawing.Point(520, 8);
            this.bOK.Name = "bOK";
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.BackColor = System.Drawing.SystemColors.Control;
            this.bCancel.Location = new System.Drawing.Point(680, 8);
            this.bCancel.Name = "bCancel";
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "Cancel";
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bApply
            // 
            this.bApply.BackColor = System.Drawing.SystemColors.Control;
            this.bApply.Location = new System.Drawing.Point(600, 8);
            this.bApply.Name = "bApply";
            this.bApply.TabIndex = 3;
            this.bApply.Text = "Apply";
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(774, 30);
            this.panelTop.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(14, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(272, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "SMTPTracker Administration";
            // 
            // treeMenu
            // 
            this.treeMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeMenu.ImageIndex = -1;
            this.treeMenu.Location = new System.Drawing.Point(0, 30);
            this.treeMenu.Name = "treeMenu";
            this.treeMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                    new System.Windows.Forms.TreeNode("Configuration", new System.Windows.Forms.TreeNode[] {
                            new System.Windows.Forms.TreeNode("Message Tracking", new System.Windows.Forms.TreeNode[] {
                                    new System.Windows.Forms.TreeNode("Common Settings"),
                                    new System.Windows.Forms.TreeNode("Content Saving")}),
                            new System.Windows.Forms.TreeNode("Anti-Spam", new System.Windows.Forms.TreeNode[] {
                                    new System.Windows.Forms.TreeNode("Common Settings"),
                                    new System.Windows.Forms.TreeNode("Connection Filter", new System.Windows.Forms.TreeNode[] {
                                            new System.Windows.Forms.TreeNode("IP BlackList"),
                                            new System.Windows.Forms.TreeNode("IP WhiteList"),
                                            new System.Windows.Forms.TreeNode("DNS BlackLists"),
                                            new System.Windows.Forms.TreeNode("DNS WhiteLists"),
                                            new System.Windows.Forms.TreeNode("Blocked Senders"),
                                            new System.Windows.Forms.TreeNode("ADCheck")}),
                                    new System.Windows.Forms.TreeNode("Content Filter", new System.Windows.Forms.TreeNode[] {
                                            new System.Windows.Forms.TreeNode("Keywords"),
                                            new System.Windows.Forms.TreeNode("IP Exclusions")}),
                                    new System.Windows.Forms.TreeNode("SCL", new System.Windows.Forms.TreeNode[] {
                                            new System.Windows.Forms.TreeNode("SCL Routing"),
                                            new System.Windows.Forms.TreeNode("Spam Assassin")})}),
                            new System.Windows.Forms.TreeNode("Common Settings", new System.Windows.Forms.TreeNode[] {
                                    new System.Windows.Forms.TreeNode("Services")})}),
                    new System.Windows.Forms.TreeNode("Service", new System.Windows.Forms.TreeNode[] {
                            new System.Windows.Forms.TreeNode("Setup"),
                            new System.Windows.Forms.TreeNode("Online Stats")})});
            this.treeMenu.SelectedImageIndex = -1;
            this.treeMenu.Size = new System.Drawing.Size(168, 423);
            this.treeMenu.TabIndex = 5;
            this.treeMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMenu_AfterSelect);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelBottom.Controls.Add(this.bCancel);
            this.panelBottom.Controls.Add(this.bApply);
            this.panelBottom.Controls.Add(this.bOK);
            this.panelBottom.Controls.Add(this.llAbout);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 453);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(774, 40);
            this.panelBottom.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(168, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 423);
            this.panel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(628, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 423);
            this.panel2.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.labelFStatusSCL);
            this.panel3.Controls.Add(this.labelFStatusTitle);
            this.panel3.Controls.Add(this.labelFStatus);
            this.panel3.Controls.Add(this.labelHTitle);
            this.panel3.Controls.Add(this.labelHTxt);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(630, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(144, 423);
            this.panel3.TabIndex = 9;
            // 
            // labelFStatusSCL
            // 
            this.labelFStatusSCL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFStatusSCL.Location = new System.Drawing.Point(16, 328);
            this.labelFStatusSCL.Name = "labelFStatusSCL";
            this.labelFStatusSCL.Size = new System.Drawing.Size(112, 80);
            this.labelFStatusSCL.TabIndex = 13;
            // 
            // labelFStatusTitle
            // 
            this.labelFStatusTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFStatusTitle.Location = new System.Drawing.Point(16, 288);
            this.labelFStatusTitle.Name = "labelFStatusTitle";
            this.labelFStatusTitle.Size = new System.Drawing.Size(64, 16);
            this.labelFStatusTitle.TabIndex = 12;
            // 
            // labelFStatus
            // 
            this.labelFStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFStatus.Location = new System.Drawing.Point(16, 304);
            this.labelFStatus.Name = "labelFStatus";
            this.labelFStatus.Size = new System.Drawing.Size(80, 16);
            this.labelFStatus.TabIndex = 11;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text Files | *.txt";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Description";
            this.columnHeader9.Width = 270;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "IP Address";
            this.columnHeader10.Width = 150;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(170, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(458, 18);
            this.panel4.TabIndex = 10;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "Text files|*.txt";
            this.saveFileDialog1.Title = "Dump AD cache to file";
            // 
            // tbSWL
            // 
            this.tbSWL.Location = new System.Drawing.Point(96, 68);
            this.tbSWL.Name = "tbSWL";
            this.tbSWL.Size = new System.Drawing.Size(312, 20);
            this.tbSWL.TabIndex = 7;
            this.tbSWL.Text = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "Whitelist";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cbSAC4);
            this.groupBox11.Controls.Add(this.cbSAC3);
            this.groupBox11.Controls.Add(this.tbSAC4);
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.tbSAC3);
            this.groupBox11.Controls.Add(this.cbSAC2);
            this.groupBox11.Controls.Add(this.cbSAC1);
            this.groupBox11.Controls.Add(this.tbSAC2);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.tbSAC1);
            this.groupBox11.Location = new System.Drawing.Point(8, 304);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(424, 80);
            this.groupBox11.TabIndex = 15;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Custom Header Strings / SCL Level (set if positive match)";
            // 
            // tbSAC2
            // 
            this.tbSAC2.Location = new System.Drawing.Point(32, 46);
            this.tbSAC2.Name = "tbSAC2";
            this.tbSAC2.Size = new System.Drawing.Size(120, 20);
            this.tbSAC2.TabIndex = 5;
            this.tbSAC2.Text = "tbSAC2";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(16, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(16, 16);
            this.label15.TabIndex = 4;
            this.label15.Text = "2:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(16, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "1:";
            // 
            // tbSAC1
            // 
            this.tbSAC1.Location = new System.Drawing.Point(32, 24);
            this.tbSAC1.Name = "tbSAC1";
            this.tbSAC1.Size = new System.Drawing.Size(120, 20);
            this.tbSAC1.TabIndex = 3;
            this.tbSAC1.Text = "tbSAC1";
            // 
            // cbSAC1
            // 
            this.cbSAC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSAC1.Location = new System.Drawing.Point(160, 24);
            this.cbSAC1.Name = "cbSAC1";
            this.cbSAC1.Size = new System.Drawing.Size(40, 21);
            this.cbSAC1.TabIndex = 6;
            // 
            // cbSAC2
            // 
            this.cbSAC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSAC2.Location = new System.Drawing.Point(160, 46);
            this.cbSAC2.Name = "cbSAC2";
            this.cbSAC2.Size = new System.Drawing.Size(40, 21);
            this.cbSAC2.TabIndex = 7;
            // 
            // cbSAC4
            // 
            this.cbSAC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSAC4.Location = new System.Drawing.Point(368, 48);
            this.cbSAC4.Name = "cbSAC4";
            this.cbSAC4.Size = new System.Drawing.Size(40, 21);
            this.cbSAC4.TabIndex = 13;
            // 
            // cbSAC3
            // 
            this.cbSAC3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSAC3.Location = new System.Drawing.Point(368, 24);
            this.cbSAC3.Name = "cbSAC3";
            this.cbSAC3.Size = new System.Drawing.Size(40, 21);
            this.cbSAC3.TabIndex = 12;
            // 
            // tbSAC4
            // 
            this.tbSAC4.Location = new System.Drawing.Point(240, 48);
            this.tbSAC4.Name = "tbSAC4";
            this.tbSAC4.Size = new System.Drawing.Size(120, 20);
            this.tbSAC4.TabIndex = 11;
            this.tbSAC4.Text = "tbSAC4";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(224, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 16);
            this.label11.TabIndex = 10;
            this.label11.Text = "4:";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(224, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 17);
            this.label20.TabIndex = 8;
            this.label20.Text = "3:";
            // 
            // tbSAC3
            // 
            this.tbSAC3.Location = new System.Drawing.Point(240, 24);
            this.tbSAC3.Name = "tbSAC3";
            this.tbSAC3.Size = new System.Drawing.Size(120, 20);
            this.tbSAC3.TabIndex = 9;
            this.tbSAC3.Text = "tbSAC3";
            // 
            // STPreferencesDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(774, 493);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.treeMenu);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "STPreferencesDialog";
            this.Text = "SMTPTracker";
            this.Load += new System.EventHandler(this.STPreferencesDialog_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabTracking.ResumeLayout(false);
            this.gbTrackSaveDir.ResumeLayout(false);
            this.gbLog.ResumeLayout(false);
            this.tabStats.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.gbOnT.ResumeLayout(false);
            this.gbOnC.ResumeLayout(false);
            this.tabTracker.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabDNSWL.ResumeLayout(false);
            this.tabSCL.ResumeLayout(false);
            this.gbSCLResolve.ResumeLayout(false);
            this.gbSCLUseWith.ResumeLayout(false);
            this.gbSCLChaining.ResumeLayout(false);
            this.tabIPBL.ResumeLayout(false);
            this.tabDNSBL.ResumeLayout(false);
            this.tabBlockedSenders.ResumeLayout(false);
            this.tabCFIPExclusions.ResumeLayout(false);
            this.tabAssassin.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSALevel)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tabSPAMContentFilter.ResumeLayout(false);
            this.gbCCOptions.ResumeLayout(false);
            this.tabAD.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabAntiSPAM.ResumeLayout(false);
            this.gbAFContCheckerSubPref.ResumeLayout(false);
            this.gbASContCheck.ResumeLayout(false);
            this.gbASConFilterMes.ResumeLayout(false);
            this.gbASFeatures.ResumeLayout(false);
            this.tabWatched.ResumeLayout(false);
            this.tabService.ResumeLayout(false);
            this.gbServerInstance.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.gbFOnCo.ResumeLayout(false);
            this.tabIPWL.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
