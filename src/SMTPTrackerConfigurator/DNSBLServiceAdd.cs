/*
 * Two text boxes, optionally pre-filled, whose text Description and Address expose after the
 * dialog closes. Cancel and Escape close the dialog without setting OK, so callers must read the
 * fields only when OK is true.
 */
namespace SMTPTrackerConfigurator
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Dialog for adding or editing a DNS list service (a description and the service's address);
	/// IPAdd and MailAdd are the same dialog for the other lists.
	/// OK is true only when the user closed it with the OK button.
	/// </summary>
	public class DNSBLServiceAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Protected so the derived dialogs can relabel it.
		/// </summary>
		protected System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbDescription;
		private System.Windows.Forms.TextBox tbAddress;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Button bCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Callers should test this, not ShowDialog's result: bOK sets no DialogResult, so closing
		/// through Close reports Cancel even after OK.
		/// </summary>
		public bool OK = false;

		public DNSBLServiceAdd()
		{
			InitializeComponent();
		}

		public DNSBLServiceAdd(string description, string address)
		{
			InitializeComponent();
			this.tbDescription.Text = description;
			this.tbAddress.Text = address;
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
			this.label2 = new System.Windows.Forms.Label();
			this.tbDescription = new System.Windows.Forms.TextBox();
			this.tbAddress = new System.Windows.Forms.TextBox();
			this.bOK = new System.Windows.Forms.Button();
			this.bCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Description:";
			this.tbDescription.Location = new System.Drawing.Point(112, 8);
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.Size = new System.Drawing.Size(224, 20);
			this.tbDescription.TabIndex = 1;
			this.tbDescription.Text = "";
			this.label2.Location = new System.Drawing.Point(8, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Service address:";
			this.tbAddress.Location = new System.Drawing.Point(112, 40);
			this.tbAddress.Name = "tbAddress";
			this.tbAddress.Size = new System.Drawing.Size(224, 20);
			this.tbAddress.TabIndex = 3;
			this.tbAddress.Text = "";
			this.bOK.Location = new System.Drawing.Point(176, 76);
			this.bOK.Name = "bOK";
			this.bOK.TabIndex = 4;
			this.bOK.Text = "OK";
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Location = new System.Drawing.Point(261, 76);
			this.bCancel.Name = "bCancel";
			this.bCancel.TabIndex = 5;
			this.bCancel.Text = "Cancel";
			this.AcceptButton = this.bOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(344, 109);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.tbAddress);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbDescription);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DNSBLServiceAdd";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DNS list service";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returned as typed, untrimmed and unvalidated, so an empty string is possible.
		/// </summary>
		public string Description
		{
			get { return this.tbDescription.Text; }
		}

		public string Address
		{
			get { return this.tbAddress.Text; }
		}

		private void bOK_Click(object sender, System.EventArgs e)
		{
			this.OK = true;
			this.Close();
		}
	}
}
