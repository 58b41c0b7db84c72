namespace SMTPTrackerConfigurator
{
	/// <summary>
	/// Dialog for adding or editing an IP list entry (a description and the IP address):
	/// the DNS list service dialog with its own title and label.
	/// </summary>
	public class IPAdd : DNSBLServiceAdd
	{
		public IPAdd() : this("", "")
		{
		}

		public IPAdd(string description, string address) : base(description, address)
		{
			this.label2.Text = "IP address:";
			this.Name = "IPAdd";
			this.Text = "IP address";
		}
	}
}
