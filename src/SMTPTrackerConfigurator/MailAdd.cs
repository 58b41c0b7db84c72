namespace SMTPTrackerConfigurator
{
	/// <summary>
	/// Dialog for adding or editing an e-mail list entry (a description and the address):
	/// the DNS list service dialog with its own title and label.
	/// </summary>
	public class MailAdd : DNSBLServiceAdd
	{
		public MailAdd() : this("", "")
		{
		}

		public MailAdd(string description, string address) : base(description, address)
		{
			this.label2.Text = "E-mail address:";
			this.Name = "MailAdd";
			this.Text = "E-mail address";
		}
	}
}
