using System;
using System.Collections;
using System.DirectoryServices;
using SMTPTrackerConfigurator;

// SinkManagement:
//
// This class provides static sink management functions for registering/unregistering
// the SMTP service event sinks.
//
// Internally, it utilizes SEOLib.dll COM interfaces.

namespace SMTPTrackerConfigurator
{
	public partial class SinkManagement
	{
		private class SMTP_GUID
		{
			public const string OnInboundCommand	= "{F6628C8D-0D5E-11d2-AA68-00C04FA35B82}";
			public const string OnTransportSubmission = "{FF3CAA23-00B9-11d2-9DFB-00C04FA322BA}";

			public const string GUID_SMTPSourceType = "{fb65c4dc-e468-11d1-aa67-00c04fa345f6}";
			public const string GUID_SmtpSvcSourceBase = "{1b3c0666-e470-11d1-aa67-00c04fa345f6}";
		};

		/// <summary>
		/// Each virtual server has its own event source GUID, derived from the SMTP service base
		/// GUID and the instance number.
		/// </summary>
		private static string GetSMTPInstanceSourceGUID(int ServerInstance)
		{
			SEOLib.CEventUtil EventUtil=new SEOLib.CEventUtilClass();
			return EventUtil.GetIndexedGUID(SMTP_GUID.GUID_SmtpSvcSourceBase,ServerInstance);
		}

		private static bool SinkIsRegistered(string EventID,string SinkName,int ServerInstance)
		{
			//this function will return TRUE iff
			//a sink with name SinkName is bound to event EventID on the local machine

			SEOLib.IEventBindings oBindings=GetEventBindings(EventID,ServerInstance);
			bool Found=false;

			try
			{
				// A null bindings collection from GetEventBindings throws here and is reported as
				// not registered.
				foreach (SEOLib.IEventBinding oBinding in oBindings)
				{
					if (oBinding.DisplayName == SinkName) 
					{
						Found=true;
						break;
					}
				}
			}
			catch
			{
				return false;
			}
			return Found;
		}

		private static string GetGUIDFromName(string SinkName,SEOLib.IEventBindings oBindings)
		{
			//this method returns the GUID of a registered event sink, given its friendly name

			string theGUID="";
			
			try
			{
				// Returns an empty string when no binding matches or the collection cannot be
				// enumerated.
				foreach(SEOLib.IEventBinding oBinding in oBindings)
					if(oBinding.DisplayName == SinkName)
					{
						theGUID=oBinding.ID;
						break;
					}
			}
			catch{}
			return theGUID;
		}

		private static SEOLib.IEventBindings GetEventBindings(string EventID,int ServerInstance)
		{
			//get an instance of the type (Event.Manager) that manages bindings
			SEOLib.CEventManager EventManager=new SEOLib.CEventManagerClass();

			// The instance GUID is compared case-insensitively below, because the two sides may
			// differ in case.
			string InstanceID=GetSMTPInstanceSourceGUID(ServerInstance);

			SEOLib.IEventSourceTypes oTypes=EventManager.SourceTypes;
			// If no source matches the instance, this fresh binding manager is used instead of a
			// per-instance one.
			SEOLib.CEventBindingManager oBindingManager=
				new SEOLib.CEventBindingManagerClass();

			//get the proper object
			foreach (SEOLib.IEventSourceType oType in oTypes)
			{
				foreach (SEOLib.IEventSource oSource in oType.Sources)
				{
					// No break, so if several sources matched, the last match would win.
					if(oSource.ID.ToUpper() == InstanceID.ToUpper())
					{
						//now we have the proper object for this solution, check whether
						//the bindings exist on SOURCE GUID level
						oBindingManager=oSource.GetBindingManager();
					}
				}
			}

			try
			{
				return oBindingManager.Bindings[EventID];
			}
			catch
			{
				// Callers get null here, and only some of them catch the failure that null causes
				// later.
				return null;
			}
		}

		private static bool RegisterSink(string EventID,string SinkName,string SinkClass,string Rule,int ServerInstance)
		{
			//bind a sink of class SinkClass to event EventID, under the friendly name SinkName

			// A sink that is already bound is left as it is and counts as registered.
			if(SinkIsRegistered(EventID,SinkName,ServerInstance) == true)
				return true;

			SEOLib.IEventBindings oBindings=GetEventBindings(EventID,ServerInstance);

			try
			{
				//an empty ID makes the new binding get a fresh GUID
				SEOLib.IEventBinding oBinding=oBindings.Add("");
				oBinding.DisplayName=SinkName;
				oBinding.SinkClass=SinkClass;
				if(Rule != "")
				{
					object oRule=Rule;
					oBinding.SourceProperties.Add("Rule",ref oRule);
				}
				oBinding.Save();
			}
			catch
			{
				return false;
			}
			return true;
		}

		private static bool UnregisterSink(string EventID,string SinkName,int ServerInstance)
		{
			//remove an existing sink registration

			SEOLib.IEventBindings oBindings=GetEventBindings(EventID,ServerInstance);

			object sGUID=GetGUIDFromName(SinkName,oBindings);

			// An empty GUID means no binding has this display name, so there is nothing to remove.
			if(sGUID.ToString() != "")
				oBindings.Remove(ref sGUID);

			return (sGUID.ToString() != "");
		}

		private static bool SinkEnabled(string EventID,string SinkName,int ServerInstance)
		{
			bool bEnabled=false;
			SEOLib.IEventBindings oBindings=GetEventBindings(EventID,ServerInstance);
			// An unknown sink or an unreadable binding list reads as disabled.
			try
			{
				foreach(SEOLib.IEventBinding oBinding in oBindings)
				{
					if(oBinding.DisplayName == SinkName)
					{
						bEnabled=oBinding.Enabled;
						break;
					}
				}
			}
			catch{}
			return bEnabled;
		}

		private static bool EnableDisableSink(string EventID,string SinkName,int ServerInstance,bool Enable)
		{
			bool Found=false;
			SEOLib.IEventBindings oBindings=GetEventBindings(EventID,ServerInstance);
			// An unknown sink or an unreadable binding list reports false.
			try
			{
				foreach(SEOLib.IEventBinding oBinding in oBindings)
				{
					if(oBinding.DisplayName == SinkName)
					{
						oBinding.Enabled=Enable;
						oBinding.Save();
						Found=true;
						break;
					}
				}
			}
			catch{}
			return Found;
		}

		private static string[] EnumSMTPInstances()
		{
			ArrayList instances=new ArrayList();

			using (DirectoryEntry root=new DirectoryEntry("IIS://localhost/smtpsvc"))
			{
				IEnumerator children=root.Children.GetEnumerator();

				while (children.MoveNext())
				{
					DirectoryEntry de=(DirectoryEntry)children.Current;

					string InstanceID=de.Path.ToUpper().Replace("IIS://LOCALHOST/SMTPSVC/","");

					//no clean way in .Net to identify an smtp virtual server in the IIS tree so forgive the unclean way
					//of discriminating instance names from service names by evaluating an exception
					bool IsAnInstance=false;

					try
					{
						// Only numerically named children are virtual servers; other entries fail to
						// parse and are skipped.
						int.Parse(InstanceID);
						IsAnInstance=true;
					}
					catch{};

					if(IsAnInstance == true)
					{
						try
						{
							// Each entry is "instance - comment"; an instance without a ServerComment
							// value is left out of the list.
							foreach (object comment in de.Properties["ServerComment"])
								instances.Add(InstanceID + " - " + comment.ToString());
						}
						catch{};
					}
					de.Dispose();
				}
			}
			return (string[])instances.ToArray(typeof(string));
		}

		public static bool RegisterSinks(int ServerInstance)
		{
			bool bSMTPCommand=RegisterSink(SMTP_GUID.OnInboundCommand,
				"SMTPTrackerOnCommand","SMTPTracker.SMTPFilterOnCommand","RCPT",ServerInstance);

			// Both registrations are always attempted, even if the first fails; the result is true
			// only if both succeeded.
			bool bSMTPTransport=RegisterSink(SMTP_GUID.OnTransportSubmission,
				"SMTPTrackerOnSubmission","SMTPTracker.SMTPFilterOnSubmission","",ServerInstance);

			if(bSMTPCommand == true)
				return bSMTPTransport;
			else return false;
		}

		public static bool UnregisterSinks(int ServerInstance)
		{
			// Both removals run regardless of the first result, so one missing sink does not stop
			// removal of the other.
			bool bReturn=UnregisterSink(SMTP_GUID.OnInboundCommand,
				"SMTPTrackerOnCommand",ServerInstance);
			bool bReturn2=UnregisterSink(SMTP_GUID.OnTransportSubmission,
				"SMTPTrackerOnSubmission",ServerInstance);
			if(bReturn == true)
				return bReturn2;
			else return false;
		}

		public static bool EnableDisableOnCommandSink(int ServerInstance,bool Enable)
		{
			return EnableDisableSink(SMTP_GUID.OnInboundCommand,
				"SMTPTrackerOnCommand",ServerInstance,Enable);
		}
			
		public static bool EnableDisableOnArrivalSink(int ServerInstance,bool Enable)
		{
			return EnableDisableSink(SMTP_GUID.OnTransportSubmission,
				"SMTPTrackerOnSubmission",ServerInstance,Enable);
		}

		public static bool OnCommandSinkEnabled(int ServerInstance)
		{
			return SinkEnabled(SMTP_GUID.OnInboundCommand,
				"SMTPTrackerOnCommand",ServerInstance);
		}
		public static bool OnArriveSinkEnabled(int ServerInstance)
		{
			return SinkEnabled(SMTP_GUID.OnTransportSubmission,
				"SMTPTrackerOnSubmission",ServerInstance);
		}

		public static bool SinksRegistered(int ServerInstance)
		{
			//check whether both of the sinks that we require to work are already registered
			bool bSMTPCommand= SinkIsRegistered(SMTP_GUID.OnInboundCommand,
				"SMTPTrackerOnCommand",ServerInstance);
			// The pair counts as registered only when both the command sink and the submission
			// sink are bound.
			bool bSMTPTransport= SinkIsRegistered(SMTP_GUID.OnTransportSubmission,
				"SMTPTrackerOnSubmission",ServerInstance);
			if(bSMTPCommand == true)
				return bSMTPTransport;
			else return false;
		}
		/// <summary>
		/// Queries the directory again on every read.
		/// </summary>
		public static string[] SMTPServerInstances
		{
			get
			{
				// Where the metabase can't be read (no IIS SMTP service) there are no instances.
				try
				{
					return EnumSMTPInstances();
				}
				catch
				{
					return new string[0];
				}
			}
		}
	}
}
