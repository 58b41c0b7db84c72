/*
 * Shows a log in a read-only box with a fixed-width font, filled as RTF through SetLogTxt, with
 * line wrapping off until the checkbox in the top panel turns it on.
 */
namespace SMTPTrackerConfigurator
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class ScreenLog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox tbLog;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox chbWrap;
		private System.ComponentModel.Container components = null;

		public ScreenLog()
		{
			InitializeComponent();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScreenLog));
			this.tbLog = new System.Windows.Forms.RichTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chbWrap = new System.Windows.Forms.CheckBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			this.tbLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbLog.Location = new System.Drawing.Point(0, 32);
			this.tbLog.Name = "tbLog";
			this.tbLog.ReadOnly = true;
			this.tbLog.Size = new System.Drawing.Size(656, 357);
			this.tbLog.TabIndex = 0;
			this.tbLog.Text = "";
			this.tbLog.WordWrap = false;
			this.panel1.Controls.Add(this.chbWrap);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(656, 32);
			this.panel1.TabIndex = 1;
			this.chbWrap.Location = new System.Drawing.Point(16, 6);
			this.chbWrap.Name = "chbWrap";
			this.chbWrap.TabIndex = 0;
			this.chbWrap.Text = "Wrap Lines";
			this.chbWrap.CheckedChanged += new System.EventHandler(this.chbWrap_CheckedChanged);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(656, 389);
			this.Controls.Add(this.tbLog);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ScreenLog";
			this.Text = "TrafficLog";
			this.Load += new System.EventHandler(this.ScreenLog_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Replaces the whole content each call, so the text must be RTF markup.
		/// </summary>
		public void SetLogTxt(string text)
		{
			this.tbLog.Rtf = text;
		}

		private void ScreenLog_Load(object sender, System.EventArgs e)
		{
		}

		private void chbWrap_CheckedChanged(object sender, System.EventArgs e)
		{
			// Wrapping follows the checkbox on every change.
			this.tbLog.WordWrap = this.chbWrap.Checked;
		}
	}
}
