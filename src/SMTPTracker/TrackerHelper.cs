/*
 * Binds to a directory with the given path and credentials. One helper reports whether the bind
 * worked; the other gathers the SMTP proxy addresses of every object that has any. Both swallow
 * every exception, so a failed search looks the same as an empty directory.
 */
using System;
using System.Collections;
using System.DirectoryServices;

// TrackerHelper:
//
// Active Directory (LDAP) helpers: the connection test and the list of recipient
// addresses (the smtp: proxy addresses) the directory holds.

namespace SMTPTracker
{
	public class TrackerHelper
	{
		public static bool LDAP_CheckConnection(string path, string user, string password)
		{
			try
			{
				DirectoryEntry de = new DirectoryEntry(path, user, password);
				// The constructor does not contact the server; RefreshCache forces the bind and
				// surfaces any failure.
				de.RefreshCache();
				return true;
			}
			catch
			{
				return false;
			}
		}

		public static ArrayList LDAP_LoadAddressArrayList(string path, string user, string password)
		{
			ArrayList addresses = new ArrayList();
			try
			{
				DirectorySearcher ds = new DirectorySearcher(new DirectoryEntry(path, user, password), "(proxyAddresses=*)");
				ds.PropertiesToLoad.Add("proxyAddresses");
				foreach (SearchResult sr in ds.FindAll())
				{
					foreach (object proxy in sr.Properties["proxyAddresses"])
					{
						string address = proxy.ToString();
						// A case-insensitive match takes both "SMTP:" and "smtp:" entries, and
						// Substring(5) strips the prefix: "SMTP:a@b" becomes "a@b".
						if (address.ToLower().StartsWith("smtp:"))
						{
							addresses.Add(address.Substring(5));
						}
					}
				}
			}
			catch
			{
				// Partial results are discarded on error.
				addresses.Clear();
			}
			return addresses;
		}
	}
}
