/*
 * A keyword dialog whose mode string round-trips: the two-argument constructor sets the radio
 * buttons and check box by searching the string, and Mode rebuilds the same string from those
 * controls. A mode that names no known match leaves the designer default, Exact, selected. OK
 * works as in the other list dialogs: only the OK button sets it.
 */
namespace SMTPTrackerConfigurator
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Dialog for adding or editing a keyword and how it is matched.
	/// Mode reads "Exact", "Starts with", "Ends with" or "Substring", plus "; CS" when case sensitive;
	/// ListViewLoad turns these words into the keyword file's prefixes.
	/// OK is true only when the user closed it with the OK button.
	/// </summary>
	public class KWAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbKW;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbExact;
		private System.Windows.Forms.RadioButton rbStarts;
		private System.Windows.Forms.RadioButton rbEnds;
		private System.Windows.Forms.RadioButton rbSubstring;
		private System.Windows.Forms.CheckBox chbCS;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Button bCancel;
		private System.ComponentModel.Container components = null;

		public bool OK = false;

		public KWAdd()
		{
			InitializeComponent();
		}

		public KWAdd(string mode, string kw)
		{
			InitializeComponent();
			// Matched by substring, so a mode string of "Exact; CS" leaves rbExact checked and
			// ticks case sensitivity. Any unrecognized text also falls back to Exact.
			if (mode.IndexOf("Substring") != -1)
				this.rbSubstring.Checked = true;
			else if (mode.IndexOf("Starts") != -1)
				this.rbStarts.Checked = true;
			else if (mode.IndexOf("Ends") != -1)
				this.rbEnds.Checked = true;
			// Case sensitivity is read apart from the match kind, so any mode can carry it.
			this.chbCS.Checked = (mode.IndexOf("; CS") != -1);
			this.tbKW.Text = kw;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.tbKW = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbExact = new System.Windows.Forms.RadioButton();
			this.rbStarts = new System.Windows.Forms.RadioButton();
			this.rbEnds = new System.Windows.Forms.RadioButton();
			this.rbSubstring = new System.Windows.Forms.RadioButton();
			this.chbCS = new System.Windows.Forms.CheckBox();
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Keyword:";
			this.tbKW.Location = new System.Drawing.Point(80, 8);
			this.tbKW.Name = "tbKW";
			this.tbKW.Size = new System.Drawing.Size(256, 20);
			this.tbKW.TabIndex = 1;
			this.tbKW.Text = "";
			this.groupBox1.Controls.Add(this.rbSubstring);
			this.groupBox1.Controls.Add(this.rbEnds);
			this.groupBox1.Controls.Add(this.rbStarts);
			this.groupBox1.Controls.Add(this.rbExact);
			this.groupBox1.Location = new System.Drawing.Point(8, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(328, 72);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Match";
			this.rbExact.Checked = true;
			this.rbExact.Location = new System.Drawing.Point(16, 18);
			this.rbExact.Name = "rbExact";
			this.rbExact.Size = new System.Drawing.Size(136, 20);
			this.rbExact.TabIndex = 0;
			this.rbExact.TabStop = true;
			this.rbExact.Text = "Exact";
			this.rbStarts.Location = new System.Drawing.Point(168, 18);
			this.rbStarts.Name = "rbStarts";
			this.rbStarts.Size = new System.Drawing.Size(136, 20);
			this.rbStarts.TabIndex = 1;
			this.rbStarts.Text = "Starts with";
			this.rbEnds.Location = new System.Drawing.Point(16, 42);
			this.rbEnds.Name = "rbEnds";
			this.rbEnds.Size = new System.Drawing.Size(136, 20);
			this.rbEnds.TabIndex = 2;
			this.rbEnds.Text = "Ends with";
			this.rbSubstring.Location = new System.Drawing.Point(168, 42);
			this.rbSubstring.Name = "rbSubstring";
			this.rbSubstring.Size = new System.Drawing.Size(136, 20);
			this.rbSubstring.TabIndex = 3;
			this.rbSubstring.Text = "Substring";
			this.chbCS.Location = new System.Drawing.Point(24, 120);
			this.chbCS.Name = "chbCS";
			this.chbCS.Size = new System.Drawing.Size(136, 20);
			this.chbCS.TabIndex = 3;
			this.chbCS.Text = "Case sensitive";
			this.bOK.Location = new System.Drawing.Point(176, 152);
			this.bOK.Name = "bOK";
			this.bOK.TabIndex = 4;
			this.bOK.Text = "OK";
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Location = new System.Drawing.Point(261, 152);
			this.bCancel.Name = "bCancel";
			this.bCancel.TabIndex = 5;
			this.bCancel.Text = "Cancel";
			this.AcceptButton = this.bOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(344, 185);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.chbCS);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tbKW);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KWAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Keyword";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public string Mode
		{
			get
			{
				// Starts from Exact and appends the suffix last. For example, Ends with plus the
				// check box gives "Ends with; CS".
				string mode = "Exact";
				if (this.rbStarts.Checked)
					mode = "Starts with";
				else if (this.rbEnds.Checked)
					mode = "Ends with";
				else if (this.rbSubstring.Checked)
					mode = "Substring";
				if (this.chbCS.Checked)
					mode += "; CS";
				return mode;
			}
		}

		public string KW
		{
			get { return this.tbKW.Text; }
		}

		/// <summary>
		/// OK is set before Close so it is already true when the caller's ShowDialog returns.
		/// </summary>
		private void bOK_Click(object sender, System.EventArgs e)
		{
			this.OK = true;
			this.Close();
		}
	}
}
