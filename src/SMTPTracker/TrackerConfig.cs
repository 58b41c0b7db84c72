/*
 * Loads the settings file once into a shared static document, and every static property reads one
 * element of it by key, turning the text into a bool, int, enum, string array or decrypted
 * password. Each instance works on its own deep copy, so Set... calls stay invisible to static
 * reads until SaveConfig writes the copy to disk and drops the cache, which makes the next static
 * read reload the file. A key missing from the file is added as an empty element when read, so it
 * reads as false, "" or an empty array, while an int read of it throws.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Security.Cryptography;

namespace SMTPTracker
{
	/// <summary>
	/// The filter's settings, kept in Cnf\SMTPTracker.xml beside the program. The dialog writes them
	/// through an instance (Set...Property, then SaveConfig) and reads the saved values back through
	/// the static members.
	/// </summary>
	public class TrackerConfig
	{
		public enum SCLRouterTypes { Exchange = 0, InternetNonExchangeFront = 1, InternetExchangeBack = 2 }
		public enum SCLUses { ContentAndConnectFilter = 0, ConnectFilterOnly = 1, ContentFilterOnly = 2 }
		public enum SCLResolveHeadersTypes { SmartHeaders = 0, SpamassassinHeaders = 1 }
		public enum SpamAssassinModes { BasedOnLevel = 0, BasedOnStamp = 1 }

		private static XmlDocument saved;
		/// <summary>
		/// Deep copy, so edits made through this instance leave the cached document untouched.
		/// Constructing an instance loads the file if it is not cached yet, so a missing or
		/// malformed file makes the constructor throw.
		/// </summary>
		private XmlDocument doc = (XmlDocument)Saved.CloneNode(true);

		#region Store

		private static string FileName
		{
			// AppDir has its trailing separator trimmed, so this concatenation never doubles the
			// backslash.
			get { return AppDir + "\\Cnf\\SMTPTracker.xml"; }
		}

		private static XmlDocument Saved
		{
			get
			{
				// Lazy load. SaveConfig resets the field to null, and the next read loads the file
				// again.
				if (saved == null)
				{
					saved = new XmlDocument();
					saved.Load(FileName);
				}
				return saved;
			}
		}

		private static XmlElement Prop(XmlDocument d, string key)
		{
			// The indexer returns the first child element with that name. An absent key is
			// appended empty, so reads get "" and writes always have a node to fill. On the cached
			// document this change stays in memory and is never saved.
			XmlElement e = d.DocumentElement[key];
			if (e == null)
				e = (XmlElement)d.DocumentElement.AppendChild(d.CreateElement(key));
			return e;
		}

		private static string Get(string key)
		{
			return Prop(Saved, key).InnerText;
		}

		private static bool GetBool(string key)
		{
			// Compared case-insensitively with "True", so "true" and "TRUE" give true. Empty or
			// any other text gives false.
			return String.Compare(Get(key), Boolean.TrueString, true) == 0;
		}

		private static int GetInt(string key)
		{
			// Int32.Parse throws FormatException on empty or non-numeric text, so an absent
			// integer key fails instead of defaulting to zero.
			return Int32.Parse(Get(key));
		}

		private static string[] GetAr(string key)
		{
			// A list is stored as ordered item children, and this reads their text in document
			// order. For example, two items "a" and "b" read as {"a","b"}. With no items the
			// result is an empty array.
			XmlNodeList items = Prop(Saved, key).SelectNodes("item");
			string[] values = new string[items.Count];
			for (int i = 0; i < items.Count; i++)
				values[i] = items[i].InnerText;
			return values;
		}

		// Passwords are kept encrypted for this machine (DPAPI, machine scope), base64 encoded.
		private static string Protect(string value)
		{
			// An empty value is stored as empty, so an unset password round-trips as "" without
			// touching DPAPI.
			if (value == "")
				return "";
			return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.LocalMachine));
		}

		private static string Unprotect(string value)
		{
			if (value == "")
				return "";
			// Base64-decodes, then decrypts. With machine scope, a value encrypted on a different
			// machine fails to decrypt and the call throws.
			return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.LocalMachine));
		}

		public void SetBoolProperty(string key, bool value)
		{
			// Writes "True" or "False", which GetBool reads back correctly.
			Prop(doc, key).InnerText = value.ToString();
		}

		public void SetStringProperty(string key, string value)
		{
			SetStringProperty(key, value, false);
		}

		public void SetStringProperty(string key, string value, bool encrypt)
		{
			// With encrypt true the stored text is a base64 DPAPI blob, readable only through
			// Unprotect, as SqlPW and LDAPPW do.
			Prop(doc, key).InnerText = encrypt ? Protect(value) : value;
		}

		public void SetStringArProperty(string key, string[] values)
		{
			XmlElement e = Prop(doc, key);
			// RemoveAll also clears attributes, so the new items replace the old list instead of
			// being appended to it.
			e.RemoveAll();
			foreach (string value in values)
				e.AppendChild(doc.CreateElement("item")).InnerText = value;
		}

		public void SaveConfig()
		{
			// Writes this instance's whole document. Another instance saved later overwrites the
			// file with its own copy, taken when it was constructed.
			doc.Save(FileName);
			saved = null;
		}

		#endregion

		#region Program

		/// <summary>
		/// The program's own folder, which holds Cnf\.
		/// </summary>
		public static string AppDir
		{
			// BaseDirectory normally ends with a separator. Trimming it lets FileName append its
			// own.
			get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
		}

		public static string CoreVersion
		{
			get { return typeof(TrackerConfig).Assembly.GetName().Version.ToString(); }
		}

		public const string AboutTxt = "Support: support@product-site.example";
		public const string ALMail = "mailto:support@product-site.example";
		public const int ALStart = 9;
		public const int ALLength = 28;

		/// <summary>
		/// The registration check. This copy carries no registration, so it answers false.
		/// </summary>
		public static bool ROK
		{
			get { return false; }
		}

		#endregion

		#region Tracking

		/// <summary>
		/// Every property reads the cache on each call, so values saved through SaveConfig appear
		/// on the next read. Some keys differ from the property names: EnableTracking reads
		/// "EnableTrackingFeatures".
		/// </summary>
		public static bool EnableTracking { get { return GetBool("EnableTrackingFeatures"); } }
		public static bool LogAttachments { get { return GetBool("LogAttachments"); } }
		public static bool LogMessages { get { return GetBool("LogMessages"); } }
		public static bool LogSubject { get { return GetBool("LogSubject"); } }
		public static bool MLogIPResolve { get { return GetBool("MLogIPResolve"); } }
		public static bool EnableContentSave { get { return GetBool("EnableContentSave"); } }
		public static string WatchedDir { get { return Get("WatchedDir"); } }
		/// <summary>
		/// The key here is "Watched", not the property name.
		/// </summary>
		public static string[] WatchedAddrForCnf { get { return GetAr("Watched"); } }

		#endregion

		#region Anti-spam

		public static bool EnableAntiSpamFeatures { get { return GetBool("EnableAntiSpamFeatures"); } }
		public static bool EnableContentCheck { get { return GetBool("SPAMEnableContentCheck"); } }
		public static bool LogSpam { get { return GetBool("LogSpam"); } }
		public static bool SLogIPResolve { get { return GetBool("SLogIPResolve"); } }
		public static bool SPAMPassThrough { get { return GetBool("SPAMPassThrough"); } }
		public static bool RedirectToSpamBox { get { return GetBool("SPAMRedirectToSpamBox"); } }
		public static bool SPAMSaveCopy { get { return GetBool("SPAMSaveCopy"); } }
		public static bool DNSBLCheckEnabled { get { return GetBool("SPAMDNSBLEnable"); } }
		public static bool DNSWLCheckEnabled { get { return GetBool("SPAMDNSWLEnable"); } }
		public static bool ADCheckEnabled { get { return GetBool("SPAMLDAPCheck"); } }
		public static string SPAMCustomMessage { get { return Get("SPAMCustomMessage"); } }
		public static string SpamBoxAddress { get { return Get("SPAMBoxAddress"); } }
		public static string SPAMSubjectPrefix { get { return Get("SPAMContentCheckerSubjectPrefix"); } }
		/// <summary>
		/// Throws if the key is empty or absent, like every GetInt-based property.
		/// </summary>
		public static int SPAMContentKeywordsMatchThreshold { get { return GetInt("SPAMContentKeywordsMatchThreshold"); } }
		public static string[] WhiteList { get { return GetAr("SPAMWhiteList"); } }
		public static string[] BlackList { get { return GetAr("SPAMBlackList"); } }
		public static string[] DNSBlackListServicesForCnf { get { return GetAr("SPAMDNSBlackListServices"); } }
		public static string[] DNSWhiteListServicesForCnf { get { return GetAr("SPAMDNSWhiteListServices"); } }
		public static string[] BlockedSenders { get { return GetAr("SPAMBlockedSenders"); } }
		public static string[] SPAMContentCheckerExcludeIP { get { return GetAr("SPAMContentCheckerExcludeIP"); } }
		public static string[] SPAMContentKeywords { get { return GetAr("SPAMContentKeywords"); } }
		public static string[] ADCheckExcludedSenders { get { return GetAr("SPAMLDAPExcludedSenders"); } }

		#endregion

		#region SCL and SpamAssassin

		public static bool SPAMUseSCL { get { return GetBool("SPAMUseSCL"); } }
		/// <summary>
		/// The stored integer is cast with no range check, so a stored 5 gives a value that matches
		/// no named member.
		/// </summary>
		public static SCLRouterTypes SCLRouterType { get { return (SCLRouterTypes)GetInt("SPAMSCLRouterType"); } }
		public static SCLUses SCLUseWith { get { return (SCLUses)GetInt("SPAMSCLUseWith"); } }
		public static SCLResolveHeadersTypes SCLResolveHeaders { get { return (SCLResolveHeadersTypes)GetInt("SCLResolveHeaders"); } }
		public static SpamAssassinModes SpamAssassinMode { get { return (SpamAssassinModes)GetInt("SpamAssassinMode"); } }
		public static string SpamAssassinHeaderL { get { return Get("SpamAssassinHeaderL"); } }
		public static string SpamAssassinHeaderS { get { return Get("SpamAssassinHeaderS"); } }
		public static string SpamAssassinHeaderW { get { return Get("SpamAssassinHeaderW"); } }
		public static int SpamAssassinLevelScore { get { return GetInt("SpamAssassinLevelScore"); } }
		public static string SpamAssassinCustHeader1N { get { return Get("SpamAssassinCustHeader1N"); } }
		public static string SpamAssassinCustHeader2N { get { return Get("SpamAssassinCustHeader2N"); } }
		public static string SpamAssassinCustHeader3N { get { return Get("SpamAssassinCustHeader3N"); } }
		public static string SpamAssassinCustHeader4N { get { return Get("SpamAssassinCustHeader4N"); } }
		public static int SpamAssassinCustHeader1L { get { return GetInt("SpamAssassinCustHeader1L"); } }
		public static int SpamAssassinCustHeader2L { get { return GetInt("SpamAssassinCustHeader2L"); } }
		public static int SpamAssassinCustHeader3L { get { return GetInt("SpamAssassinCustHeader3L"); } }
		public static int SpamAssassinCustHeader4L { get { return GetInt("SpamAssassinCustHeader4L"); } }

		#endregion

		#region Services

		/// <summary>
		/// Saved in minutes (PropCheckInt), read in milliseconds.
		/// </summary>
		public static int PropCheckInterval { get { return GetInt("PropCheckInt") * 60 * 1000; } }
		public static string SqlServer { get { return Get("SQLServer"); } }
		public static string SqlDatabase { get { return Get("SQLDB"); } }
		public static string SqlUID { get { return Get("SQLUID"); } }
		/// <summary>
		/// Decrypted on every read. The value must have been saved with SetStringProperty(key,
		/// value, true).
		/// </summary>
		public static string SqlPW { get { return Unprotect(Get("SQLPW")); } }
		public static string LDAPUID { get { return Get("LDAPUID"); } }
		public static string LDAPPath { get { return Get("LDAPPath"); } }
		public static string LDAPPW { get { return Unprotect(Get("LDAPPW")); } }

		public static string SqlConnectStr
		{
			get
			{
				// The builder quotes values that contain separators, so a password such as a;b
				// stays one field and cannot split the string.
				System.Data.SqlClient.SqlConnectionStringBuilder b = new System.Data.SqlClient.SqlConnectionStringBuilder();
				b.DataSource = SqlServer;
				b.InitialCatalog = SqlDatabase;
				b.UserID = SqlUID;
				b.Password = SqlPW;
				// No integrated security is set, so the connection logs in with SQL credentials.
				return b.ConnectionString;
			}
		}

		#endregion

		#region Stats

		public static bool StatsOn { get { return GetBool("StatsOn"); } }
		public static string StatsServer { get { return Get("StatsServer"); } }
		/// <summary>
		/// Parsed on every read, and throws if not numeric.
		/// </summary>
		public static int StatsPort { get { return GetInt("StatsPort"); } }
		public static bool StatsProxyAuth { get { return GetBool("StatsProxyAuth"); } }

		/// <summary>
		/// The stats page's refresh interval in milliseconds.
		/// </summary>
		public static double StatsRefreshRate { get { return GetInt("StatsRefreshRate"); } }

		#endregion
	}
}
